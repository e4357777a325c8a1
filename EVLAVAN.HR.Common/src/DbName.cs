namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 数据库文件名（相对数据目录，见 SQLLiteHelper）
    /// </summary>
    public class DbName
    {
        /// <summary>
        /// 简历库：简历、文件夹、上传队列、解析结果、招聘网站账号
        /// </summary>
        public const string Evlavan = "Evlavan.db";

        /// <summary>
        /// 邮件库
        /// </summary>
        public const string Email = "Email.db";

        /// <summary>
        /// 缓存库：记住的登录、缓存的设置
        /// </summary>
        public const string Cache = "Cache.db";
    }
}
