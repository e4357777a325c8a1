namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 消息框用的提示图片
    /// </summary>
    public enum ImageResourceEnum
    {
        /// <summary>
        /// 警告提示
        /// </summary>
        Tip
    }
}
