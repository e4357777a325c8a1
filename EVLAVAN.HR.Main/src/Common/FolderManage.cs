/*
 * Keeps one shared folder model for the resume trees. A lazily created instance pulls folder and
 * channel data from the web API into the local store on background work, caches menu nodes, and
 * forwards tree changes to every registered ucFolder control that is not disposed. Socket
 * notifications about personal or shared folders start a resync. The resync compares the server
 * lists with the local store, saves the differences, then replays removals, inserts, moves and
 * re-sorts on the trees. The selected user id decides whose personal folders the trees show. The
 * path, remark and permission helpers read the same store and node cache.
 */
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Folder;
using EVLAVAN.HR.Model;
using WebApi = EVLAVAN.HR._2haoZP.Common.WebApi;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 文件夹管理
    /// </summary>
    public class FolderManage
    {
        #region 字段
        /// <summary>
        /// 当前选择的用户id
        /// </summary>
        int _selectUid;

        /// <summary>
        /// 当前选择的用户id
        /// </summary>
        public int SelectUid { get { return _selectUid; } }
        /// <summary>
        /// 是否同步数据
        /// </summary>
        bool _isSynchronDataAll = false;
        /// <summary>
        /// 是否同步数据
        /// </summary>
        public bool IsSynchronDataAll { get { return _isSynchronDataAll; } }
        /// <summary>
        /// Sole instance, created by the first GetInstance call. The same locker object guards both
        /// its creation and additions to the node cache in GetFolderTreeNode.
        /// </summary>
        private static FolderManage uniqueInstance;
        /// <summary>
        /// 线程锁
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// 共享根目录的ID
        /// </summary>
        public static readonly string STR_shareParent = ((int)FolderPIDType.共享根目录).ToString();
        /// <summary>
        /// 文件夹数据库操作对象
        /// </summary>
        EVLAVAN.HR.BLL.BLocalFolder bLocalFolder = EVLAVAN.HR.BLL.BLocalFolder.GetInstance();
        /// <summary>
        /// 渠道数据
        /// </summary>
        EVLAVAN.HR.BLL.UserChannelBLL userChannelBLL = new EVLAVAN.HR.BLL.UserChannelBLL();
        /// <summary>
        /// 文件夹请求失败记数
        /// </summary>
        int nFolderFailCount = 0;
        /// <summary>
        /// 私人文件夹请求失败记数
        /// </summary>
        int nPersonalFolderFailCount = 0;
        /// <summary>
        /// 共享文件夹请求失败记数
        /// </summary>
        int nShareDirFailCount = 0;
        /// <summary>
        /// 渠道追加失败
        /// </summary>
        int nChannelFailCount = 0;
        /// <summary>
        /// Live tree controls, keyed by the guid passed to AddTreeViewContrl. The broadcast methods
        /// near the end of the class loop over its values. It stays null at design time, because
        /// the constructor skips creating it there.
        /// </summary>
        private Dictionary<string, ucFolder> _dicContrl;
        /// <summary>
        /// Flat cache of menu nodes, searched by id. It starts with the fixed system nodes from
        /// CreatFolderTreeNode and grows as GetFolderTreeNode wraps folders from the local store.
        /// Nothing in this class ever removes a node from it.
        /// </summary>
        List<FolderTreeNode_new> list_menu;
        #endregion

        #region 初始化
        /// <summary>
        /// 构造方法，初始化变量。
        /// </summary>
        FolderManage()
        {
            bLocalFolder = EVLAVAN.HR.BLL.BLocalFolder.GetInstance();
            nFolderFailCount = 0;
            nPersonalFolderFailCount = 0;
            nShareDirFailCount = 0;
            nChannelFailCount = 0;
            // At design time only the counters are set. No threads start, no cache or control
            // registry is built and no events are subscribed, so nothing here touches the network
            // or UserToken while hosted in the designer.
            if (SysControl.IsDesigntime())
            {
            }
            else
            {
                _dicContrl = new Dictionary<string, ucFolder>();

                nFolderFailCount = 0;
                // The trees start on the logged-in user's personal folders; ChangeFoder later
                // switches this to another member.
                _selectUid = UserToken.UserId;

                // The first server pull runs on its own thread, so the constructor, and with it
                // GetInstance, returns before folder data has arrived. IsSynchronDataAll turns
                // true only after a pull has succeeded.
                Thread thread = new Thread(SynchronDataAll);
                thread.IsBackground = true;//设置为后台进程，以保证关闭程序时该线程会退出 
                thread.Name = "后台下载文件夹配置";
                thread.Start();

                //加载用户数据
                var task = new System.Threading.Tasks.Task(SynchronChanelsData);
                task.Start();
                // Builds the fixed system nodes that FindSystemMenu and GetChanelMenu look up by
                // id.
                list_menu = CreatFolderTreeNode();

                // Lets a permission change trigger a shared-folder resync.
                EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().UserPermissionChange += AuthorityManage_UserPermissionChange;
            }

        }

        void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            var list = e.ChangeList;
            // Resyncs shared directories only when 204 is in the changed list and IsFirstChange is
            // false; any other change is ignored here.
            if (list.Exists(k => k == 204) && !e.IsFirstChange)
            {
                UpdateShareDir();
            }
        }

        /// <summary>
        /// 获取文件夹管理的对象
        /// </summary>
        /// <returns></returns>
        public static FolderManage GetInstance()
        {

            // Double-checked locking. The unlocked test skips the lock once the instance exists.
            // The second test, inside the lock, stops two threads that both saw null from building
            // two instances, each of which would start its own sync threads and event
            // subscriptions.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new FolderManage();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion

        #region 方法
        #region 数据库操作

        /// <summary>
        /// 根据文件夹serverid获取文件夹client_id
        /// </summary>
        string GetClientId(List<MLocalFolder> list, int id)
        {
            try
            {
                // Resolves a server id to a client id, first from the given list and then from the
                // local store. If the store returns an empty string, the id itself is used as
                // text; for example, id 42 gives "42". Any exception yields an empty string.
                var item = list.Find(k => k.id == id);
                if (item != null)
                {
                    return item.client_id;
                }
                else
                {
                    string efolderID = bLocalFolder.GetClientId(id);
                    return efolderID == string.Empty ? id.ToString() : efolderID;
                }
            }
            catch (Exception ee)
            {
                WebApi.Log("GetClientId:" + ee.ToString());
                return string.Empty;
            }
        }

        #endregion

        #region 设置文件状态数
        /// <summary>
        /// 同步服务器文件夹数据
        /// </summary>
        void SynchronDataAll()
        {
            try
            {
                // Retries by recursion. Each failure (success false, a null response or an
                // exception) adds one to nFolderFailCount and calls the method again. The guard
                // stops once the count passes 3: counts 0, 1, 2 and 3 each send a request, and the
                // fifth call sees 4 and returns, so at most four attempts are made.
                if (nFolderFailCount > 3)
                {
                    return;
                }

                var response = WebApi.GetShareDirAndFolder();
                if (response != null)
                {
                    if (response["success"].Value<bool>() == true)
                    {
                        var list_result = EVLAVAN.HR.Common.Config.JSONStringToList<EVLAVAN.HR.Model.MLocalFolder>(response["result"].ToString());
                        // A null or empty result leaves the store untouched but still counts as
                        // success and resets the counter.
                        if (list_result != null && list_result.Count > 0)
                        {
                            bLocalFolder.AddLocalFolderList(list_result);
                        }
                        nFolderFailCount = 0;
                        // The socket handlers are attached after the first successful pull, and
                        // only once. If all four attempts fail, this instance never handles socket
                        // folder updates.
                        if (!_isSynchronDataAll)
                        {
                            _isSynchronDataAll = true;
                            SocketManage.GetInstance().UpdatePrivateFolder += FolderManage_UpdatePrivateFolder;
                            SocketManage.GetInstance().UpdateShareDir += FolderManage_UpdateShareDir;
                        }
                    }
                    else
                    {
                        nFolderFailCount++;
                        SynchronDataAll();
                    }
                }
                else
                {
                    nFolderFailCount++;
                    SynchronDataAll();
                }

            }
            catch (System.Exception ex)
            {
                nFolderFailCount++;
                SynchronDataAll();
                // The log is written after the nested retries return, so the latest failure is
                // logged first.
                WebApi.Log("SynchronDataAll" + ex.ToString());
            }

        }

        /// <summary>
        /// 更新私人文件夹
        /// </summary>
        void FolderManage_UpdatePrivateFolder(object sender, EventArgs e)
        {
            Config.Log("更新私人文件夹" + sender.ToString());
            try
            {
                // The socket passes the raw message text as sender, and it is parsed here as JSON
                // with success and result fields. A parse failure goes to the catch and is only
                // logged.
                var message = JObject.Parse(sender.ToString());
                if (message["success"].Value<bool>() == true)
                {
                    // Messages without a result object or a uid are dropped without any sync.
                    if (message["result"] == null || message["result"].Count() == 0 || message["result"]["uid"] == null)
                    {
                        return;
                    }
                    //操作人的uid
                    int uid = message["result"]["uid"].Value<int>();
                    // Only a change made by another user triggers a resync. That resync covers
                    // every uid listed in shareuids and goes through UpdatePersonalFolder.
                    if (uid != UserToken.UserId)
                    {

                        //有权限查看简历的用户 需要修改私人文件夹
                        var list = message["result"]["shareuids"].ToObject(typeof(List<int>)) as List<int>;
                        UpdatePersonalFolder(list);
                    }
                }
                else
                {
                    WebApi.Log("接收到简历文件夹更新后 更新私人文件夹请求FolderManage_RefreshUserResume 失败 返回字符串：" + sender.ToString());
                }
            }
            catch (Exception ee)
            {
                WebApi.Log("接收到简历文件夹更新后 更新私人文件夹请求FolderManage_RefreshUserResume 失败 返回字符串：" + sender.ToString() + "  " + ee.ToString());
            }

        }

        /// <summary>
        /// 更新共享文件夹
        /// </summary>
        void FolderManage_UpdateShareDir(object sender, EventArgs e)
        {
            Config.Log("有新的共享文件夹需要更新" + sender.ToString());
            try
            {
                var message = JObject.Parse(sender.ToString());
                if (message["success"].Value<bool>() == true)
                {
                    // An empty result always resyncs. A result with a uid resyncs only when
                    // someone other than the current user made the change. A result without a uid
                    // does nothing.
                    if (message["result"] == null || message["result"].Count() == 0)
                    {
                        UpdateShareDir();
                        return;
                    }
                    if (message["result"]["uid"] != null)
                    {
                        int uid = message["result"]["uid"].Value<int>();
                        if (uid != UserToken.UserId)
                        {
                            UpdateShareDir();
                        }
                    }
                }
                else
                {
                    WebApi.Log("共享文件夹更新 更新共享文件夹请求FolderManage_RefreshUserResume 失败 返回字符串：" + sender.ToString());
                }
            }
            catch (Exception ee)
            {
                WebApi.Log("共享文件夹更新 更新共享文件夹请求FolderManage_RefreshUserResume 失败 返回字符串：" + sender.ToString() + "  " + ee.ToString());
            }

        }

        /// <summary>
        /// 获取文件夹
        /// </summary>
        /// <param name="folderName">文件夹名</param>
        MLocalFolder GetMLocalFolder(string folderName, string folderParentId, int uid, int sort)
        {
            try
            {
                // Builds an unsaved folder of type 1 with a new GUID in N format (32 hex digits,
                // no hyphens), the current team id and the given parent, owner and sort. Nothing
                // is written to the store or sent to the server.
                MLocalFolder folder = new MLocalFolder();
                folder.folderID = System.Guid.NewGuid().ToString("N");
                folder.folderName = folderName;
                folder.folderParentId = folderParentId;
                folder.gid = UserToken.TeamId;
                folder.uid = uid;
                folder.sort = sort;
                folder.type = 1;
                folder.source_id = 0;
                return folder;
            }
            catch (System.Exception ex)
            {
                WebApi.Log("GetMLocalFolder:" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 同步文件夹数据
        /// </summary>
        bool SynchronFolder(List<int> list_selectUid, out List<MLocalFolder> list_remove, out List<MLocalFolder> list_add, out List<MLocalFolderEdit> list_join)
        {
            // The out lists are created before anything else, so every return path hands back
            // empty lists rather than nulls. This includes the early exit after more than three
            // failures.
            list_remove = new List<MLocalFolder>();
            list_add = new List<MLocalFolder>();
            list_join = new List<MLocalFolderEdit>();
            try
            {
                // Uses the same four-attempt recursion as SynchronDataAll. UpdatePersonalFolder
                // resets this counter before each call, so every notification gets fresh attempts.
                if (nPersonalFolderFailCount > 3)
                {
                    return false;
                }
                // One request covers all uids, joined with commas; for example, [3, 8] is sent as
                // "3,8".
                var response = WebApi.GetPersonalFolder(string.Join(",", list_selectUid));
                if (response != null)
                {
                    if (response["success"].Value<bool>() == true)
                    {
                        var list_result = EVLAVAN.HR.Common.Config.JSONStringToList<EVLAVAN.HR.Model.MLocalFolder>(response["result"].ToString());
                        foreach (int selectUid in list_selectUid)
                        {
                            // For each uid, the local folders are compared with that uid's server
                            // folders, using MLocalFolderEquality to decide which ones match.
                            var list = bLocalFolder.QueryFolder(selectUid, false);
                            var list_new = list_result.Where(k => k.uid == selectUid).ToList();
                            //两个列表做差集和交集
                            if (list_new != null)
                            {
                                List<MLocalFolder> differenceList = new List<MLocalFolder>();//差集
                                List<MLocalFolder> differenceListReverse = new List<MLocalFolder>();//逆差集
                                //获取两个集合的差集
                                differenceList = list.Except(list_new, new MLocalFolderEquality()).ToList();
                                //获取两个集合的逆差集
                                differenceListReverse = list_new.Except(list.Where(k => k.has_auth).ToList(), new MLocalFolderEquality()).ToList();
                                //获取两个集合的交集
                                var intersectList = list_new.Intersect(list, new MLocalFolderEquality()).ToList();
                                //变更排序
                                if (selectUid == SelectUid)
                                {
                                    // Pairs server and local rows by server id and records the old
                                    // and new sort, parent and auth. UpdatePersonalFolder uses
                                    // these to tell moves, re-sorts and lost access apart.
                                    list_join = list_new.Join(list, newList => newList.id, oldList => oldList.id, (newList, oldList) =>
                                    {
                                        return new MLocalFolderEdit
                                        {
                                            id = newList.id,
                                            oldSort = oldList.sort,
                                            newSort = newList.sort,
                                            oldPid = oldList.pid,
                                            newPid = newList.pid,
                                            old_has_auth = oldList.has_auth,
                                            new_has_auth = newList.has_auth,
                                            client_id = newList.client_id
                                        };
                                    }).ToList();

                                    list_remove = differenceList;
                                    list_add = differenceListReverse;
                                }
                                // The differences for every uid are saved, but only the selected
                                // uid's lists go back to the caller. Example: local {A, B, C
                                // without has_auth} and server {B, C, D}. A is removed, C and D
                                // are added because a local copy without auth does not count as
                                // present, and B and C are updated from the server rows.
                                bLocalFolder.AddLocalFolderList(differenceListReverse);
                                bLocalFolder.RemoveFolder(differenceList);
                                bLocalFolder.UpdateList(intersectList);
                            }
                        }
                        // Success resets the counter and returns true, even when some uid had no
                        // server folders.
                        nPersonalFolderFailCount = 0;
                        return true;

                    }
                    else
                    {
                        nPersonalFolderFailCount++;
                        // Each retry reassigns all three out lists from scratch, so results from a
                        // failed attempt are not kept.
                        return SynchronFolder(list_selectUid, out list_remove, out list_add, out list_join);
                    }
                }
                else
                {
                    nPersonalFolderFailCount++;
                    return SynchronFolder(list_selectUid, out list_remove, out list_add, out list_join);
                }

            }
            catch (System.Exception ex)
            {
                nPersonalFolderFailCount++;
                bool retry = SynchronFolder(list_selectUid, out list_remove, out list_add, out list_join);
                WebApi.Log("GetMyFolder:" + ex.ToString());
                return retry;
            }
        }

        /// <summary>
        /// 同步文件夹数据
        /// </summary>
        bool SynchronShareDir(out List<MLocalFolder> list_remove, out List<MLocalFolder> list_add, out List<MLocalFolderEdit> list_join)
        {
            list_remove = new List<MLocalFolder>();
            list_add = new List<MLocalFolder>();
            list_join = new List<MLocalFolderEdit>();
            try
            {
                // Runs the same comparison as SynchronFolder on the single list of shared
                // directories and always returns all three outputs. nShareDirFailCount limits it
                // to four attempts.
                if (nShareDirFailCount > 3)
                {
                    return false;
                }
                var response = WebApi.GetShareDir();
                if (response != null)
                {
                    if (response["success"].Value<bool>() == true)
                    {
                        var list_new = EVLAVAN.HR.Common.Config.JSONStringToList<EVLAVAN.HR.Model.MLocalFolder>(response["result"].ToString());
                        var list = bLocalFolder.QueryShareDir(false);
                        // If the result cannot be turned into a list, nothing changes and control
                        // falls through to return false, without counting a failure.
                        if (list_new != null)
                        {
                            list_remove = list.Except(list_new, new MLocalFolderEquality()).ToList();
                            list_add = list_new.Except(list.Where(k => k.has_auth).ToList(), new MLocalFolderEquality()).ToList();
                            var intersectList = list_new.Intersect(list, new MLocalFolderEquality()).ToList();
                            list_join = list_new.Join(list,newList=> newList.id, oldList => oldList.id, (newList, oldList) =>
                            {
                                return new MLocalFolderEdit
                                {
                                    id = newList.id,
                                    oldSort = oldList.sort,
                                    newSort = newList.sort,
                                    oldPid = oldList.pid,
                                    newPid = newList.pid,
                                    old_has_auth = oldList.has_auth,
                                    new_has_auth = newList.has_auth,
                                    client_id = newList.client_id
                                };
                            }).ToList();
                            // The order is add, then remove, then update. All three lists come
                            // from one snapshot of the store, taken before any of them is written.
                            bLocalFolder.AddLocalFolderList(list_add);
                            bLocalFolder.RemoveFolder(list_remove);
                            bLocalFolder.UpdateList(intersectList);
                            nShareDirFailCount = 0;
                            return true;
                        }
                    }
                    else
                    {
                        nShareDirFailCount++;
                        return SynchronShareDir(out list_remove, out list_add, out list_join);
                    }
                }
                else
                {
                    nShareDirFailCount++;
                    return SynchronShareDir(out list_remove, out list_add, out list_join);
                }

            }
            catch (System.Exception ex)
            {
                nShareDirFailCount++;
                bool retry = SynchronShareDir(out list_remove, out list_add, out list_join);
                WebApi.Log("SynchronShareDir:" + ex.ToString());
                return retry;
            }
            return false;
        }

        #endregion

        #region 渠道公共方法
        /// <summary>
        /// 同步渠道数据
        /// </summary>
        void SynchronChanelsData()
        {
            try
            {
                // Uses the same four-attempt recursion as the folder syncs. Each channel from the
                // server is added to the local channel store.
                if (nChannelFailCount > 3)
                {
                    return;
                }
                var response = WebApi.GetChannelUserList();
                if (response != null)
                {
                    if (response["success"].Value<bool>() == true)
                    {

                        var list_result = EVLAVAN.HR.Common.Config.JSONStringToList<EVLAVAN.HR.Model.MUserChannel>(response["result"].ToString());
                        if (list_result != null)
                        {
                            foreach (var item in list_result)
                            {
                                userChannelBLL.Add(item);
                            }
                        }

                        nChannelFailCount = 0;
                        // Replaces the node's list with a BindingList over the whole local channel
                        // query, so views bound to it get change notifications from the Add and
                        // Remove calls below.
                        var list_channel = new BindingList<MUserChannel>(userChannelBLL.Query(false));
                        var channelMenu = FindSystemMenu((-9912).ToString());
                        channelMenu.UserChannels = list_channel;
                    }
                    else
                    {
                        nChannelFailCount++;
                        SynchronChanelsData();
                    }
                }
                else
                {
                    nChannelFailCount++;
                    SynchronChanelsData();
                }

            }
            catch (System.Exception ex)
            {
                nChannelFailCount++;
                SynchronChanelsData();
                WebApi.Log("SynchronChanelsData" + ex.ToString());
            }

        }
        /// <summary>
        /// 添加渠道
        /// </summary>
        public MUserChannel AddChannelByJson(string json)
        {
            try
            {
                // Parses one channel from JSON and appends it to the -9912 node's list. A parse
                // error, or a node or list that is not set up yet, ends in the catch and returns
                // null. The channel is not written to the channel store here.
                var list_new = EVLAVAN.HR.Common.Config.JSONStringToT<EVLAVAN.HR.Model.MUserChannel>(json);

                var channelMenu = FindSystemMenu((-9912).ToString());
                channelMenu.UserChannels.Add(list_new);
                return list_new;
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// 添加渠道
        /// </summary>
        public MUserChannel AddChannel(MUserChannel item)
        {
            try
            {
                // Appends an existing channel object to the -9912 node's list. Null comes back
                // only when that step throws.
                var channelMenu = FindSystemMenu((-9912).ToString());
                channelMenu.UserChannels.Add(item);
                return item;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// 删除渠道
        /// </summary>
        public MUserChannel DeleteChannelByJson(string json)
        {
            try
            {
                MUserChannel channel = null;
                var message = JObject.Parse(json);
                // Expects a JSON object with user_channel_id. When the field is missing, the
                // result is null and nothing is removed.
                if (message != null && message["user_channel_id"] != null)
                {
                    int user_channel_id = message["user_channel_id"].Value<int>();
                    channel = DeleteChannel(user_channel_id);
                }
                return channel;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 删除渠道
        /// </summary>
        public MUserChannel DeleteChannel(int id)
        {
            try
            {
                // The channel is read from the local store and removed from the node's list. The
                // list compares items with MUserChannel's equality, so only an item equal to the
                // stored one is taken out. The store record itself stays.
                MUserChannel channel = userChannelBLL.Query(id);
                if (channel != null)
                {
                    var channelMenu = FindSystemMenu((-9912).ToString());
                    channelMenu.UserChannels.Remove(channel);
                }
                return channel;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取文件夹管理菜单
        /// </summary>
        /// <returns></returns>
        public List<FolderTreeNode_new> GetChanelMenu()
        {
            // Builds the flat menu in display order: the -9902 section and its -9912 child, a copy
            // of -9906, then -9904, another copy, -9933 and -9903. After them come the shared
            // directories the user may see, a third copy, the -1 node and the selected user's
            // accessible personal folders. Each copy is a new node whose name is set to the id of
            // the section it follows. The copies are not added to the cache.
            List<FolderTreeNode_new> list = new List<FolderTreeNode_new>();
            list.Add(FindSystemMenu((-9902).ToString()));
            list.Add(FindSystemMenu((-9912).ToString()));
            FolderTreeNode_new qiufuzu = new FolderTreeNode_new();
            qiufuzu.SetValues(FindSystemMenu((-9906).ToString()));
            qiufuzu.name = (-9902).ToString();
            list.Add(qiufuzu);
            list.Add(FindSystemMenu((-9904).ToString()));
            FolderTreeNode_new wodezu = new FolderTreeNode_new();
            wodezu.SetValues(FindSystemMenu((-9906).ToString()));
            wodezu.name = (-9904).ToString();
            list.Add(wodezu);

            list.Add(FindSystemMenu((-9933).ToString()));
            list.Add(FindSystemMenu((-9903).ToString()));


            // Each directory is taken from the node cache, or wrapped and cached, so repeated
            // calls return the same node objects.
            var List_folder = bLocalFolder.QueryShareDirHasAuth();
            if (List_folder != null && List_folder.Count > 0)
            {
                foreach (var folder in List_folder)
                {
                    var item = folder;
                    list.Add(GetFolderTreeNode(item));
                }
            }

            FolderTreeNode_new myResume = new FolderTreeNode_new();
            myResume.SetValues(FindSystemMenu((-9906).ToString()));
            myResume.name = (-9903).ToString();
            list.Add(myResume);

            list.Add(FindSystemMenu((-1).ToString()));
            // Personal folders follow the selected uid, which is not always the logged-in user.
            var List_myFolder = bLocalFolder.QueryFolderHasAuth(_selectUid);
            if (List_myFolder != null && List_myFolder.Count > 0)
            {
                foreach (var folder in List_myFolder)
                {
                    var item = folder;
                    list.Add(GetFolderTreeNode(item));
                }
            }
            return list;
        }



        /// <summary>
        /// 获取文件夹管理菜单
        /// </summary>
        /// <returns></returns>
        public FolderTreeNode_new GetFolderTreeNode(MLocalFolder item)
        {
            // Looks up the cache by client id. The lookup is repeated under the lock before a node
            // is created, so two threads asking for the same folder end up with one node.
            var folder = list_menu.Find(k => k.id == item.folderID);
            if (folder != null)
            {
                return folder;
            }
            lock (locker)
            {
                folder = list_menu.Find(k => k.id == item.folderID);
                if (folder != null)
                {
                    return folder;
                }
                // A new node is level 2. A type 2 folder whose server parent is -1 is placed under
                // "-9903"; every other folder keeps its client parent id. isFolder is true only
                // for type 1. Example: type 2 with pid -1 gets pid "-9903", while type 1 with
                // folderParentId "-1" keeps "-1".
                folder = new FolderTreeNode_new
                {
                    id = item.folderID,
                    pid = item.type == 2 && item.pid == -1 ? (-9903).ToString() : item.folderParentId,
                    name = item.folderName,
                    leve = 2,
                    source_id = item.source_id,
                    type = item.type,
                    account_type = item.account_type,
                    folderId = item.folderID,
                    isFolder = item.type == 1 ? true : false,
                    nor_icon = item.GetFolderIcon(true),
                    sel_icon = item.GetFolderIcon(false),
                    folder = item,
                };
                // Cached, so later lookups by this client id return this same node.
                list_menu.Add(folder);
                return folder;
            }
        }
        public FolderTreeNode_new FindSystemMenu(string id)
        {
            try
            {
                // Looks in the node cache first, then in the local store by client id, and wraps
                // what it finds. A miss and any exception both give null, so callers that
                // dereference the result depend on their own try blocks.
                var folder = list_menu.Find(k => k.id == id);
                if (folder != null)
                {

                    return folder;
                }
                else
                {
                    var item = bLocalFolder.QueryById(id);
                    if (item != null)
                    {
                        return GetFolderTreeNode(item);
                    }
                }
            }
            catch
            {
            }
            return null;
        }


        /// <summary>
        /// 文件夹的服务器ID；没有服务器ID（只在本地）时为 -9900
        /// </summary>
        public int GetIdToFolder(string folderid, int type)
        {
            FolderTreeNode_new node = FindFolderTreeNode(folderid);
            // Example: a node whose folder is type 1 with serverID 57 gives 57 when asked for type
            // 1. It gives -9900 for type 2, for a folder with serverID 0, and for a system node
            // with no folder.
            return node != null && node.folder != null && node.folder.type == type && node.folder.serverID > 0 ? node.folder.serverID : -9900;
        }

        public FolderTreeNode_new FindFolderTreeNode(string folderid)
        {
            try
            {
                // An empty id returns null before the cache is searched. Otherwise the lookup
                // order is the same as in FindSystemMenu.
                if (folderid == string.Empty)
                {
                    return null;
                }
                var folder = list_menu.Find(k => k.id == folderid);
                if (folder != null)
                {
                    return folder;
                }
                else
                {
                    var item = bLocalFolder.QueryById(folderid);
                    if (item != null)
                    {
                        return GetFolderTreeNode(item);
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        public FolderTreeNode_new FindFolderTreeNodeByChannelId(int id)
        {
            try
            {
                // Only nodes that wrap a folder can match a channel id, so system nodes are
                // skipped.
                var folder = list_menu.Find(k => k.folder != null && k.folder.channel_id == id);
                if (folder != null)
                {
                    return folder;
                }
                else
                {
                    var item = bLocalFolder.QueryByChannelId(id);
                    if (item != null)
                    {
                        return GetFolderTreeNode(item);
                    }
                }
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// 获取文件夹渠道
        /// </summary>
        /// <returns></returns>
        public List<MUserChannel> FindChannels()
        {
            try
            {
                // Returns null on any store error, so callers have to handle a null list.
                var list = userChannelBLL.Query(false);
                return list;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// 获取文件夹管理菜单
        /// </summary>
        /// <returns></returns>
        public FolderTreeNode_new GetFolderById(int id)
        {
            // Maps a server id to its client id through the store, then finds or builds the node.
            // An empty client id makes FindFolderTreeNode return null.
            return FindFolderTreeNode(bLocalFolder.GetClientId(id));
        }
        #endregion

        #region 文件夹公共方法

        List<FolderTreeNode_new> CreatFolderTreeNode()
        {
            // Fixed system nodes with negative string ids. Top-level nodes name -9901 as their
            // parent, but no -9901 node is in the list. -9912 is the only nested node, placed
            // under -9902. Only -1 and -9905 set isFolder. Both -9903 and -1 carry folderId "-1".
            List<FolderTreeNode_new> list_menu = new List<FolderTreeNode_new>();
            list_menu.Add(new FolderTreeNode_new
            {
                id = (-9902).ToString(),
                pid = (-9901).ToString(),
                name = SystemMenu.渠道管理.ToString(),
                leve = 1,
                source_id = 0,
                type = 10,
                type_select = 5,
                cate = 0,
                folderId = "",
            });

            list_menu.Add(new FolderTreeNode_new
            {
                id = (-9912).ToString(),
                pid = (-9902).ToString(),
                name = SystemMenu.青英组.ToString(),
                leve = 2,
                source_id = 0,
                type = 10,
                type_select = 5,
                cate = 0,
                folderId = "",
            });

            list_menu.Add(new FolderTreeNode_new
            {
                id = (-9904).ToString(),
                pid = (-9901).ToString(),
                name = SystemMenu.共享简历.ToString(),
                leve = 1,
                source_id = 0,
                type = 0,
                type_select = 1,
                cate = 0,
                folderId = "",
                nor_icon = Resources.left_column_ic_resume_nor,
                sel_icon = Resources.left_column_ic_resume_nor,
            });

            list_menu.Add(new FolderTreeNode_new
            {
                id = (-9933).ToString(),
                pid = (-9901).ToString(),
                name = SystemMenu.其他简历.ToString(),
                leve = 1,
                source_id = 0,
                type = 11,
                type_select = 0,
                cate = 0,
                folderId = "",
            });


            list_menu.Add(new FolderTreeNode_new
            {
                id = (-9903).ToString(),
                pid = (-9901).ToString(),
                name = SystemMenu.我的资料.ToString(),
                leve = 1,
                source_id = 0,
                type = 3,
                type_select = 2,
                cate = 0,
                folderId = (-1).ToString(),
                nor_icon = null,
                sel_icon = null,
            });
            list_menu.Add(new FolderTreeNode_new
            {
                id = (-9906).ToString(),
                pid = (-9901).ToString(),
                name = "",
                leve = 1,
                type = 8,
                cate = 0,
                folderId = "",
            });

            list_menu.Add(new FolderTreeNode_new
            {
                id = (-1).ToString(),
                pid = (-9901).ToString(),
                name = SystemMenu.我的简历.ToString(),
                leve = 1,
                source_id = 0,
                type = 6,
                type_select = 0,
                cate = 0,
                folderId = "-1",
                nor_icon = Resources.left_column_ic_folder_nor,
                sel_icon = Resources.left_column_ic_folder_sel,
                isFolder = true
            });

            list_menu.Add(new FolderTreeNode_new
            {
                id = (-9905).ToString(),
                pid = (-9901).ToString(),
                name = SystemMenu.下载中心.ToString(),
                leve = 1,
                source_id = 0,
                type = 9,
                type_select = 0,
                cate = 0,
                folderId = "all_resume",
                nor_icon = Resources.left_column_ic_delete_nor_2x,
                sel_icon = Resources.left_column_ic_delete_sel_2x,
                isFolder = true
            });
            return list_menu;
        }
        /// <summary>
        /// 获取默认文件夹名  如果文件夹名
        /// </summary>
        /// <returns>新文件夹名</returns>
        public string GetFolderDefaultName(List<MLocalFolder> list_MyFolder, string folderParentId, string folderName, int n = 0)
        {
            // Adds a numeric suffix until no sibling under the same parent has the name. Example:
            // with "Resumes" and "Resumes(1)" already taken, n goes 0, 1, 2 and "Resumes(2)" is
            // returned. The recursion depth equals the number of taken names. On an exception, the
            // last candidate tried is returned.
            string newName = folderName;
            try
            {
                if (n > 0)
                {
                    newName = folderName + "(" + n + ")";
                }

                if (list_MyFolder.Exists(k => k.folderParentId == folderParentId && k.folderName == newName))
                {
                    n++;
                    return GetFolderDefaultName(list_MyFolder, folderParentId, folderName, n);
                }
                else
                {
                    return newName;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FolderManage.GetFolderDefaultName" + ex.ToString());
                return newName;
            }

        }

        /// <summary>
        /// 获取选中节点
        /// </summary>
        /// <returns></returns>
        public DSkinTreeViewNode GetSelectNode(DSkin.Common.Collection<DSkinTreeViewNode> Nodes, FolderTreeNode_new selectFolder)
        {
            return GetSelectNode(Nodes, selectFolder.id);
        }

        /// <summary>
        /// 获取选中节点
        /// </summary>
        /// <returns></returns>
        public DSkinTreeViewNode GetNodeById(DSkinTreeView tv, string id)
        {
            // Searches every node of the tree at once through AllNodes. Nodes are named
            // "tvi_resume_" plus the folder id, for example "tvi_resume_-1".
            List<DSkinTreeViewNode> list = tv.AllNodes.ToList();
            DSkinTreeViewNode node = list.Find(k => k.Name == "tvi_resume_" + id);
            return node;
        }

        /// <summary>
        /// 获取选中节点
        /// </summary>
        /// <returns></returns>
        public DSkinTreeViewNode GetSelectNode(DSkin.Common.Collection<DSkinTreeViewNode> Nodes, string Id)
        {
            // Checks the whole current level first, then descends child by child and returns the
            // first match. An empty collection ends that branch with null.
            if (Nodes.Count > 0)
            {
                var finde = Nodes.Find(k => k.Name == "tvi_resume_" + Id);
                if (finde != null)
                {
                    return finde;
                }
                else
                {
                    foreach (DSkinTreeViewNode node in Nodes)
                    {
                        finde = GetSelectNode(node.Nodes, Id);
                        if (finde != null)
                        {
                            return finde;
                        }
                    }
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 如果使用WebSocket同步私人文件夹 当文件夹查看权限有更新时  修改私人文件夹
        /// </summary>
        internal void UpdatePersonalFolder(List<int> list_selectUid)
        {
            List<MLocalFolder> list_remove = new List<MLocalFolder>();
            List<MLocalFolder> list_add = new List<MLocalFolder>();
            List<MLocalFolderEdit> list_join = new List<MLocalFolderEdit>();
            // Resetting the failure count gives this update its own four attempts, even after
            // earlier failures.
            nPersonalFolderFailCount = 0;
            var result = SynchronFolder(list_selectUid, out list_remove, out list_add, out list_join);
            foreach (var selectUid in list_selectUid)
            {
                // Trees change only when the sync succeeded and the selected uid is among the
                // changed uids, because the out lists describe only that uid.
                if (selectUid == _selectUid && result)
                {
                    foreach (var item in list_remove)
                    {
                        DeleteFolder(item.folderID);
                    }
                    var list_pid = new List<string>();
                    // New folders are grouped by their top-most ancestor that is not new itself
                    // (see GetPPid). A new subtree is therefore inserted once under its existing
                    // parent, not once per folder.
                    foreach (var item in list_add)
                    {
                        list_pid.Add(GetPPid(list_add, item.folderParentId));
                    }
                    foreach (var pid in list_pid.Distinct())
                    {
                        // Each insert call receives the whole list_add together with one parent
                        // id.
                        InsertFolderList(list_add, pid); ;
                    }

                    foreach (var item in list_join)
                    {
                        // A folder that is still visible is moved when its server parent changed;
                        // one that lost auth is removed from the trees. The moved folder's client
                        // id is looked up in list_remove first, then in the store.
                        if (item.new_has_auth)
                        {
                            if (item.newPid != item.oldPid)
                            {
                                string client_id = GetClientId(list_remove, item.id);
                                MoveFolder(client_id, bLocalFolder.GetClientId(item.newPid));
                            }
                        }
                        else
                        {
                            //删除节点
                            DeleteFolder(item.client_id);
                        }
                    }

                    // Each parent with a child that was re-sorted or newly granted is re-ordered
                    // once. Example: two changed children under server parent 10 give a single
                    // FolderOrderBySort call for 10's client id.
                    var list = list_join.Where(k => k.newSort != k.oldSort || (k.new_has_auth && !k.old_has_auth)).Select(k => k.newPid).ToList().Distinct();
                    foreach (var pid in list)
                    {
                        FolderOrderBySort(bLocalFolder.GetClientId(pid));
                    }

                }
            }
        }

        /// <summary>
        /// 如果使用WebSocket同步共享文件夹 当文件夹查看权限有更新时  修改共享文件夹
        /// </summary>
        internal void UpdateShareDir()
        {
            List<MLocalFolder> list_remove = new List<MLocalFolder>();
            List<MLocalFolder> list_add = new List<MLocalFolder>();
            List<MLocalFolderEdit> list_join = new List<MLocalFolderEdit>();
            nShareDirFailCount = 0;
            // Same replay as UpdatePersonalFolder, but for shared directories and without the
            // selected-user check. Any parent id equal to the shared-root id is redirected to
            // "-9903", both for inserts and for re-sorting.
            var result = SynchronShareDir(out list_remove, out list_add, out list_join);
            //只要结果成功 就更新列表 以为更新的时候可能是主账本的文件夹更新
            if (result)
            {
                foreach (var item in list_remove)
                {
                    DeleteFolder(item.folderID);
                }
                var list_pid = new List<string>();
                foreach (var item in list_add)
                {
                    list_pid.Add(GetPPid(list_add, item.folderParentId));
                }
                foreach (var pid in list_pid.Distinct())
                {
                    var _p_id = pid;
                    if (_p_id == ((int)FolderPIDType.共享根目录).ToString())
                    {
                        _p_id = (-9903).ToString();
                    }
                    InsertFolderList(list_add, _p_id); ;
                }
                foreach (var item in list_join)
                {
                    if (item.new_has_auth)
                    {
                        if (item.newPid != item.oldPid)
                        {
                            string client_id = GetClientId(list_remove, item.id);
                            MoveFolder(client_id, bLocalFolder.GetClientId(item.newPid));
                        }
                    }
                    else
                    {
                        //删除节点
                        DeleteFolder(item.client_id);
                    }
                }
                var list = list_join.Where(k => k.newSort != k.oldSort || (k.new_has_auth && !k.old_has_auth)).Select(k => k.newPid).ToList().Distinct();
                foreach (var pid in list)
                {
                    var cid = bLocalFolder.GetClientId(pid);
                    if (cid == ((int)FolderPIDType.共享根目录).ToString())
                    {
                        cid = (-9903).ToString();
                    }
                    FolderOrderBySort(cid);
                }
            }
        }



        /// <summary>
        /// 获取父节点的同级id
        /// </summary>
        /// <returns></returns>
        internal string GetPPid(List<MLocalFolder> list, string pid)
        {
            // Walks up the parent ids while the parent is itself in the list. Example: the list
            // holds X (parent P) and Y (parent X). For Y's parent X it steps to P, which is not in
            // the list, and returns P.
            var finder = list.Find(k => k.folderID == pid);
            if (finder != null)
            {
                return GetPPid(list, finder.folderParentId);
            }
            else
            {
                return pid;
            }
        }



        /// <summary>
        /// 如果使用WebSocket同步私人文件夹 当文件夹变动时  修改私人文件夹
        /// </summary>
        internal bool ChangeFoder(int selectUid)
        {
            // Switches the trees to another member's personal folders. It resyncs that member's
            // folders, empties the personal part of every tree and re-inserts the accessible
            // folders under "-1". Then it stores the uid and relabels the -1 node.
            // UpdatePersonalFolder runs while _selectUid still holds the previous uid, so its own
            // tree updates apply only when the same uid is chosen again; the clear and re-insert
            // rebuild the trees either way.
            try
            {
                //先更新私人文件夹
                List<int> list_selectUid = new List<int>();
                list_selectUid.Add(selectUid);
                UpdatePersonalFolder(list_selectUid);
                var myResumeMenu = FindSystemMenu((-1).ToString());
                var List_myFolder = bLocalFolder.QueryFolderHasAuth(selectUid);
                // Clearing before re-inserting keeps the previous member's folders from staying in
                // the trees.
                ClearMyFolder();
                if (List_myFolder != null && List_myFolder.Count > 0)
                {
                    InsertFolderList(List_myFolder, (-1).ToString());
                }
                else
                {
                    Console.WriteLine("操作失败");
                }

                this._selectUid = selectUid;
                if (selectUid == UserToken.UserId)
                {
                    // The -1 node reads 我的资料 for the logged-in user, or the member's name plus 的资料
                    // for anyone else, the same root labels GetPath uses.
                    myResumeMenu.name = SystemMenu.我的资料.ToString();
                }
                else
                {
                    myResumeMenu.name = string.Format("{0}的资料", TeamManage.GetInstance().GetMemberName(selectUid));
                }
            }
            catch (Exception ee)
            {
                WebApi.Log("仓库简历管理 当文件夹变动时 修改私人文件夹失败" + ee.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// 根据账号服务器获取文件夹列表 插入简历文件夹管理
        /// </summary>
        public void BindAccountCreateFolder(int serverid, List<MLocalFolder> list)
        {
            var list_add = new List<MLocalFolder>();
            // Adds or updates the account's folders by server id in sort order and collects the
            // new ones. The new folders are inserted under the node for serverid. If no node is
            // found, the store is still updated, but the trees and the channel count are not.
            list = list.OrderBy(k => k.sort).ToList();
            foreach (var item in list)
            {
                var _lf = bLocalFolder.QueryById(item.id);
                if (_lf != null)
                {
                    bLocalFolder.UpdateLocalFolder(item);
                }
                else
                {
                    bLocalFolder.AddFolder(item);
                    list_add.Add(item);
                }
            }
            var folder = GetFolderById(serverid);
            if (folder != null)
            {
                if (list_add.Count > 0)
                {
                    InsertFolderList(list_add, folder.id);
                }

                if (folder.folder != null)
                {
                    // Every call adds one to channel_count, even when all folders already existed,
                    // and then rebuilds the remarks from the new count.
                    folder.folder.channel_count += 1;
                    folder.folder.remarks = GetRemark(folder.folder);
                    bLocalFolder.UpdateLocalFolder(folder.folder);
                }
            }
        }

        /// <summary>
        /// 添加私有文件夹
        /// </summary>
        internal MLocalFolder CreatePersonalFolder(FolderTreeNode_new folderParent, string folderName, out string erromsg)
        {
            // Creates the folder on the server first and saves it locally only on success. The
            // owner is the selected uid, so a folder made while viewing another member belongs to
            // that member. A parent without a folder, such as a system node, gives parentserverId
            // -1.
            erromsg = string.Empty;
            EVLAVAN.HR.Model.MLocalFolder folder = new EVLAVAN.HR.Model.MLocalFolder();
            // The client id uses the default GUID format with hyphens, unlike the N format in
            // GetMLocalFolder.
            folder.folderID = System.Guid.NewGuid().ToString();
            folder.folderParentId = folderParent.folderId;
            folder.uid = GetInstance().SelectUid;
            folder.gid = UserToken.TeamId;
            folder.parentserverId = folderParent.folder == null ? -1 : folderParent.folder.serverID;
            folder.type = (int)FolderType.私有文件夹;
            folder.folderName = bLocalFolder.GetFolderDefaultName(folderParent.folderId, folderName, folder.type);
            folder.sort = bLocalFolder.GetMaxSort(folderParent.folderId, folder.type);
            var response = EVLAVAN.HR._2haoZP.Common.WebApi.CreatePersonalFolder(folder.pid, folder.folderName, folder.sort, folder.client_id, folder.uid);
            if (response["success"].Value<bool>() == true)
            {
                // The server's new id is set before saving. The folder is inserted under the
                // parent node's id, not its folderId.
                folder.id = response["result"].Value<int>();
                bLocalFolder.AddFolder(folder);
                var list_add = new List<MLocalFolder>();
                list_add.Add(folder);
                InsertFolderList(list_add, folderParent.id);
                return folder;

            }
            else
            {
                // Shows the server's errorMsg if there is one, otherwise a fixed message.
                erromsg = response["errorMsg"] == null ? "创建文件夹失败" : response["errorMsg"].Value<string>();
                return null;
            }

        }

        /// <summary>
        /// 添加共享文件夹
        /// </summary>
        internal MLocalFolder CreateShareFolder(FolderTreeNode_new folderParent, string folderName, out string erromsg)
        {
            erromsg = string.Empty;
            // A shared folder needs a real parent folder. System nodes are rejected with a message
            // before any request is sent. Unlike personal folders, the owner is always the
            // logged-in user.
            if (folderParent.folder == null)
            {
                erromsg = "共享文件夹下必须上级文件夹";
                return null;
            }
            EVLAVAN.HR.Model.MLocalFolder folder = new EVLAVAN.HR.Model.MLocalFolder();
            folder.folderID = System.Guid.NewGuid().ToString();
            folder.folderParentId = folderParent.folderId;
            folder.uid = UserToken.UserId;
            folder.gid = UserToken.TeamId;
            folder.parentserverId = folderParent.folder.serverID;
            folder.type = (int)FolderType.共享文件夹;
            folder.folderName = bLocalFolder.GetFolderDefaultName(folderParent.folderId, folderName, folder.type);
            folder.sort = bLocalFolder.GetMaxSort(folderParent.folderId, folder.type);
            var response = EVLAVAN.HR._2haoZP.Common.WebApi.CreateShareFolder(folder.pid, folder.folderName, folder.sort, folder.client_id);
            if (response["success"].Value<bool>() == true)
            {
                folder.id = response["result"].Value<int>();
                bLocalFolder.AddFolder(folder);
                var list_add = new List<MLocalFolder>();
                list_add.Add(folder);
                InsertFolderList(list_add, folderParent.id);
                return folder;
            }
            else
            {
                erromsg = response["errorMsg"] == null ? "创建文件夹失败" : response["errorMsg"].Value<string>();
                return null;
            }
        }
        /// <summary>
        /// 获取是否具有文件夹的选中权限
        /// </summary>
        /// <returns></returns>
        internal bool IsFolderPermission(int foder_id)
        {
            // An id that no node or stored folder matches gives false.
            var item = GetFolderById(foder_id);
            if (item == null)
            {
                return false;
            }
            return IsFolderPermission(item);
        }
        /// <summary>
        /// 获取是否具有文件夹的选中权限
        /// </summary>
        /// <returns></returns>
        internal bool IsFolderPermission(FolderTreeNode_new folder)
        {
            // System nodes with no folder are always allowed. A shared folder passes with
            // ViewAllSharedDir, else when see_by_all is 1, else by its has_auth. Any other type
            // passes with ViewPersonalFolders or when the logged-in user owns it. Example: a
            // shared folder with see_by_all 0 and has_auth false, for a user without
            // ViewAllSharedDir, gives false.
            bool hasPermission = false;
            if (folder.folder != null)
            {
                if (folder.folder.type == (int)FolderType.共享文件夹)
                {
                    if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewAllSharedDir))
                    {
                        hasPermission = true;
                    }
                    else
                    {
                        if (folder.folder.see_by_all == 1)
                        {
                            hasPermission = true;
                        }
                        else
                        {
                            hasPermission = folder.folder.has_auth;
                        }
                    }
                }
                else
                {
                    if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewPersonalFolders))
                    {
                        hasPermission = true;
                    }
                    else
                    {
                        if (folder.folder.uid == UserToken.UserId)
                        {
                            hasPermission = true;
                        }
                    }
                }
            }
            else
            {
                hasPermission = true;
            }
            return hasPermission;
        }
        #endregion

        #region UI
        public void AddTreeViewContrl(ucFolder ctl, string guid)
        {
            if (SysControl.IsDesigntime())
            {
            }
            else
            {
                // Registers a control once per guid. A null or disposed control, or a guid already
                // present, changes nothing.
                if (ctl == null || ctl.IsDisposed)
                {
                    return;
                }
                if (!_dicContrl.ContainsKey(guid))
                {
                    // Disposal unregisters the control through ctl.guid, so the guid passed here
                    // must equal the control's own guid. Otherwise the entry stays behind, where
                    // the broadcasts skip it because it is disposed.
                    ctl.Disposed += ctl_Disposed;
                    _dicContrl.Add(guid, ctl);
                }
            }

        }

        /// <summary>
        /// 控件释放事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctl_Disposed(object sender, EventArgs e)
        {
            ucFolder ctl = sender as ucFolder;
            DeleteTreeViewContrl(ctl.guid);
        }

        public void DeleteTreeViewContrl(string guid)
        {
            if (_dicContrl.ContainsKey(guid))
            {
                _dicContrl.Remove(guid);
            }
        }

        /// <summary>
        /// 设置选中文件夹
        /// </summary>
        public void SetSelectFolder(FolderTreeNode_new selectFolder)
        {
            // Each broadcast method forwards the same call to every registered control that is not
            // disposed. The dictionary is being enumerated, so no control may register or
            // unregister during one of these calls.
            foreach (ucFolder ctl in _dicContrl.Values)
            {
                if (ctl != null && !ctl.IsDisposed)
                {
                    ctl.SetSelectFolder(selectFolder);
                }
            }
        }

        public void InsertFolderList(List<MLocalFolder> list_FolderNew, string pFolderId)
        {
            foreach (ucFolder ctl in _dicContrl.Values)
            {
                if (ctl != null && !ctl.IsDisposed)
                {
                    // pFolderId is passed through unchanged. Callers here give node ids such as
                    // "-1", "-9903" or an ancestor found by GetPPid.
                    ctl.InsertFolderList(list_FolderNew, pFolderId);
                }
            }
        }
        public void DeleteFolder(string folderId)
        {
            foreach (ucFolder ctl in _dicContrl.Values)
            {
                if (ctl != null && !ctl.IsDisposed)
                {
                    ctl.DeleteFolder(folderId);
                }
            }
        }
        public void ClearMyFolder()
        {
            foreach (ucFolder ctl in _dicContrl.Values)
            {
                if (ctl != null && !ctl.IsDisposed)
                {
                    ctl.ClearMyFolder();
                }
            }
        }
        /// <summary>
        /// 拖拽移动
        /// </summary>
        public void SortFolder(string fromFolderId, string toFolderId)
        {
            foreach (ucFolder ctl in _dicContrl.Values)
            {
                if (ctl != null && !ctl.IsDisposed)
                {
                    ctl.SortFolder(fromFolderId, toFolderId);
                }
            }
        }
        /// <summary>
        /// 移动文件夹
        /// </summary>
        public void MoveFolder(string fromFolderId, string toFolderId)
        {
            foreach (ucFolder ctl in _dicContrl.Values)
            {
                if (ctl != null && !ctl.IsDisposed)
                {
                    ctl.MoveFolder(fromFolderId, toFolderId);
                }
            }
        }
        /// <summary>
        /// 拖拽标准化排序
        /// </summary>
        public void FolderOrderBySort(string pid)
        {
            foreach (ucFolder ctl in _dicContrl.Values)
            {
                if (ctl != null && !ctl.IsDisposed)
                {
                    ctl.FolderOrderBySort(pid);
                }
            }
        }
        public string GetFilePath(int folder_id, int status, int folder_type, bool isShowHtml)
        {
            // Builds a readable path for a folder server id. Status 2 or folder id 0 gives the
            // download-center label, -1 gives 我的资料, and positive ids go through GetPath. Any other
            // negative id gives an empty string. With isShowHtml, the parts are joined by HTML
            // button markup instead of a backslash.
            string Division = @"\";
            if (isShowHtml)
            {
                Division = "<input type='button'  class='lable' style='font-size:12px;color:gray' value='>' />";
            }
            string result = string.Empty;

            if (status == 2)
            {
                return FolderTreeNode_new.SystemFolderName(((int)SystemMenu.下载中心).ToString()); 
            }

            if (folder_id == -1)
            {

                result = SystemMenu.我的资料.ToString(); ;
            }
            else if (folder_id == 0)
            {
                result = FolderTreeNode_new.SystemFolderName(((int)SystemMenu.下载中心).ToString()); 
            }
            else if (folder_id > 0)
            {
                var item = bLocalFolder.QueryById(folder_id);
                // If the id is not in the store, GetPath's own lookup misses as well and the
                // result is empty.
                result = GetPath(item, folder_id, folder_type, Division);
            }
            return result;
        }

        /// <summary>
        /// 获取文件夹路径
        /// </summary>
        /// <returns></returns>
        string GetPath(MLocalFolder findFolder, int folderId, int folder_type, string Division)
        {
            // Builds the path from the root down: each level puts its parent's path and the
            // separator in front of its own name. At parent -1, the root label comes from the top
            // ancestor's type and findFolder's owner. Example: "B" (12) under "A" (7) under -1,
            // private and owned by the current user, gives 我的资料\A\B. A missing ancestor returns an
            // empty string, so the path then starts with the separator, as in \B.
            if (folderId == -1)
            {
                if (folder_type == (int)FolderType.私有文件夹)
                {

                    return findFolder.uid == UserToken.UserId ? SystemMenu.我的资料.ToString() : TeamManage.GetInstance().GetMemberName(findFolder.uid) + "的资料";
                }
                else
                {
                    return SystemMenu.共享简历.ToString();
                }
            }
            else
            {
                var item = bLocalFolder.QueryById(folderId);
                if (item != null)
                {
                    string folderName = item.folderName;
                    return GetPath(findFolder, item.parentserverId, item.type, Division) + Division + folderName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
       
        public string GetFolderPath(int folder_id, out Image img)
        {
            // Unknown ids fall back to the download-center label with no icon. Otherwise the
            // folder is wrapped in its cached node.
            var findFolder = bLocalFolder.QueryById(folder_id);
            if (findFolder == null)
            {
                img = null;
                return FolderTreeNode_new.SystemFolderName(((int)SystemMenu.下载中心).ToString()); 
            }
            var folder = GetFolderTreeNode(findFolder);
            return GetFolderPath(folder, out img);
        }

        /// <summary>
        /// 获取文件夹路径
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="img"></param>
        /// <returns></returns>
        public string GetFolderPath(FolderTreeNode_new folder, out Image img)
        {
            img = null;
            img = folder.nor_icon;
            var findFolder = folder.folder;
            string path = string.Empty;

            // Top-level system nodes (parent -9901) and nodes without a folder return their own
            // name and normal icon. Any other node gets a backslash path, and its icon from the
            // folder handed back below.
            if (folder.pid == (-9901).ToString() || findFolder == null)
            {
                path = folder.name;
                return path;
            }
            else
            {
                MLocalFolder pFolder = null;
                path = GetFolderPath(findFolder, findFolder.serverID, findFolder.type, out pFolder);
                img = pFolder.GetFolderIcon(true);
                return path;
            }

        }
        string GetFolderPath(MLocalFolder findFolder, int folderId, int folder_type, out MLocalFolder ppFolder)
        {
            // Every call sets ppFolder to findFolder first, and the innermost call runs last. So
            // ppFolder always comes back as findFolder itself, and the assignment of item before
            // each recursive call is overwritten. The path is built the same way as in GetPath,
            // with a fixed backslash.
            ppFolder = findFolder;
            if (folderId == -1)
            {
                if (folder_type == (int)FolderType.私有文件夹)
                {
                    return findFolder.uid == UserToken.UserId ? SystemMenu.我的资料.ToString() : TeamManage.GetInstance().GetMemberName(findFolder.uid) + "的资料";
                }
                else
                {
                    return SystemMenu.共享简历.ToString();
                }
            }
            else
            {
                var item = bLocalFolder.QueryById(folderId);
                if (item != null)
                {
                    string folderName = item.folderName;
                    ppFolder = item;
                    return GetFolderPath(findFolder, item.parentserverId, item.type, out ppFolder) + @"\" + folderName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 获取文件夹备注
        /// </summary>
        /// <returns></returns>
        public string GetRemark(MLocalFolder folder)
        {
            // Private folders have no remark. A shared folder's remark is built from the owner's
            // name, the viewing rule, and the bound channel count when it is positive. Example:
            // see_by_all 0, user_auth 3 and channel_count 2 give the owner's name,
            // 的共享文件夹；(3)用账本决定查看权限；2个绑定渠道；.
            string remarks = string.Empty;
            if (folder.type == (int)FolderType.私有文件夹)
            {
                return remarks;
            }
            string username = TeamManage.GetInstance().GetMemberName(folder.uid);
            remarks = username + "的共享文件夹；";
            if (folder.see_by_all == 0)
            {
                remarks += string.Format("({0})用账本决定查看权限；", folder.user_auth);
            }
            else
            {
                remarks += "该成员在此共享简历夹仅查看权限；";
            }
            if (folder.channel_count > 0)
            {
                remarks += string.Format("{0}个绑定渠道；", folder.channel_count);
            }
            return remarks;
        }
        #endregion
        #endregion

        #region 文件夹移动、排序、删除
        /// <summary>
        /// 个人文件夹或共享目录与相邻的交换位置（direction：1 上移，2 下移），服务器成功后更新本地排序号
        /// </summary>
        internal bool UpOrDown_MoveFolder(FolderTreeNode_new folder, FolderTreeNode_new folderTo, int direction, out string errMsg)
        {
            // Both nodes must wrap folders. The request carries both server ids and both sort
            // values, and only after it succeeds are the two local sorts swapped and saved; for
            // example, 3 and 5 become 5 and 3. The tree controls are not reordered here.
            errMsg = string.Empty;
            // Shared directories are sorted by their own call.
            JObject obj = folder.folder.type == (int)FolderType.ResumeShare
                ? WebApi.SortShareDir(folder.folder.id, folderTo.folder.sort, folderTo.folder.id, folder.folder.sort)
                : WebApi.SortPersonalFolder(folder.folder.id, folderTo.folder.sort, folderTo.folder.id, folder.folder.sort);
            if (!WebApi.CheckErrorForResult(obj))
            {
                errMsg = obj == null || obj["errorMsg"] == null ? "操作失败" : obj["errorMsg"].ToString();
                return false;
            }
            int temSort = folder.folder.sort;
            folder.folder.sort = folderTo.folder.sort;
            folderTo.folder.sort = temSort;
            bLocalFolder.UpdateLocalFolder(folder.folder);
            bLocalFolder.UpdateLocalFolder(folderTo.folder);
            return true;
        }

        /// <summary>
        /// 个人文件夹或共享目录升一级：成为父文件夹 folderP 的同级，排在最后
        /// </summary>
        internal bool UpLevel_MoveFolder(FolderTreeNode_new folder, FolderTreeNode_new folderP, out string errMsg)
        {
            errMsg = string.Empty;
            // The new sort is GetMaxSort over folderP's siblings, meaning the same parent and type
            // as folderP. The server receives folderP's server parent. folderP must wrap a folder.
            int sort = bLocalFolder.GetMaxSort(folderP.folder.folderParentId, folderP.folder.type);
            JObject obj = folder.folder.type == (int)FolderType.ResumeShare
                ? WebApi.MoveShareDir(folder.folder.id, folderP.folder.pid, sort)
                : WebApi.MovePersonalFolder(folder.folder.id, folderP.folder.pid, sort);
            if (!WebApi.CheckErrorForResult(obj))
            {
                errMsg = obj == null || obj["errorMsg"] == null ? "操作失败" : obj["errorMsg"].ToString();
                return false;
            }
            // On success, the folder takes folderP's client parent, server parent and node parent,
            // so a folder under P, with P under R, ends up under R.
            folder.folder.folderParentId = folderP.folder.folderParentId;
            folder.folder.pid = folderP.folder.pid;
            folder.folder.sort = sort;
            folder.pid = folderP.pid;
            bLocalFolder.UpdateLocalFolder(folder.folder);
            return true;
        }

        /// <summary>
        /// 文件夹操作（删除栏目：删除服务器和本地的文件夹）
        /// </summary>
        internal bool OptionFolder(MLocalFolder folder, OptionFolder option, out string errMsg)
        {
            errMsg = string.Empty;
            // Deletes on the server first. Only after that succeeds is anything removed locally.
            // Tree nodes are not touched here.
            JObject obj = WebApi.DeleteFile(folder.id);
            if (!WebApi.CheckErrorForResult(obj))
            {
                errMsg = obj == null || obj["errorMsg"] == null ? "删除失败" : obj["errorMsg"].ToString();
                return false;
            }
            // The server deletes the sub-folders with the folder, so the local store does too.
            var deleted = GetChildFolders(folder.folderID);
            deleted.Add(folder);
            // The folder and all of its descendants are removed from the local store in one call.
            bLocalFolder.DeleteLocalFolders(deleted);
            return true;
        }

        /// <summary>
        /// 同一父节点下，把 fromFolderId 的节点放到 toFolderId 的位置
        /// </summary>
        public void SortFolderWithParent(DSkinTreeView tv, string fromFolderId, string toFolderId)
        {
            DSkinTreeViewNode from = GetNodeById(tv, fromFolderId);
            DSkinTreeViewNode to = GetNodeById(tv, toFolderId);
            // Works only when both nodes exist and share a parent node; root-level nodes are left
            // alone.
            if (from == null || to == null || from.ParentNode == null || from.ParentNode != to.ParentNode)
            {
                return;
            }
            var nodes = from.ParentNode.Nodes;
            // The target index is read before removal, so a node moved down lands after the target
            // and one moved up lands before it. Example: in [A, B, C], A onto C gives [B, C, A],
            // and C onto A gives [C, A, B].
            int index = nodes.IndexOf(to);
            nodes.Remove(from);
            nodes.Insert(index, from);
        }

        /// <summary>
        /// 把节点移到目标节点下
        /// </summary>
        public void MoveNode(DSkinTreeViewNode fromNode, DSkinTreeViewNode toNode)
        {
            if (toNode == null || fromNode == toNode)
            {
                return;
            }
            // Detaches fromNode from its parent or, at root level, from the tree's root
            // collection, then appends it as toNode's last child.
            if (fromNode.ParentNode != null)
            {
                fromNode.ParentNode.Nodes.Remove(fromNode);
            }
            else if (fromNode.TreeView != null)
            {
                fromNode.TreeView.Nodes.Remove(fromNode);
            }
            toNode.Nodes.Add(fromNode);
        }

        /// <summary>
        /// 用服务器返回的文件夹数据（id、name）更新缓存和树里的名称；isUpdate 为 true 时只改已有的文件夹
        /// </summary>
        public void AddAndUpdateFolder(List<Dictionary<string, string>> data, bool isUpdate)
        {
            if (data == null)
            {
                return;
            }
            foreach (var row in data)
            {
                string id, name;
                // Rows missing id or name are skipped, as are ids that match no stored folder.
                if (!row.TryGetValue("id", out id) || !row.TryGetValue("name", out name))
                {
                    continue;
                }
                int serverId;
                // The id is tried first as a client id, then as a numeric server id. Example: "57"
                // renames the folder whose client id is "57" if there is one, otherwise the folder
                // with server id 57.
                MLocalFolder folder = bLocalFolder.QueryById(id) ?? (int.TryParse(id, out serverId) ? bLocalFolder.QueryById(serverId) : null);
                if (folder == null)
                {
                    continue;
                }
                folder.folderName = name;
                bLocalFolder.UpdateLocalFolder(folder);
                FolderTreeNode_new node = FindFolderTreeNode(folder.folderID);
                if (node != null)
                {
                    // Renaming the cached node lets later lookups see the new name. The tree
                    // controls are not called here.
                    node.name = name;
                }
            }
        }

        /// <summary>
        /// 文件夹的所有子孙文件夹（按客户端 id 查找）
        /// </summary>
        public List<MLocalFolder> GetChildFolders(string folderId)
        {
            var list = new List<MLocalFolder>();
            // Depth-first: each child is followed by its own descendants, and the starting folder
            // is not included. Each level queries the full store again.
            foreach (var item in bLocalFolder.Query().FindAll(k => k.folderParentId == folderId))
            {
                list.Add(item);
                list.AddRange(GetChildFolders(item.folderID));
            }
            return list;
        }

        /// <summary>
        /// 从各个树里删除这些文件夹
        /// </summary>
        public void DeleteFolder(List<MLocalFolder> list)
        {
            foreach (var item in list)
            {
                // Removes by client id from every tree; the store is untouched.
                DeleteFolder(item.folderID);
            }
        }

        /// <summary>
        /// 新建的文件夹存入本地并加入各个树
        /// </summary>
        public void AddFolderNode(FolderTreeNode_new node)
        {
            // Nodes without a folder are ignored. Otherwise the folder is saved and inserted in
            // every tree under the node's parent id. The node itself is not added to the cache.
            if (node.folder == null)
            {
                return;
            }
            bLocalFolder.AddFolder(node.folder);
            InsertFolderList(new List<MLocalFolder> { node.folder }, node.pid);
        }

        /// <summary>
        /// 选中节点（如同鼠标点击）
        /// </summary>
        public void tv_Chanel_NodeMouseClick(DSkinTreeViewNode node, DSkinTreeViewNodeMouseClickEventArgs e)
        {
            // Selects the node only when it is selectable and attached to a tree.
            if (node != null && node.CanSelect && node.TreeView != null)
            {
                node.TreeView.SelectedNode = node;
            }
        }
        #endregion
    }
}
