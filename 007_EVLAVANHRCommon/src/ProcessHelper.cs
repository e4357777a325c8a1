using System.Diagnostics;
using System.IO;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 进程帮助类
    /// </summary>
    public class ProcessHelper
    {
        /// <summary>
        /// 启动程序：path 为文件夹时启动其中的 fileName，否则启动 path 本身；工作目录为程序所在文件夹
        /// </summary>
        public static void RunProcess(string fileName, string arguments, string path)
        {
            string exe = Directory.Exists(path) ? Path.Combine(path, fileName) : path;
            ProcessStartInfo startInfo = new ProcessStartInfo(exe, arguments);
            startInfo.UseShellExecute = false;
            startInfo.WorkingDirectory = Path.GetDirectoryName(exe);
            Process.Start(startInfo);
        }
    }
}
