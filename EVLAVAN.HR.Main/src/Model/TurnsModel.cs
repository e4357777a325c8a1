namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 候选人的一轮面试
    /// </summary>
    public class TurnsModel
    {
        /// <summary>
        /// 轮次（1-5 见 EnumInterviewTurns，大于5为自定义轮次）
        /// </summary>
        public int turns { get; set; }
        /// <summary>
        /// 自定义轮次的名称
        /// </summary>
        public string custom { get; set; }
        /// <summary>
        /// 本轮通知是否已发送
        /// </summary>
        public bool IsSend { get; set; }
    }
}
