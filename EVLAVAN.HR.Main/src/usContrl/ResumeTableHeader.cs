namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 精准搜索条件的字段名（简历表头）
    /// </summary>
    public static class ResumeTableHeader
    {
        public const string header_resumeName = "name";
        public const string header_position = "position";
        public const string header_company = "company";
        public const string header_graduateSchool = "school";
    }
}
