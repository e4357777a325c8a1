/*
 * Keeps a local table of resume sources in step with the server and answers name lookups against
 * it. Creating the shared instance starts a background thread that clears the local table,
 * downloads the source list and stores it, retrying a limited number of times on failure. Lookups
 * read through BResumeSource and fall back to empty text. The add, delete and move methods only
 * change records already stored, writing sort or folder_sort values rather than inserting or
 * removing rows.
 */
using DSkin.Controls.Grid;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Common
{
    public class ResumeSourceManage
    {
        private static ResumeSourceManage uniqueInstance;
        private static readonly object locker = new object();
        /// <summary>
        /// Synchronization starts at once on a background thread, so GetInstance returns before the
        /// data arrives and lookups can see an empty table until then. The thread does not keep the
        /// process alive.
        /// </summary>
        private ResumeSourceManage()
        {
            bResumeSource = BResumeSource.GetInstance();
            nFailCount = 0;
            nFailCount = 0;
            Thread threadSynchronData = new Thread(SynchronData)
            {
                IsBackground = true,//是否后台进程
                Name = "SynchronData"
            };
            threadSynchronData.Start();
        }
        public static ResumeSourceManage GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ResumeSourceManage();
                    }
                }
            }
            return uniqueInstance;
        }

        private BResumeSource bResumeSource;
        int nFailCount;
        /// <summary>
        /// 从服务器中同步简历来源 
        /// </summary>
        private void SynchronData()
        {
            try
            {
                // Each failure increments nFailCount and calls this method again. Attempts run
                // with counts 0, 1, 2 and 3, and the fifth call sees 4 and returns, so at most
                // four downloads are tried.
                if (nFailCount > 3)
                {
                    return;
                }
                // The table is cleared before each attempt, so it stays empty if every attempt
                // fails.
                bResumeSource.DeleteAll();
                
                var datajson = EVLAVAN.HR._2haoZP.Common.WebApi.GetSource();
                if (datajson != null)
                {
                    if (datajson["success"] != null && datajson["success"].Value<bool>() == true)
                    {
                        List<MResumeSource> items = EVLAVAN.HR.Common.Config.JSONStringToList<MResumeSource>(datajson["rows"].ToString());

                        // A successful response whose rows convert to null leaves the table empty,
                        // with no failure counted and no retry.
                        if (items != null)
                        {
                            nFailCount = 0;
                            bResumeSource.AddLocalResumeSource(items);
                        }
                    }
                    else
                    {
                        nFailCount++;
                        SynchronData();
                    }
                }
                else
                {
                    nFailCount++;
                    SynchronData();
                }
            }
            catch (Exception error)
            {
                nFailCount++;
                // The retry runs before the log call, so with repeated exceptions the innermost
                // attempt's error is logged first.
                SynchronData();
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历来源，数据库设置时候报错了："+error.ToString());
            }
        }
        private List<MResumeSource> GetDefault()
        {
            List<MResumeSource> list = new List<MResumeSource>();
            return list;
        }
        public String GetSourceName(int id)
        {

            // An unknown id and a record with a null or empty name both give string.Empty, never
            // null.
            MResumeSource mResumeSource = bResumeSource.Query(id);

            if (mResumeSource != null)
            {
                return string.IsNullOrEmpty(mResumeSource.name) ? string.Empty : mResumeSource.name;
            }
            return string.Empty;
        }

        public String GetSourceName(object id)
        {
            if (id != null)
            {
                int _int;
                // Anything whose text is an integer is accepted. A boxed 7 or "7" both look up
                // source 7, while "7a" yields string.Empty.
                if (int.TryParse(id.ToString(), out _int))
                {
                    return GetSourceName(_int);
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetSourceName(object id, object name)
        {
            string result = GetSourceName(id);
            // When no name is found, the caller's name is used instead. An unknown id with name
            // "Other" returns "Other", and a null name gives string.Empty.
            if (result == string.Empty)
            {
                return name == null ? string.Empty : name.ToString();
            }
            else
            {
                return result;
            }
        }
        /// <summary>
        /// 添加来源
        /// </summary>
        /// <param name="item"></param>
        public Boolean AddChannelSource(MResumeSource item)
        {
            // An id of 0 returns true without any lookup. A source not yet stored is not inserted,
            // and every path returns true.
            if (item.id == 0)
            {
                return true;
            }
            MResumeSource mResumeSource = bResumeSource.Query(item.id);
            if (mResumeSource == null)
            {
            }
            else
            {
                mResumeSource.name = item.name;
                // The record gets sort value 2, which differs from the 3 that DelChannelSource
                // writes to the same field.
                mResumeSource.sort = 2;
                bResumeSource.Update(mResumeSource);
            }
            return true;
        }
        /// <summary>
        /// 删除来源
        /// </summary>
        /// <param name="source_id"></param>
        /// <returns></returns>
        public Boolean DelChannelSource(int source_id)
        {
            {
                MResumeSource mResumeSource = bResumeSource.Query(source_id);
                if (mResumeSource != null)
                {
                    // The row is kept and only sort is set to 3. An unknown id changes nothing and
                    // still returns true.
                    mResumeSource.sort = 3;
                    bResumeSource.Update(mResumeSource);
                }
            }
            return true;
        }



        /// <summary>
        /// 将文件夹及文件A拖拉到目标位置B（表示移动A到B文件夹旁边）
        /// </summary>
        /// <param name="itemFrom">拖拉起始[文件夹及文件]对象</param>
        /// <param name="itemTo">拖拉目标位置[文件夹及文件]对象</param>
        /// <returns>返回是否拖拉成功，成功为true，失败为False</returns>
        public Boolean MoveChannelSource(FolderTreeNode_new itemFrom, FolderTreeNode_new itemTo)
        {
            var KGsource = bResumeSource.Query(itemFrom.source_id);
            var YHsource = bResumeSource.Query(itemTo.source_id);
            if (KGsource!=null&& YHsource!=null)
            {
                // Each tree node's folder sort is copied onto its own source record. Both records
                // must exist or neither is written, and the result is true either way.
                KGsource.folder_sort = itemFrom.folder.sort;
                bResumeSource.Update(KGsource);
                YHsource.folder_sort= itemTo.folder.sort;
                bResumeSource.Update(YHsource);
            }
            return true;
        }

    }
}
