/*
 * Keeps the user's followed channels as an in-memory cache in a static list and exposes add,
 * update, delete and lookup methods over it; none of these methods reads or writes the database. A
 * single instance is created lazily through GetInstance, and its constructor also forces
 * DatabaseEngineZ to initialise. Mutating methods lock on locker, while lookups read the shared
 * list without locking. Every method except GetInstance catches all exceptions and returns 0, null
 * or an empty list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 用户关注的公众号列表
    /// </summary>
    public class UserChannelDAL
    {
        #region 单例模式
        private static UserChannelDAL uniqueInstance;
        private static readonly object locker = new object();
        /// <summary>
        /// Static backing list in insertion order. Add skips an item whose id is already present,
        /// but AddList does not check.
        /// </summary>
        private static List<MUserChannel> _list_UserChannel;

        /// <summary>
        /// Uses the same double-checked pattern as DatabaseEngineZ.GetInstance; locker here also
        /// guards every mutation of the list.
        /// </summary>
        public static UserChannelDAL GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new UserChannelDAL();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion

        #region 构造函数，里面调用数据库类自带的单例构造函数
        private UserChannelDAL()
        {
            // The returned engine is unused, but the call makes sure the database singleton, with
            // its table creation and upgrade, is built before this cache is first used.
            DatabaseEngineZ dal = DatabaseEngineZ.GetInstance();

            // Because the list is static and the constructor runs once, this null test only
            // matters on first construction.
            if (_list_UserChannel == null)
                _list_UserChannel = new List<MUserChannel>();
        }
        #endregion


        #region 增加、删除、修改、查询 等操作数据库语句封装

        #region 增加
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int Add(MUserChannel bl)
        {
            try
            {
                lock (locker)
                {
                    // A duplicate id is skipped yet still returns 1, so the result does not show
                    // whether anything was added. A null item throws in the predicate once the
                    // list has entries, which returns 0.
                    if (_list_UserChannel.Exists(k => k.id == bl.id) == false)
                    {
                        _list_UserChannel.Add(bl);
                    }
                }

                return 1;

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量增加
        /// </summary>
        /// <returns></returns>
        public int AddList(List<MUserChannel> list)
        {
            try
            {
                lock (locker)
                {
                    // AddRange does no id check and can insert duplicates, which Update and
                    // Query(int) then resolve to the first match. A null list throws and returns
                    // 0.
                    _list_UserChannel.AddRange(list);
                }

                return 1;

            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public int Update(MUserChannel bl)
        {
            try
            {
                int effectRows = 0;
                lock (locker)
                {

                    // Find returns the first item with the same id, and its fields are overwritten
                    // in place, so any caller holding that object sees the change; the method
                    // returns 0 when no id matches.
                    MUserChannel k = _list_UserChannel.Find(j => j.id == bl.id);

                    if (k != null)
                    {
                        k.id = bl.id;
                        k.source_id = bl.source_id;
                        k.name = bl.name;
                        k.account_status = bl.account_status;
                        k.folder_id = bl.folder_id;
                        k.url = bl.url;
                        k.channel_id = bl.channel_id;
                        k.sort = bl.sort;

                        effectRows = 1;
                    }
                }
                return effectRows;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 批量删除指定的文件夹ID
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="list_folderID">要删除的数据</param>
        /// <returns></returns>
        public int Deletes(List<MUserChannel> list_folderID)
        {
            try
            {
                lock (locker)
                {
                    // Removes every cached item whose id appears in the argument list, and returns
                    // 1 even when nothing matched.
                    _list_UserChannel.RemoveAll(k => list_folderID.Exists(j => j.id == k.id));
                }

                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        /// <returns></returns>
        public int DeleteAll()
        {
            try
            {
                lock (locker)
                {
                    _list_UserChannel.Clear();
                }

                return 1;
            }
            catch
            {
                return 0;
            }
        }
        #endregion



        #region 查询

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns></returns>
        public List<MUserChannel> Query()
        {
            try
            {
                if (_list_UserChannel != null)
                {
                    // Returns the shared list itself, not a copy, read without the lock, so a
                    // caller that changes it changes the cache.
                    return _list_UserChannel;
                }
                else
                {
                    return new List<MUserChannel>();
                }
            }
            catch
            {
                return new List<MUserChannel>();
            }
        }      
        #endregion


        #region 增加 删除 更新 查询的单个方法封装

        #region 查询 指定id

        /// <summary>
        /// 查询单个记录
        /// </summary>
        /// <returns></returns>
        public MUserChannel Query(int id)
        {
            try
            {
                if (_list_UserChannel != null)
                {
                    // Find yields null when no item has the id.
                    return _list_UserChannel.Find(k => k.id == id);
                }
                else
                {
                    return null;
                }

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 查询单个记录
        /// </summary>
        /// <returns></returns>
        public MUserChannel QueryBySourceId(int source_id)
        {
            try
            {
                if (_list_UserChannel != null)
                {
                    // First throws when no item matches, and the catch turns that into null, so a
                    // missing source_id and an error look the same to the caller.
                    return _list_UserChannel.Where(k => k.source_id == source_id).First();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 查询单个记录
        /// </summary>
        /// <returns></returns>
        public MUserChannel QueryByUrl(string url)
        {
            try
            {
                if (_list_UserChannel != null)
                {
                    // Matches by substring rather than equality and returns the first item whose
                    // url contains the argument. An item with a null url reached before a match
                    // throws, and the method returns null.
                    return _list_UserChannel.Where(k => k.url.Contains(url)).First();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 批量查询文件夹list
        /// </summary>
        /// <returns></returns>
        public List<MUserChannel> QueryByFolderId(int folder_id)
        {
            try
            {
                if (_list_UserChannel != null)
                {
                    // Returns a new list, which is empty when no item has the folder id.
                    return _list_UserChannel.Where(k => k.folder_id == folder_id).ToList();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 批量查询文件夹list
        /// </summary>
        /// <returns></returns>
        public List<MUserChannel> QueryByFolderId(List<int> list_folder_id)
        {
            try
            {
                if (_list_UserChannel != null)
                {
                    // Keeps items whose folder_id is in the given list. A null list throws during
                    // ToList, and the method returns null.
                    return _list_UserChannel.Where(k => list_folder_id.Contains(k.folder_id)).ToList();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        #endregion


        #endregion

        #endregion
    }
}
