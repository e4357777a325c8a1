namespace EVLAVAN.HR.Main.Common.Email
{
    /// <summary>
    /// 保存附件临时对象
    /// </summary>
    public class SpecialInfo
    {
        /// <summary>
        /// Key of the attachment file, held together with its path.
        /// </summary>
        private string _keyfile;
        /// <summary>
        /// 附件文件密钥
        /// </summary>
        public string keyfile { get => _keyfile; set => _keyfile = value; }

        private string _filePath;
        /// <summary>
        /// 附件路径
        /// </summary>
        public string filePath { get => _filePath; set => _filePath = value; }
    }
}
