namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 列表中选中的简历：编号与原始文件信息
    /// </summary>
    public class ResumeListItem
    {
        public int Rid { get; set; }
        public string SoursePath { get; set; }
        public int Source { get; set; }
        public string Extension { get; set; }
        public int Real_Source { get; set; }
        public int Cate { get; set; }
    }
}
