namespace EVLAVAN.HR.Main.Template.InterviewAssessment
{
    /// <summary>
    /// 评估表行模板发给列表的任务名
    /// </summary>
    internal static class TaskName
    {
        /// <summary>
        /// 题目类型改变，行高随之改变（列表重新定位“插入新行”按钮）
        /// </summary>
        public const string ScoreFormChanged = "RemoteDoItem";
    }
}
