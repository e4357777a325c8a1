namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 网页预览的内容类型
    /// </summary>
    public enum ShowHtmlType
    {
        /// <summary>
        /// 自定义公司模板
        /// </summary>
        CustomCompanyTemplate = 1
    }
}
