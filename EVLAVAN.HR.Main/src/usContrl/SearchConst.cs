namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 搜索类型列表：模板发来的任务名、名称标签的控件名
    /// </summary>
    public static class SearchConst
    {
        /// <summary>模板 tempSearchOption 选中时发出的任务名</summary>
        public const string SelectIndexChange = "显示招聘信息分类";
        /// <summary>模板里显示名称的标签（dui_lab_name）</summary>
        public const string SearchType = "lab_name";
    }
}
