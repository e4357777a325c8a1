namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 文件夹备份类
    /// </summary>
    public class FolderBackups
    {
        /// <summary>
        /// 备份文件夹编号
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public int uid { get; set; }
        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string folder_name { get; set; }
        /// <summary>
        /// 父文件夹编号
        /// </summary>
        public int pid { get; set; }
        /// <summary>
        /// 文件夹含有的简历类型编号
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 文件夹分类 文件夹属于哪一类 (默认HR 顾问)
        /// </summary>
        public int cate { get; set; }
        /// <summary>
        /// 文件夹所在路径
        /// </summary>
        public string path { get; set; }
        /// <summary>
        /// 学生编号
        /// </summary>
        public string studentid { get; set; }
    }
}
