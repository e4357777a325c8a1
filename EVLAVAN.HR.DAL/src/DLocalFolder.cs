/*
 * A process-wide singleton keeps a cache of MLocalFolder records in a static list and serves
 * inserts, updates, removals and lookups against it. Most of the methods that touch the list take
 * the static locker. Only Deletes and Delete also reach the database: they run SQL deletes on the
 * levelFolder table through the shared DatabaseEngineEvlavan instance, then drop the matching
 * entries from memory. Each record carries a client-side folderID and a server-side serverID.
 * GetClientId and GetServerId translate between the two, and the add and update paths fill
 * folderParentId from parentserverId through that translation, so a parent must already be cached
 * (or be in the same batch) for the link to resolve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using EVLAVAN.HR.Model;
using System.Collections;

namespace EVLAVAN.HR.DAL
{
    public class DLocalFolder
    {
        /// <summary>
        /// Created lazily by GetInstance and kept for the life of the process.
        /// </summary>
        private static DLocalFolder uniqueInstance = null;

        /// <summary>
        /// Serves two purposes: guarding creation of the singleton and guarding reads and writes of
        /// the cached folder list.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// The folder cache. It is static, so every caller sees the same records, and
        /// list-returning queries hand out these same objects rather than copies.
        /// </summary>
        static List<MLocalFolder> _list_MLocalFolder;

        /// <summary>
        /// Used only by Deletes and Delete; every other method works purely in memory.
        /// </summary>
        DatabaseEngineEvlavan sqlLiteHelper;

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both saw null from creating two instances.
        /// </summary>
        public static DLocalFolder GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DLocalFolder();
                    }
                }
            }
            return uniqueInstance;
        }

        private DLocalFolder()
        {
            // The list is static, so it is created only when still null and is never replaced
            // afterwards.
            if (_list_MLocalFolder == null) _list_MLocalFolder = new List<MLocalFolder>();
            sqlLiteHelper = DatabaseEngineEvlavan.GetInstance();
        }

        #region 增 删 改
        /// <summary>
        /// 添加 如果id存在则更新
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int Add(MLocalFolder bl)
        {
            try
            {
                lock (locker)
                {
                    // Resolves the parent's client id before storing. 0 and -1 pass through as "0"
                    // and "-1", and a parent that is not cached yields an empty string.
                    bl.folderParentId = GetClientId(bl.parentserverId);
                    // Matches on id, not folderID. An existing record is updated in place through
                    // SetValues, so references already handed out see the new values.
                    var item = _list_MLocalFolder.Find(k => k.id == bl.id);
                    if (item != null)
                    {
                        item.SetValues(bl);
                    }
                    else
                    {
                        _list_MLocalFolder.Add(bl);
                    }
                }
                // Returns 1 for both insert and update and 0 on any exception, so callers cannot
                // tell which case happened.
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量添加
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int AddList(List<MLocalFolder> list)
        {
            try
            {
                lock (locker)
                {
                    foreach (var item in list)
                    {
                        // The overload that takes the batch lets a parent that appears only in
                        // this batch resolve through its client_id. For example, if a child has
                        // parentserverId 7 and id 7 is not cached but is in the list with
                        // client_id "a", folderParentId becomes "a".
                        item.folderParentId = GetClientId(item.parentserverId, list);
                        var tem = _list_MLocalFolder.Find(k => k.id == item.id);
                        if (tem != null)
                        {
                            tem.SetValues(item);
                        }
                        else
                        {
                            _list_MLocalFolder.Add(item);
                        }
                    }
                }
                // If an exception interrupts the loop, the items processed before it stay applied
                // to the cache even though 0 is returned.
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新 不存在不更新 返回受影响行数
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int Update(MLocalFolder bl)
        {
            try
            {
                int i = 0;
                lock (locker)
                {
                    // Update matches on folderID, unlike Add, which matches on id. A record that
                    // is not found is neither added nor changed, and the result stays 0.
                    var item = _list_MLocalFolder.Find(k => k.folderID == bl.folderID);
                    if (item != null)
                    {
                        // The parent link is recomputed only when a match exists, so an unmatched
                        // argument is left untouched.
                        bl.folderParentId = GetClientId(bl.parentserverId);
                        // Whatever SetValues returns is passed back as the affected count.
                        i = item.SetValues(bl);
                    }
                }
                return i;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int UpdateList(List<MLocalFolder> list)
        {
            try
            {
                int i = 0;
                lock (locker)
                {
                    foreach (var item in list)
                    {
                        // Records missing from the cache are skipped silently and add nothing to
                        // the total.
                        var tem = _list_MLocalFolder.Find(k => k.folderID == item.folderID);
                        if (tem != null)
                        {
                            item.folderParentId = GetClientId(item.parentserverId, list);
                            // Sums the SetValues results across the batch. If an exception occurs,
                            // the whole call returns 0 even though earlier records were already
                            // changed.
                            i += tem.SetValues(item);
                        }
                    }
                }
                return i;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据主键批量删除
        /// </summary>
        /// <param name="list_folderID"></param>
        /// <returns></returns>
        public int Deletes(List<MLocalFolder> list_folderID)
        {
            // One statement per record. folderID is quoted text with single quotes doubled, and
            // serverID is inserted as a bare number.
            string sql = @"delete from levelFolder where folderID='{0}' and serverID = {1};";
            ArrayList array = new ArrayList();
            foreach (var item in list_folderID)
            {
                array.Add(string.Format(sql, (item.folderID ?? string.Empty).Replace("'", "''"), item.serverID));
            }
            try
            {
                // The cache is touched only if this call returns without throwing. A failure
                // returns 0 and leaves the list unchanged.
                sqlLiteHelper.ExecuteSqlTran(array);
                lock (locker)
                {
                    // Removal from memory matches on folderID alone, while the SQL also requires
                    // serverID to match.
                    _list_MLocalFolder.RemoveAll(k => list_folderID.Exists(j => j.folderID == k.folderID));
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            string sql = @"delete from levelFolder where serverID = {0}";
            try
            {
                // The (string)null cast selects a specific ExecuteSql overload. The id is
                // formatted straight into the statement as a number.
                sqlLiteHelper.ExecuteSql(string.Format(sql, id), (string)null);
                lock (locker)
                {
                    // Removes every cached record with that serverID, not just the first.
                    _list_MLocalFolder.RemoveAll(k => k.serverID == id);
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="list_folderID"></param>
        /// <returns></returns>
        public int RemoveFolder(List<MLocalFolder> list_folderID)
        {
            try
            {
                lock (locker)
                {
                    // Memory only: records are matched on id and nothing is sent to the database.
                    _list_MLocalFolder.RemoveAll(k => list_folderID.Exists(j => j.id == k.id));
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="list_id"></param>
        /// <returns></returns>
        public int RemoveFolder(List<int> list_id)
        {
            try
            {
                lock (locker)
                {
                    // Memory only. Ids not present in the cache are ignored.
                    _list_MLocalFolder.RemoveAll(k => list_id.Exists(j => j == k.id));
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 修改排序
        /// <summary>
        /// 修改文件夹排序
        /// </summary>
        /// <param name="folderID"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public int UpdateSort(string folderID, int sort)
        {
            try
            {
                int i = 0;
                lock (locker)
                {
                    var item = _list_MLocalFolder.Find(k => k.folderID == folderID);
                    if (item != null)
                    {
                        // Changes the first cached record with this folderID in memory only.
                        // Returns 1 if one was found, otherwise 0.
                        item.sort = sort;
                        i = 1;
                    }
                }
                return i;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改排序
        /// </summary>
        /// <param name="folderID"></param>
        /// <param name="sort"></param>
        /// <param name="folderParentId"></param>
        /// <param name="parentserverId"></param>
        /// <returns></returns>
        public int UpdateSort(string folderID, int sort, string folderParentId, int parentserverId)
        {
            try
            {
                int i = 0;
                lock (locker)
                {
                    var item = _list_MLocalFolder.Find(k => k.folderID == folderID);
                    if (item != null)
                    {
                        item.sort = sort;
                        // Both parent fields are taken as given with no translation between them,
                        // so the caller must pass a matching pair.
                        item.folderParentId = folderParentId;
                        item.parentserverId = parentserverId;
                        i = 1;
                    }
                }
                return i;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 查询
        public List<MLocalFolder> Query(List<int> list_id)
        {
            try
            {
                var list = new List<MLocalFolder>();
                lock (locker)
                {
                    // Results keep cache order, not the order of list_id. Unknown ids are skipped,
                    // and repeated ids do not produce duplicate results.
                    list =  _list_MLocalFolder.Where(k => list_id.Exists(j => j == k.id)).ToList();
                }
                return list;
            }
            catch
            {
                return new List<MLocalFolder>();
            }
        }

        public List<MLocalFolder> Query()
        {
            try
            {
                var list = new List<MLocalFolder>();
                lock (locker)
                {
                    // Returns a new list holding the same record objects, so later changes to the
                    // cache's membership do not affect it.
                    list = _list_MLocalFolder.ToList();
                }
                return list;
            }
            catch
            {
                return new List<MLocalFolder>();
            }
        }

        public List<MLocalFolder> QueryFolder(int uid, bool blDesc)
        {
            try
            {
                // Filters on type 1 for one uid. OrderBy and OrderByDescending are stable, so
                // folders with equal sort values keep their cache order.
                var list = _list_MLocalFolder.Where(k => k.uid == uid && k.type == 1).ToList();
                if (list != null)
                {
                    if (blDesc)
                    {
                        return list.OrderByDescending(k => k.sort).ToList();
                    }
                    else
                    {
                        return list.OrderBy(k => k.sort).ToList();
                    }
                }
                else
                {
                    return new List<MLocalFolder>();
                }
            }
            catch
            {
                return new List<MLocalFolder>();
            }
        }

        public List<MLocalFolder> QueryFolderHasAuth(int uid)
        {
            try
            {
                lock (locker)
                {
                    // Same filter as QueryFolder with has_auth also required, always in ascending
                    // sort order.
                    var list = _list_MLocalFolder.Where(k => k.uid == uid && k.type == 1 && k.has_auth).ToList();
                    if (list != null)
                    {
                        return list.OrderBy(k => k.sort).ToList();
                    }
                    else
                    {
                        return new List<MLocalFolder>();
                    }
                }
            }
            catch
            {
                return new List<MLocalFolder>();
            }
        }

        public List<MLocalFolder> QueryShareDir(bool blDesc)
        {
            try
            {
                // Returns every type 2 record regardless of uid.
                var list = _list_MLocalFolder.Where(k => k.type == 2).ToList();
                if (list != null)
                {
                    if (blDesc)
                    {
                        return list.OrderByDescending(k => k.sort).ToList();
                    }
                    else
                    {
                        return list.OrderBy(k => k.sort).ToList();
                    }
                }
                else
                {
                    return new List<MLocalFolder>();
                }
            }
            catch
            {
                return new List<MLocalFolder>();
            }
        }

        public List<MLocalFolder> QueryShareDirHasAuth()
        {
            try
            {
                lock (locker)
                {
                    var list = _list_MLocalFolder.Where(k => k.type == 2 && k.has_auth).ToList();
                    if (list != null)
                    {
                        return list.OrderBy(k => k.sort).ToList();
                    }
                    else
                    {
                        return new List<MLocalFolder>();
                    }
                }
            }
            catch
            {
                return new List<MLocalFolder>();
            }
        }

        public List<MLocalFolder> QueryById(string folderID)
        {
            // Several cached records can share a folderID, so all of them are returned.
            return _list_MLocalFolder.Where(k => k.folderID == folderID).ToList();
        }

        public MLocalFolder QueryById(int serverId)
        {
            // Returns the first record in cache order with this serverID, or null.
            return _list_MLocalFolder.Find(k => k.serverID == serverId);
        }

        public MLocalFolder QueryByChannelId(int channelId)
        {
            // Returns the first match or null.
            return _list_MLocalFolder.Find(k => k.channel_id == channelId);
        }

        public MLocalFolder QueryByUrl(string url)
        {
            // Substring match: a record whose url is "x/abc/y" matches "abc". The first hit in
            // cache order wins, and records with a null or empty url are skipped.
            return _list_MLocalFolder.Find(k => !string.IsNullOrEmpty(k.url) && k.url.Contains(url));
        }

        /// <summary>
        /// 获取文件夹id
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        public string GetClientId(int serverId)
        {
            try
            {
                // Server ids 0 and -1 are never looked up. They map to the client ids "0" and
                // "-1", which GetServerId maps back.
                if (serverId == 0 || serverId == -1)
                {
                    return serverId.ToString();
                }
                var model = _list_MLocalFolder.Find(k => k.serverID == serverId);
                if (model != null)
                {
                    return model.folderID;
                }
                else
                {
                    // An empty string signals "not cached". The batch overload below relies on
                    // this to fall back to searching the batch.
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public string GetClientId(int serverId, List<MLocalFolder> list)
        {
            try
            {
                string clientID = GetClientId(serverId);
                if (string.IsNullOrEmpty(clientID))
                {
                    var item = list.Find(k => k.serverID == serverId);
                    if (item != null)
                    {
                        // Falls back to the batch item's client_id, because that item may not be
                        // in the cache yet.
                        clientID = item.client_id;
                    }
                }
                return clientID;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取服务端id
        /// </summary>
        /// <param name="ClientId"></param>
        /// <returns></returns>
        public int GetServerId(string ClientId)
        {
            try
            {
                // Mirror of GetClientId: "0" and "-1" are parsed straight back to 0 and -1 without
                // a lookup.
                if (ClientId == 0.ToString() || ClientId == (-1).ToString())
                {
                    return int.Parse(ClientId);
                }
                var model = _list_MLocalFolder.Find(k => k.folderID == ClientId);
                if (model != null)
                {
                    // Returns -99 both when nothing matches and when the match has serverID 0, so
                    // callers cannot tell those two cases apart.
                    return model.serverID == 0 ? -99 : model.serverID;
                }
                else
                {
                    return -99;
                }
            }
            catch
            {
                return -99;
            }
        }

        /// <summary>
        /// 获取服务器端id和类型
        /// </summary>
        /// <param name="ClientId"></param>
        /// <returns></returns>
        public int[] GetServerIdAndFolderType(string ClientId)
        {
            // Default pair of server id -99 and type 1, returned when nothing matches or an
            // exception occurs.
            int[] model = new int[] { -99, 1 };
            try
            {
                // Two special client ids both map to server id -1 and differ only in the type
                // returned: 1 for "-1" and 2 for "-9903".
                if (ClientId == (-1).ToString())
                {
                    model[0] = -1;
                    model[1] = 1;
                    return model;
                }
                else if (ClientId == (-9903).ToString())
                {
                    model[0] = -1;
                    model[1] = 2;
                    return model;
                }
                var item = _list_MLocalFolder.Find(k => k.folderID == ClientId);
                if (item != null)
                {
                    // A matched record with serverID 0 reports -99, as in GetServerId, while still
                    // reporting its own type.
                    model[0] = item.serverID == 0 ? -99 : item.serverID;
                    model[1] = item.type;
                    return model;
                }
                return model;
            }
            catch
            {
                return model;
            }
        }

        public List<MLocalFolder> GetFolderByUid(int uid, int gid)
        {
            // Matches on both uid and gid.
            return _list_MLocalFolder.Where(k => k.uid == uid && k.gid == gid).ToList();
        }

        public List<MLocalFolder> GetChirlFoldList(int parendServerId)
        {
            // Direct children only. Use GetFolderIds for the whole subtree.
            return _list_MLocalFolder.Where(k => k.parentserverId == parendServerId).ToList();
        }

        public string GetFolderIds(int folderid)
        {
            string ids = folderid.ToString();
            // The root id is compared as text and returned alone, without walking the tree.
            if (ids == ((int)ServerFolderId.Root).ToString()) return ids;

            if (_list_MLocalFolder != null && _list_MLocalFolder.Count>0)
            {
                // The type defaults to 1 when no record has this id, so the walk then covers type
                // 1 folders only.
                int type = 1;
                List<MLocalFolder> list;
                lock (locker)
                {
                    // folderid is matched against id here, but the recursive walk below treats it
                    // as a server id and compares it with parentserverId.
                    var folder = _list_MLocalFolder.Find(k => k.id == folderid);
                    if (folder != null)
                    {
                        type = folder.type;
                    }
                    // Snapshot taken under the lock, so the recursive walk runs over a copy
                    // without holding it.
                    list = new List<MLocalFolder>(_list_MLocalFolder.Where(k => k.type == type).ToList());
                }
                if (list != null && list.Count > 0)
                {
                    ids = GetFolderIds(list, folderid);
                    return ids.Trim(',');
                }
            }
            return ids;
        }

        public string GetFolderIds(List<MLocalFolder> list, int folderid)
        {
            string ids = folderid.ToString();
            if (ids == ((int)ServerFolderId.Root).ToString()) return ids;

            if (list != null && list.Count>0)
            {
                // A record whose serverID equals its parentserverId would be its own child, so it
                // is excluded to keep the recursion from never ending.
                var folder = list.Where(k => k.parentserverId == folderid && k.serverID != k.parentserverId).ToList();
                if (folder != null && folder.Count > 0)
                {
                    foreach (var item in folder)
                    {
                        // Depth-first and comma-joined. If 5 has children 8 and 9, and 8 has child
                        // 12, the result is "5,8,12,9", with children visited in list order.
                        ids = ids + "," + GetFolderIds(list, item.serverID);
                    }
                    return ids.Trim(',');
                }
            }
            return ids;
        }

        /// <summary>
        /// 获取当前文件下 最大排序值
        /// </summary>
        /// <param name="folderParentId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetMaxSort(string folderParentId, int type)
        {
            // Only siblings with the same parent and type count. An empty folder starts at 1.
            var list = _list_MLocalFolder.FindAll(k => k.folderParentId == folderParentId && k.type == type);
            if (list == null || list.Count == 0)
            {
                return 1;
            }
            else
            {
                // For example, sibling sorts of 3 and 7 give 8.
                return list.Max(k => k.sort) + 1;
            }
        }
        /// <summary>
        /// 获取本地文件夹名字
        /// </summary>
        /// <param name="folderParentId"></param>
        /// <param name="folderName"></param>
        /// <param name="type"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public string GetFolderDefaultName(string folderParentId, string folderName, int type, int n)
        {
            string newName = folderName;
            try
            {
                if (n > 0)
                {
                    // n = 0 tries the bare name, and any larger n appends "(n)".
                    newName = folderName + "(" + n.ToString() + ")";
                }
                if (_list_MLocalFolder.Exists(k => k.folderParentId == folderParentId && k.folderName == newName && k.type == type))
                {
                    n = n + 1;
                    // If "New" and "New(1)" are taken, calls with n = 0, then 1, then 2 return
                    // "New(2)". The recursion depth equals the number of names already taken.
                    return GetFolderDefaultName(folderParentId, folderName, type, n);
                }
                else
                {
                    return newName;
                }
            }
            catch (Exception)
            {
                return newName;
            }
        }
        /// <summary>
        /// 根据ＩＤ查询所有文件列表
        /// </summary>
        /// <param name="FolderId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<MLocalFolder> GetFolderIdList(string FolderId,int type)
        {
            List<MLocalFolder> List = new List<MLocalFolder>();
            List<MLocalFolder> m_List;
            try
            {
                // Follows the client-side link: children are records whose folderParentId equals
                // this folderID and whose type matches. The starting folder itself is not
                // included.
                m_List = _list_MLocalFolder.FindAll(k => k.folderParentId == FolderId && k.type==type);
                foreach (MLocalFolder s in m_List)
                {
                    List.Add(s);
                    // Pre-order: each child is added before its own descendants.
                    List.AddRange(GetFolderIdList(s.folderID,type));
                }
            }
            catch (Exception)
            {
                // An exception at any depth discards everything collected so far and returns an
                // empty list.
                return new List<MLocalFolder>();
            }
            return List;
        }

        /// <summary>
        /// 根据 类型查询
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<MLocalFolder> GetListByType(int type)
        {
            List<MLocalFolder> List = new List<MLocalFolder>();
            List<MLocalFolder> m_List;
            try
            {
                // Returns a new list of the cached objects of the given type, in cache order.
                m_List = _list_MLocalFolder.FindAll(k=> k.type == type);
                foreach (MLocalFolder s in m_List)
                {
                    List.Add(s);
                }
            }
            catch (Exception)
            {
                return new List<MLocalFolder>();
            }
            return List;
        }
        #endregion
    }
}
