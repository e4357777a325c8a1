using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// 进程处理器
    /// </summary>
    public static class ProcessManager
    {


        #region 定义进程相关变量
        //原进程标识符列表,用来区分原进程和新进程
        private static List<int> processIds = new List<int>();
        //新进程标识符列表，
        private static List<int> NewsPIds = new List<int>();
        #endregion

        #region 获取当前进程 
        /// <summary>
        /// 获取当前所有进程
        /// </summary>
        public static void GetCurrentProcesses()
        {
            processIds.Clear();
            Process[] processes = Process.GetProcesses();
            foreach (Process item in processes)
            {
                processIds.Add(item.Id);
            }

        }
        #endregion
 
        #region 结束新进程
        /// <summary>
        /// 结束所有添加的进程.
        /// </summary>
        public static void KillAddedProcesses(string processName="")
        {

            // With no earlier snapshot, every process would count as new, so nothing is killed.
            if (processIds.Count == 0)
            {
                return;

            }

            Process[] currentProcesses = Process.GetProcesses();
            // With the default empty name, every process counts as a match, so every process not
            // in the snapshot is killed. Under Mono a name is read only when asked, so a process
            // that ended after the listing has none and is passed over.
            var addedProcesss = currentProcesses.Where(x => { try { return x.ProcessName.Contains(processName); } catch (InvalidOperationException) { return false; } });

            if (addedProcesss == null)
            {
                return;
            }


            foreach (Process item in addedProcesss)
            {

                if (!processIds.Contains(item.Id) && item.ProcessName.Contains(processName))
                {
                    try
                    {
                        item.Kill();
                    }
                    catch
                    {
                    }

                }

            }

        }
        #endregion


        #region 保存新进程
        /// <summary>
        /// 清空已经添加的进程
        /// </summary>
        public static void ClearNewsPIds()
        {
            NewsPIds.Clear();
        }

        /// <summary>
        /// 得到新添加的进程
        /// </summary>
        public static void GetNewProcess()
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process item in processes)
            {
                // Ids that are already recorded are skipped, so calling this several times adds no
                // duplicates.
                if (!processIds.Contains(item.Id) && !NewsPIds.Contains(item.Id))
                {
                    NewsPIds.Add(item.Id);

                }
            }



        }

        /// <summary>
        /// 结束新增进程
        /// </summary>
        public static void KillNewProcesses()
        {

            // Only processes that are still running are matched. An id reused by an unrelated
            // process would also be killed.
            Process[] newProcesses = Process.GetProcesses();
            newProcesses = newProcesses.Where(x => NewsPIds.Contains(x.Id)).ToArray();
            foreach (var r in newProcesses)
            {
                try
                {
                    r.Kill();
                }
                catch
                {
                }
            }

        }

        #endregion
    }

}
