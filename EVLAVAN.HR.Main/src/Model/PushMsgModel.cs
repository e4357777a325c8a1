namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 推送消息
    /// </summary>
    public class PushMsgModel
    {
        /// <summary>
        /// 消息内容（JSON 文本）
        /// </summary>
        public string body { get; set; }
    }
}
