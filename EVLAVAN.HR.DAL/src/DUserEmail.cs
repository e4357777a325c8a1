/*
 * Keeps a process-wide, in-memory collection of mail account settings objects and lets callers
 * add, update, reorder, delete and query them by their integer id. All operations go through one
 * lazily created instance, and every read or write of the shared list happens inside a lock on the
 * same object that guards instance creation. Nothing is persisted, so the contents last only as
 * long as the process. Most mutating methods report success as 1 and failure as 0, and exceptions
 * are swallowed rather than passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Model;
using System.Data.SqlClient;

namespace EVLAVAN.HR.DAL
{
    public class DUserEmail
    {
        /// <summary>
        /// Created once on first use by GetInstance and then returned to every caller.
        /// </summary>
        private static DUserEmail uniqueInstance;
        /// <summary>
        /// Guards both the one-time creation of the instance and every access to the shared list.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// Static, so it is shared by all code in the process; it starts empty when the first
        /// instance is constructed.
        /// </summary>
        private static List<MUserEmail> _list_MResumeSource;


        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each creating an
        /// instance.
        /// </summary>
        public static DUserEmail GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DUserEmail();
                    }
                }
            }
            return uniqueInstance;
        }


        private DUserEmail()
        {
            if (_list_MResumeSource == null) _list_MResumeSource = new List<MUserEmail>();
        }

        
        /// <summary>
        ///  添加实体
        /// </summary>
        /// <param name="bl">实体实体类</param>
        public int Add(MUserEmail bl)
        {
            try
            {
                lock (locker)
                {
                    // No check is made for an existing entry with the same id, so duplicates can
                    // be stored; lookups by id then see only the first one.
                    _list_MResumeSource.Add(bl);
                }
                return 1;
            }
            catch
            {

                return 0;

            }

        }

        
        /// <summary>
        ///  添加实体
        /// </summary>
        /// <param name="list">实体实体类</param>
        public int AddList(List<MUserEmail> list)
        {
            try
            {
                lock (locker)
                {
                    // A null list makes AddRange throw, which is caught and turns into a return of
                    // 0.
                    _list_MResumeSource.AddRange(list);
                }
                return 1;
            }
            catch
            {

                return 0;

            }

        }

        
        /// <summary>
        ///更新实体
        /// </summary>
        public int Update(MUserEmail bl)
        {
            try
            {
                var int_result = 0;

                lock (locker)
                {
                    // Find returns the first stored entry with this id, and its fields are
                    // overwritten in place, so anyone holding that object sees the change.
                    // ReceiveTime, SendTime and sort are not copied here and keep their stored
                    // values.
                    var model = _list_MResumeSource.Find(k => k.id == bl.id);
                    if (model != null)
                    {
                        model.MailAddress = bl.MailAddress;
                        model.DisplayName = bl.DisplayName;
                        model.MailUserName = bl.MailUserName;
                        model.Password = bl.Password;
                        model.PopPort = bl.PopPort;
                        model.PopSSL = bl.PopSSL;
                        model.PopUrl = bl.PopUrl;
                        model.PopUrlPrefixEx = bl.PopUrlPrefixEx;
                        model.SmtpPort = bl.SmtpPort;
                        model.SmtpSSL = bl.SmtpSSL;
                        model.SmtpUrl = bl.SmtpUrl;
                        model.SmtpTLS = bl.SmtpTLS;
                        model.SmtpAuth = bl.SmtpAuth;
                        model.AutoSetting = bl.AutoSetting;
                        model.IsDefault = bl.IsDefault;
                        model.is_active = bl.is_active;
                        model.server_type = bl.server_type;
                        model.is_Timeing_Receive = bl.is_Timeing_Receive;
                        model.Interval_Time = bl.Interval_Time;
                        model.server_Backup = bl.server_Backup;
                        model.ErrorMessage = bl.ErrorMessage;
                        model.IsAuth = bl.IsAuth;
                        model.AuthTime = bl.AuthTime;
                        model.IsBadPsw = bl.IsBadPsw;
                        int_result = 1;
                    }

                }

                // Stays 0 when no entry has the given id, so the caller can tell "not found" apart
                // from success.
                return int_result;

            }
            catch
            {

                return 0;
            }

        }
        /// <summary>
        /// Does nothing when the id is unknown and gives no sign of whether an entry was changed.
        /// </summary>
        public void UpdateReceiveTime(int id,DateTime time)
        {
            try
            {

                lock (locker)
                {
                    var model = _list_MResumeSource.Find(k => k.id == id);
                    if (model != null)
                    {
                        model.ReceiveTime = time;
                    }

                }


            }
            catch
            {
               
            }


        }
        public void UpdateSendTime(int id, DateTime time)
        {
            try
            {
                lock (locker)
                {
                    var model = _list_MResumeSource.Find(k => k.id == id);
                    if (model != null)
                    {
                        model.SendTime = time;
                    }

                }


            }
            catch
            {

            }


        }

        /// <summary>
        /// Swaps positions using the sort values the caller passes in, not the stored ones: for
        /// selectid 3 with selectsort 1 and toid 5 with tosort 4, entry 3 ends with sort 4 and
        /// entry 5 with sort 1.
        /// </summary>
        public void UpdateSort(int selectid, int selectsort,int toid, int tosort)
        {
            try
            {



                lock (locker)
                {
                    var model = _list_MResumeSource.Find(k => k.id == selectid);
                    var model2 = _list_MResumeSource.Find(k => k.id == toid);

                    // If either id is missing, neither entry is changed, so a half-done swap
                    // cannot occur.
                    if (model != null && model2 != null)
                    {
                        model.sort = tosort;
                        model2.sort = selectsort;
                    }

                }


            }
            catch
            {

            }



        }

        public int Deletes(List<MUserEmail> list_folderID)
        {
            try
            {
                lock (locker)
                {
                    // Only the ids of the passed objects are compared; every stored entry whose id
                    // matches any of them is removed, including duplicates.
                    _list_MResumeSource.RemoveAll(k => list_folderID.Exists(j => j.id == k.id));
                }
                return 1;
            }
            catch
            {
                return 0;
            }



        }


       

        /// <summary>
        /// 根据Id删除一个数据表实体实体
        /// </summary>
        public int Delete(int id)
        {
            try
            {
                lock (locker)
                {
                    _list_MResumeSource.RemoveAll(k => k.id == id);
                }
                // Returns 1 even when no entry had this id.
                return 1;
            }
            catch
            {
                return 0;

            }


        }



        public int DeleteAll()
        {
            try
            {
                lock (locker)
                {
                    _list_MResumeSource.Clear();
                }
                return 1;
            }
            catch
            {
                return 0;

            }
        }


        public List<MUserEmail> Query()
        {
            List<MUserEmail> list_m = new List<MUserEmail>();

            try
            {
                lock (locker)
                {
                    if (_list_MResumeSource != null)
                    {
                        // ToList copies the list but not the objects in it, so the caller can add
                        // to or remove from the result without touching the store, while edits to
                        // an entry's fields change the stored entry.
                        list_m = _list_MResumeSource.ToList();
                    }
                }
            }
            catch
            {

            }


            return list_m;
        }

        public MUserEmail Query(int id)
        {
            MUserEmail model = null;

            try
            {
                lock (locker)
                {
                    if (_list_MResumeSource != null)
                    {
                        // Returns the stored object itself, or null when the id is absent.
                        model = _list_MResumeSource.Find(k => k.id == id);
                    }
                }

            }
            catch
            {

            }



            return model;
        }



        /// <summary>
        /// True only if at least one stored entry carries this id; any exception gives false.
        /// </summary>
        public bool Exists(int id)
        {
            bool int_result = false;

            try
            {
                lock (locker)
                {
                    if (_list_MResumeSource != null)
                    {
                        int_result = _list_MResumeSource.Exists(k => k.id == id);
                    }
                }


            }
            catch
            {

            }

            return int_result;


        }





    }
}
