namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 客户端提示的显示设置
    /// </summary>
    public class Visiable
    {
        /// <summary>
        /// 新消息是否弹窗
        /// </summary>
        public bool IsNewMsgPop { get; set; }
    }
}
