/*
 * Business-layer wrapper for resume source records: one shared instance, created lazily by
 * GetInstance, holds a DResumeSource data object and forwards each call to it. Write methods turn
 * the row count the data layer reports into a bool that is true only when the count is above zero.
 * The list query can also reorder the results in memory.
 */
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.BLL
{
    public class BResumeSource
    {
        #region 单例模式
        private static BResumeSource uniqueInstance;
        private static readonly object locker = new object();
        public static BResumeSource GetInstance()
        {

            // The first null check skips the lock once the instance exists; the second, inside the
            // lock, stops two threads that both saw null from each creating an instance.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new BResumeSource();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion

        private DResumeSource resumeSourceDAL;
        private BResumeSource()
        {
            resumeSourceDAL = DResumeSource.GetInstance();
        }


        /// <summary>
        /// 新增(本地简历源)
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool Add(MResumeSource m)
        {
            int row = resumeSourceDAL.Add(m);
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 新增(本地简历源)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool AddLocalResumeSource(List<MResumeSource> list)
        {
            // Any positive count from AddList counts as success, so a list where only some items
            // were written still returns true.
            int row = resumeSourceDAL.AddList(list);
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="m"></param>
        public bool Update(MResumeSource m)
        {
            int row = resumeSourceDAL.Update(m);
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="list"></param>
        public bool Deletes(List<MResumeSource> list)
        {
            int row = resumeSourceDAL.Deletes(list);
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteAll()
        {
            int row = resumeSourceDAL.DeleteAll();
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public List<MResumeSource> Query(bool isOderBy = false)
        {
            // Without ordering, the list comes back exactly as the data layer returned it.
            List<MResumeSource> list = resumeSourceDAL.Query();
            if (isOderBy)
                list = list.OrderBy(k => k.sort).ThenBy(k => k.folder_sort != null ? k.folder_sort : 0).ToList();

            return list;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public MResumeSource Query(int id)
        {
            return resumeSourceDAL.Query(id);
        }
    }
}
