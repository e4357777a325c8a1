using System.IO;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 文件夹操作帮助类
    /// </summary>
    public class IOHelper
    {
        /// <summary>
        /// 检查文件夹，不存在则创建
        /// </summary>
        public static void FolderCheck(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
    }
}
