namespace EVLAVAN.HR.Main.Model.WebMode.Resp
{
    /// <summary>
    /// 成员所在的团队
    /// </summary>
    public class TeamMsgRecodeResp
    {
        /// <summary>
        /// 团队编号
        /// </summary>
        public int teamid { get; set; }

        /// <summary>
        /// 团队名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 团队版本（类型）
        /// </summary>
        public int versions { get; set; }
    }
}
