namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 第三方网站（W）全局值
    /// </summary>
    public class TheGlobalValueW
    {
        /// <summary>
        /// 数据库文件名（相对数据目录）
        /// </summary>
        public const string cst_DataBaseFileName = "ResumeW.db";
    }
}
