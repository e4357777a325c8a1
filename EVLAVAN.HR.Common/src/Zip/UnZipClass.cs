using System.IO;
using System.IO.Compression;

namespace EVLAVAN.HR.Common.Zip
{
    /// <summary>
    /// 解压
    /// </summary>
    public class UnZipClass
    {
        /// <summary>
        /// 把zip文件解压到文件夹（覆盖同名文件）
        /// </summary>
        public static void UnZip(string zipFile, string targetDir)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(targetDir, entry.FullName);
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
        }
    }
}
