/*
 * Wraps the folder data-access singleton so that callers work with booleans and single records
 * instead of raw affected-row counts and result lists. Every method passes its arguments straight
 * to the matching DLocalFolder call. Add, sort-update, delete and move calls report success when
 * the count is positive, and only on that success raise ListChange so that listeners can reload
 * the folder list. Plain updates, sync-flag changes and all queries never raise the event. All
 * callers share one instance from GetInstance, and through it one DLocalFolder.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.BLL
{
    public class BLocalFolder
    {
        /// <summary>
        /// Marked volatile so that a thread passing the unlocked null check in GetInstance cannot
        /// see the reference before the constructor has finished running.
        /// </summary>
        private static volatile BLocalFolder uniqueInstance;
        private static readonly object locker = new object();

        /// <summary>
        /// Set once by the private constructor and shared by every method of the singleton.
        /// </summary>
        private DLocalFolder dLocalFolder;

        /// <summary>
        /// Handlers are always invoked with a null sender and null EventArgs, so they must reload
        /// state themselves rather than read anything from the arguments.
        /// </summary>
        public delegate void AddedEventHandler(object sender, EventArgs e);
        [Description("选择项改变时")]
        public event AddedEventHandler ListChange;

        /// <summary>
        /// Double-checked locking: the first null test avoids taking the lock after creation, and
        /// the second one inside the lock stops two threads that both saw null from each building
        /// an instance.
        /// </summary>
        public static BLocalFolder GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new BLocalFolder();
                    }
                }
            }

            return uniqueInstance;
        }

        /// <summary>
        /// Private so that GetInstance is the only way to obtain an object.
        /// </summary>
        private BLocalFolder()
        {
            dLocalFolder= DLocalFolder.GetInstance();
        }

        /// <summary>
        /// 添加文件夹
        /// </summary>
        /// <param name="m">文件夹</param>
        public bool AddFolder(MLocalFolder m)
        {
            // A result of zero or less means no row was written; the event is raised only when ret
            // is positive, so a failed add causes no refresh.
            int ret = dLocalFolder.Add(m);
            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }

        public bool AddLocalFolderList(List<MLocalFolder> list)
        {
            int ret = dLocalFolder.AddList(list);
            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the add and sort methods, it raises no ListChange, so listeners are not told
        /// about this change.
        /// </summary>
        public bool UpdateLocalFolder(MLocalFolder m)
        {
            int ret = dLocalFolder.Update(m);
            if (ret > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the data layer's count unchanged rather than a boolean, and raises no event.
        /// </summary>
        public int UpdateList(List<MLocalFolder> list)
        {
            int ret = dLocalFolder.UpdateList(list);
            return ret;
        }

        public bool UpdateLocalFolderSort(string folderID, int sort)
        {
            int ret = dLocalFolder.UpdateSort(folderID, sort);
            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Besides the sort value, it also records the new parent under both its client id and its
        /// server id.
        /// </summary>
        public bool UpdateLocalFolderSort(string folderID,int sort,string folderParentId,int parentserverId)
        {
            int ret = dLocalFolder.UpdateSort(folderID, sort,folderParentId,parentserverId);
            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 修改父文件夹和排序号，time 记为文件夹的修改时间
        /// </summary>
        public bool updateFolderParentAndSort(string folderID, string folderParentId, int sort, DateTime time)
        {
            // The parent's server id is looked up first; if no folder matches folderParentId, -1
            // is passed as the server id (for example, a folder moved to a parent with no record
            // gets parentserverId -1).
            MLocalFolder parent = QueryById(folderParentId);
            // The event is raised inside this call, so listeners are notified before last_time is
            // assigned below.
            if (!UpdateLocalFolderSort(folderID, sort, folderParentId, parent == null ? -1 : parent.serverID))
            {
                return false;
            }
            // QueryById hands back the stored folder itself, so the time is set on it directly.
            QueryById(folderID).last_time = time.ToUnixTimeInt();
            return true;
        }

        /// <summary>
        /// 更新同步标志（EnumFolderSyncType），time 记为文件夹的修改时间
        /// </summary>
        public bool UpdateFolderIsSync(string folderID, int isSync, DateTime time)
        {
            // When no folder has this id, the method returns false and changes nothing. On success
            // it only sets isSync and last_time on the returned record and raises no ListChange.
            MLocalFolder m = QueryById(folderID);
            if (m == null)
            {
                return false;
            }
            m.isSync = isSync;
            m.last_time = time.ToUnixTimeInt();
            return true;
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="list">文件夹列表</param>
        public bool DeleteLocalFolders(List<MLocalFolder> list)
        {
            // Both delete overloads follow the add pattern: the event is raised only when at least
            // one row is reported as affected.
            int ret = dLocalFolder.Deletes(list);
            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="id">文件夹id</param>
        public bool DeleteFoldersById(int id)
        {
            int ret = dLocalFolder.Delete(id);
            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 移动文件夹
        /// </summary>
        /// <param name="list_folderID">文件夹列表</param>
        public bool RemoveFolder(List<MLocalFolder> list_folderID)
        {
            // Both RemoveFolder overloads raise the event only on a positive count; they differ
            // only in taking whole records or just ids.
            int ret = dLocalFolder.RemoveFolder(list_folderID);
            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }

        public bool RemoveFolder(List<int> list_ids)
        {
            int ret = dLocalFolder.RemoveFolder(list_ids);

            if (ret > 0)
            {
                if (ListChange != null)
                {
                    ListChange(null, null);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// From here on, the query methods pass through to the data layer without raising events or
        /// changing results, apart from the noted null handling.
        /// </summary>
        public List<MLocalFolder> QueryFolder(int uid, bool blDesc)
        {
            return dLocalFolder.QueryFolder(uid, blDesc);
        }

        /// <summary>
        /// 查找有权限的文件夹
        /// </summary>
        /// <returns></returns>
        public List<MLocalFolder> QueryFolderHasAuth(int uid)
        {
            return dLocalFolder.QueryFolderHasAuth(uid);
        }


        public List<MLocalFolder> QueryShareDir(bool blDesc)
        {
            return dLocalFolder.QueryShareDir(blDesc);
        }

        public List<MLocalFolder> QueryShareDirHasAuth()
        {
            return dLocalFolder.QueryShareDirHasAuth();
        }


        /// <summary>
        /// 通过文件夹ID查找
        /// </summary>
        /// <param name="folderID">文件夹ID</param>
        /// <returns></returns>
        public MLocalFolder QueryById(string folderID)
        {
            // The data layer returns a list, but only the first element is used. A null or empty
            // list becomes null, so callers must check for null before using the result.
            List<MLocalFolder> obj = dLocalFolder.QueryById(folderID);
            if (obj != null && obj.Count > 0)
            {
                return obj[0];
            }
            return null;
        }

        public List<MLocalFolder> Query(List<int> list_id)
        {
            return dLocalFolder.Query(list_id);
        }

        public List<MLocalFolder> Query()
        {
            return dLocalFolder.Query();
        }

        /// <summary>
        /// 根据服务器文件夹Id查找
        /// </summary>
        /// <param name="serverId">服务器文件夹id</param>
        /// <returns>返回查询语句结果</returns>
        public MLocalFolder QueryById(int serverId)
        {
            // Unlike the string overload, this one returns the data layer's single record
            // directly.
            return dLocalFolder.QueryById(serverId);
        }


        /// <summary>
        /// 通过服务器ID查找该文件夹下面的子文件夹
        /// </summary>
        /// <param name="parendServerId"></param>
        /// <returns></returns>
        public List<MLocalFolder> GetChirlFolderList(int parendServerId)
        {
            return dLocalFolder.GetChirlFoldList(parendServerId);
        }

        /// <summary>
        /// 根据直播的Id查找频道
        /// </summary>
        /// <param name="channelId">直播的id</param>
        /// <returns>返回查询语句结果</returns>
        public MLocalFolder QueryByChannelId(int channelId)
        {
            // A channel id of 0 short-circuits to null without touching the data layer.
            if (channelId == 0)
            {
                return null;
            }
            return dLocalFolder.QueryByChannelId(channelId);
        }

        /// <summary>
        /// 根据服务器频道ID查询客户端文件夹ID
        /// </summary>
        /// <param name="ServerId"></param>
        /// <returns></returns>
        public string GetClientId(int ServerId)
        {
            string clientId = dLocalFolder.GetClientId(ServerId);
            return clientId;
        }

        /// <summary>
        /// 通过客户端ID查询服务器ID
        /// </summary>
        /// <param name="ClientId"></param>
        /// <returns></returns>
        public int GetServerId(string ClientId)
        {
            int ServerId = dLocalFolder.GetServerId(ClientId);
            return ServerId;
        }

        public int[] GetServerIdAndFolderType(string ClientId)
        {
            // Returns the data layer's int array unchanged; its layout is defined by
            // DLocalFolder.GetServerIdAndFolderType.
            int[] ServerIdAndType = dLocalFolder.GetServerIdAndFolderType(ClientId);

            return ServerIdAndType;
        }

        /// <summary>
        /// 获取最大排序值
        /// </summary>
        /// <param name="folderParentId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetMaxSort(string folderParentId, int type)
        {
            int maxSortID = dLocalFolder.GetMaxSort(folderParentId, type);
            return maxSortID;
        }

        /// <summary>
        /// 获取有效的文件夹名 如"新建文件夹"、"新建文件夹(1)"、"默认文件夹"、"默认文件夹(1)"、
        /// </summary>
        /// <param name="folderParentId"></param>
        /// <param name="folderName">文件夹名，如"新建文件夹"</param>
        /// <param name="n">参数值，例如传入2则开始判定"新建文件夹"、"新建文件夹(1)"、"新建文件夹(2)"是否存在记录，直到查到没有的名称</param>
        /// <returns>返回查询到没有的名称，如"新建文件夹(3)"</returns>
        public string GetFolderDefaultName(string folderParentId, string folderName, int type, int n = 0)
        {
            // n defaults to 0 and is forwarded unchanged, together with type, which the summary
            // above leaves undescribed.
            string dbFolderName = dLocalFolder.GetFolderDefaultName(folderParentId, folderName, type, n);
            return dbFolderName;
        }

        public List<MLocalFolder> GetFolderIdList(string FolderId, int type)
        {
            List<MLocalFolder> resultList = dLocalFolder.GetFolderIdList(FolderId, type);
            return resultList;
        }

        public string GetFolderIds(int folderid)
        {
            return dLocalFolder.GetFolderIds(folderid);
        }

        /// <summary>
        /// 获取指定类型的文件夹
        /// </summary>
        /// <param name="type">文件夹类型</param>
        /// <returns></returns>
        public List<MLocalFolder> GetListByType(int type)
        {
            return dLocalFolder.GetListByType(type);
        }
    }
}
