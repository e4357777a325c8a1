namespace EVLAVAN.HR.Main.WebUI
{
    /// <summary>
    /// 招聘管理页面的提示文字
    /// </summary>
    public static class WebResource
    {
        /// <summary>
        /// 导出超出上限：{0} 文件名，{1} 所选份数，{2} 上限
        /// </summary>
        public const string exportException = "{0}：已选择{1}份简历，单次最多导出{2}份，请减少选择后重试";
    }
}
