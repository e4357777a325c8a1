namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 搜索联想的类型
    /// </summary>
    public enum PageType
    {
        /// <summary>
        /// 职位
        /// </summary>
        JobPosition = 1
    }
}
