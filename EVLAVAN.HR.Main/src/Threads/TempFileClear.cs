/*
 * Deletes old files from a "base" folder next to the application's folder, in a single pass on a
 * background thread. The constructor only prepares the thread, and Start clears the stop flag and
 * starts it. The thread waits five seconds, then ClearDirectory walks the tree depth-first and
 * calls ClearFile(path, day) on each folder to remove files older than three days. Folders
 * themselves are kept. An error while walking the tree is logged through WebApi.Log and ends the
 * pass.
 */
using System;
using System.IO;
using System.Threading;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 清理迷你浏览器缓存
    /// </summary>
    public class TempFileClear
    {
        /// <summary>
        /// 线程变量
        /// </summary>
        public Thread threadClear;

        /// <summary>
        /// 是否终止线程
        /// </summary>
        private bool IsStop;

        /// <summary>
        /// 清理3天前的文件
        /// </summary>
        private int nDay;

        public TempFileClear()
        {
            threadClear = null;
            IsStop = true;

            //线程变量初始化
            nDay = 3;
            threadClear = new Thread(ClearFile);
            threadClear.IsBackground = true;
            threadClear.Name = "清理临时文件线程";
        }

        /// <summary>
        /// 启动线程
        /// </summary>
        public void Start()
        {
            //启动线程
            IsStop = false;
            // A Thread can be started only once, so Start is to be called once per instance.
            threadClear.Start();
        }

        private void ClearFile()
        {
            try
            {
                for (int index = 0; index < 5; index++)
                {
                    if (IsStop)
                        return;
                    Thread.Sleep(1000);
                }

                string path = AppDomain.CurrentDomain.BaseDirectory;
                // If BaseDirectory ends in a separator, as in D:\App\bin\, GetParent returns
                // D:\App\bin and Parent gives D:\App, so the folder cleaned is D:\App\base.
                string fileBasePath = Directory.GetParent(path).Parent.FullName;

                string fileBasePath2 = Path.Combine(fileBasePath, "base");
                ClearDirectory(fileBasePath2, nDay);
            }
            catch (Exception e)
            {
                WebApi.Log("清理迷你浏览器缓存线程：" + e.ToString());
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        private void ClearFile(string path, int day)
        {
            var now = UserToken.ServerTimeNow;

            if (Directory.Exists(path))
            {
                // An exception inside the loop, such as a file in use, is swallowed and skips the
                // rest of this folder's files only; ClearDirectory still visits the subfolders.
                try
                {
                    string[] files = Directory.GetFiles(path);
                    foreach (var filePath in files)
                    {
                        if (File.Exists(filePath))
                        {
                            FileInfo file = new FileInfo(filePath);

                            // A file is removed only when both its creation time and its
                            // last-write time are earlier than server time minus day. With day 3,
                            // a file created five days ago but written yesterday stays.
                            if (file.CreationTime < now.AddDays(-day)
                                && file.LastWriteTime < now.AddDays(-day))
                            {
                                File.Delete(filePath);
                            }
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 删除目录
        /// </summary>
        private void ClearDirectory(string path, int day)
        {
            ClearFile(path, day);
            if (Directory.Exists(path))
            {
                string[] filepaths = Directory.GetDirectories(path);

                foreach (var filepath in filepaths)
                {
                    ClearDirectory(filepath, day);
                }
            }
        }
    }
}
