/*
 * Keeps a process-wide, in-memory list of MResumeSource records behind one lazily created
 * instance, with add, update, delete and query operations on it. Callers get the instance from
 * GetInstance, and the constructor creates the shared list. The static locker object guards
 * instance creation, every write and the full-list query. Add, AddList, Deletes and DeleteAll
 * return 1 on success and 0 when an exception is caught, and Update also returns 0 when no record
 * has the given id.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.DAL
{
    public class DResumeSource
    {
        #region 懒汉式单例
        /// <summary>
        /// 唯一
        /// </summary>
        private static DResumeSource uniqueInstance = null;
        /// <summary>
        /// 只读：用于线程锁
        /// </summary>
        private static readonly object locker = new object();
        /// <summary>
        /// 如果为空 就实例
        /// </summary>
        public static DResumeSource GetInstance()
        {
          // The outer check skips the lock once the instance exists, and the inner check stops a
          // thread that waited on the lock from building a second instance.
          if (uniqueInstance == null)
            {
              lock (locker)
                {
                  if (uniqueInstance == null)
                    {
                      uniqueInstance = new DResumeSource();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion

        /// <summary>
        /// 缓存数据列表
        /// </summary>
        private static List<MResumeSource> _list_MResumeSource;

        /// <summary>
        /// 构造函数：初始化缓存列表
        /// </summary>
        private DResumeSource()
        {
            // The list is static, so this guard keeps an existing list and its records from being
            // replaced.
            if (_list_MResumeSource == null)
            {
                _list_MResumeSource = new List<MResumeSource>();
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        public int Add(MResumeSource bl)
        {
            try
            {
                lock (locker)
                {
                    // The reference is stored as given and ids are not checked for duplicates, so
                    // Update and Query(id) act only on the first record with a matching id.
                    _list_MResumeSource.Add(bl);
                }

                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量新增
        /// </summary>
        public int AddList(List<MResumeSource> list)
        {
            try
            {
                lock (locker)
                {
                    // AddRange throws on a null list, and the catch turns that into 0.
                    _list_MResumeSource.AddRange(list);
                }

                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int Update(MResumeSource bl)
        {
            try
            {
                int number = 0;
                lock (locker)
                {
                    // Only uid, gid and name are copied onto the stored record, and the other
                    // fields keep their stored values. For example, with a stored record {id 5,
                    // name "a"}, passing {id 5, name "b"} sets the name to "b" and returns 1,
                    // while passing id 7 with no match returns 0.
                    MResumeSource dl = _list_MResumeSource.Find(k => k.id == bl.id);
                    if (dl != null)
                    {
                        dl.uid = bl.uid;
                        dl.gid = bl.gid;
                        dl.name = bl.name;                       

                        number = 1;
                    }
                }              
                return number;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 批量删除
        /// </summary>
        public int Deletes(List<MResumeSource> list_folderID)
        {
            try
            {
                lock (locker)
                {
                    // Removes every stored record whose id matches any entry in the argument. Ids
                    // that are not found are ignored, and the call still returns 1.
                    _list_MResumeSource.RemoveAll(k => list_folderID.Exists(j => j.id == k.id));
                }

                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除所有
        /// </summary>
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
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public List<MResumeSource> Query()
        {
            try
            {
                if (_list_MResumeSource != null)
                {
                    // Hands back a copy taken under the lock, so the caller can enumerate it
                    // safely and its changes do not reach the shared store.
                    lock (locker)
                    {
                        return new List<MResumeSource>(_list_MResumeSource);
                    }
                }
                return new List<MResumeSource>();
            }
            catch (Exception ex)
            {
                return new List<MResumeSource>();
            }
        }

        /// <summary>
        /// 按照key值查找
        /// </summary>
        public MResumeSource Query(int id)
        {
            try
            {
                if (_list_MResumeSource != null)
                {
                    // Returns the stored object itself or null, whereas the full Query returns a
                    // copied list.
                    return _list_MResumeSource.Find(k => k.id == id);
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
