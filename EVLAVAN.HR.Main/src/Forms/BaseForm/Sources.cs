namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 简历的来源
    /// </summary>
    public enum Sources
    {
        /// <summary>
        /// 招聘网站
        /// </summary>
        WebSite = 1
    }
}
