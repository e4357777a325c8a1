namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 分享对象类型
    /// </summary>
    public enum ShareType
    {
        /// <summary>
        /// 文件夹
        /// </summary>
        file = 1
    }
}
