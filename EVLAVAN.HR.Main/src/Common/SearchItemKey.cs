namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 搜索条件JSON的字段名
    /// </summary>
    public static class SearchItemKey
    {
        public const string filter = "filter";
        public const string folderId = "folderId";
    }
}
