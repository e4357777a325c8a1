/*
 * Business-layer access to user email records through one lazily created shared instance that
 * forwards to the DUserEmail data object held in resumeSourceDAL. Add, Update and the delete
 * methods turn the reported row count into a bool that is true only above zero. The receive-time,
 * send-time and sort updates return nothing, and the queries and Exists hand back the data layer's
 * result unchanged.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.BLL
{
    public class BUserEmail
    {
        #region 单例模式
        private static BUserEmail uniqueInstance;
        private static readonly object locker = new object();
        public static BUserEmail GetInstance()
        {

            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    // Checked again inside the lock because another thread may have created the
                    // instance between the outer check and taking the lock.
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new BUserEmail();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion

        /// <summary>
        /// Holds a DUserEmail, set once in the private constructor from DUserEmail's own shared
        /// instance.
        /// </summary>
        private DUserEmail resumeSourceDAL;
        private BUserEmail()
        {
            resumeSourceDAL = DUserEmail.GetInstance();
        }


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool Add(MUserEmail m)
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
        /// 新增
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Add(List<MUserEmail> list)
        {
            // Any positive count from AddList counts as success, so a partly written list still
            // returns true.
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
        public bool Update(MUserEmail m)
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
        /// 修改接受时间
        /// </summary>
        /// <param name="id"></param>
        /// <param name="time"></param>
        public void UpdateReceiveTime(int id, DateTime time)
        {
            // No result is passed back, so a caller cannot tell from here whether a row with this
            // id was changed.
            resumeSourceDAL.UpdateReceiveTime(id, time);
        }
        /// <summary>
        /// 修改发送时间
        /// </summary>
        /// <param name="id"></param>
        /// <param name="time"></param>
        public void UpdateSendTime(int id, DateTime time)
        {
            resumeSourceDAL.UpdateSendTime(id, time);
        }
        public void UpdateSort(int selectid, int selectsort, int toid, int tosort)
        {
            // Forwards both id and sort pairs to the data layer unchanged, with the selected pair
            // first and the target pair second, and returns nothing.
            resumeSourceDAL.UpdateSort(selectid, selectsort, toid, tosort);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="list"></param>
        public bool Deletes(List<MUserEmail> list)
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
        /// <param name="id"></param>
        public bool Delete(int id)
        {
            // Unlike Deletes, which takes a list of records, this removes by id alone; a reported
            // count of zero gives false.
            int row = resumeSourceDAL.Delete(id);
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
        public List<MUserEmail> Query()
        {
            return resumeSourceDAL.Query();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public MUserEmail Query(int id)
        {
            return resumeSourceDAL.Query(id);
        }
        public bool Exists(int id)
        {
            // Passes the data layer's answer straight through; unlike the write methods, there is
            // no row-count check here.
            return resumeSourceDAL.Exists(id);
        }
    }
}
