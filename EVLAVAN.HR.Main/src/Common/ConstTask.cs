namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 机器人任务列表常量（行事件名、接口返回字段、提示文字）
    /// </summary>
    public static class ConstTask
    {
        public const string Task_OpenLog = "运行记录";
        public const string Task_LogView = "任务日志";
        public const string Task_Edit = "编辑";
        public const string Task_Copy = "复制";
        public const string Task_Del = "删除";
        public const string TaskKeyName = "task_myself";
        public const string ResultBool = "success";
        public const string ResultData = "data";
        public const string ResultList = "list";
        public const string ResultMsg = "message";
        public const string TotalNumber = "count";
        public const string TaskMsg_AddSuccess = "保存成功";
        public const string TaskMsg_EditSuccess = "编辑成功";
        public const string TaskMsg_OpenSuccess = "已启动任务";
        public const string TaskMsg_StopSucess = "已关闭任务";
        public const string StopTask_Fail = "操作失败";
        public const string TaskMsg_DelSuccess = "删除任务成功";
        public const string TaskMsg_DelError = "删除任务失败";
        public const string DelTaskMsg = "删除操作后将无法恢复，是否确认删除？";
    }
}
