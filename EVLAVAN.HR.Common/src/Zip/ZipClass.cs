using System;
using System.IO;
using System.IO.Compression;

namespace EVLAVAN.HR.Common.Zip
{
    /// <summary>
    /// 压缩
    /// </summary>
    public class ZipClass
    {
        /// <summary>
        /// 把文件夹压缩成zip文件
        /// </summary>
        public static bool Zip(string sourceDir, string zipFile)
        {
            try
            {
                if (File.Exists(zipFile))
                {
                    File.Delete(zipFile);
                }
                ZipFile.CreateFromDirectory(sourceDir, zipFile);
                return true;
            }
            catch (Exception ex)
            {
                Config.Log("压缩失败：" + ex.Message);
                return false;
            }
        }
    }
}
