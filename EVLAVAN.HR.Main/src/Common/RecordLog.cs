using System;
using System.IO;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 客户端日志文件（log 目录下每天一个 yyyyMMdd.log）
    /// </summary>
    public static class RecordLog
    {
        /// <summary>
        /// 保留的天数
        /// </summary>
        private const int KeepDays = 30;

        /// <summary>
        /// 删除超过保留天数的日志文件
        /// </summary>
        public static void ClearLog()
        {
            try
            {
                string folder = EVLAVAN.HR.Common.Config.GetMapPath("/log/");
                if (!Directory.Exists(folder))
                {
                    return;
                }
                foreach (string file in Directory.GetFiles(folder, "*.log"))
                {
                    if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-KeepDays))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("清理日志：" + ex.ToString());
            }
        }
    }
}
