/*
 * Keeps the team member list in memory, fetched from WebApi on background work and guarded by a
 * shared lock. The private constructor starts the first fetch on a background thread. It also
 * subscribes to a SocketManage event so that later pushes refresh the list, as UpdateMemberList
 * does on demand. Each successful fetch replaces the whole list and raises UpdatedMemberList.
 * After the first load, it also passes the uids of newly seen members to FolderManage on a
 * separate task.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 团队管理类
    /// </summary>
    class TeamManage
    {
        #region 变量
        /// <summary>
        /// Counts failed fetch attempts in a row; a success or UpdateMemberList resets it.
        /// </summary>
        int nFailCount = 0;
        #endregion

        #region 属性
        /// <summary>
        /// While this is true, a successful fetch only stores the list, so members present at
        /// startup are never treated as newly added.
        /// </summary>
        bool _isFirstLoad = true;
        #endregion

        #region 构造函数
        private TeamManage()
        {
            nFailCount = 0;
            _list_TeamMember = new List<TeamMember>();
            // The fetch runs off the caller's thread, so GetInstance returns without waiting.
            // Until it finishes, readers see the empty list created above.
            Thread loadTeamTread = new Thread(SynchronTeamMemberData);
            loadTeamTread.IsBackground = true;
            loadTeamTread.Name = "loadTeamTread";


            loadTeamTread.Start();
            // Each UpdateTeamMember event runs a full sync on the thread that raised the event.
            SocketManage.GetInstance().UpdateTeamMember += new EventHandler(FolderManage_UpdateTeamMember);
        }
        #endregion

        #region 单件模式创建对象
        #region 为实现线程安全创建局部对象锁
        /// <summary>
        /// 为实现线程安全创建局部对象锁
        /// </summary>
        private static readonly object locker = new object();
        #endregion

        #region 实现Singleton模式的公共静态方法GetInstance
        /// <summary>
        /// 定义一个单件类的实例
        /// </summary>
        private static TeamManage uniqueInstance;
        /// <summary>
        /// 该方法用于获取类的唯一实例，lock会让程序同一时间内只有一个线程在执行
        /// </summary>
        /// <returns></returns>
        internal static TeamManage GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                        uniqueInstance = new TeamManage();  //调用私有构造函数，实例化一个唯一实例
                }
            }
            return uniqueInstance;
        }
        #endregion
        #endregion

        #region 成员
        #region 获取团队成员列表
        /// <summary>
        /// Guarded by the same locker used for creating the singleton. A fetch swaps in a new list
        /// rather than editing this one.
        /// </summary>
        private static List<TeamMember> _list_TeamMember;
        [Description("团队信息更新之后")]
        internal event EventHandler UpdatedMemberList;

        /// <summary>
        /// 同步团队成员信息
        /// </summary>
        private void SynchronTeamMemberData()
        {
            try
            {
                // Retries happen through recursion. Fetches run with nFailCount at 0, 1, 2 and 3,
                // and the call that sees 4 returns, so one sync makes at most four fetches.
                if (nFailCount > 3)
                {
                    return;
                }

                JObject obj = WebApi.GetMemberList();

                if (obj != null)
                {
                    if (obj["success"] != null
                            && obj["success"].Value<bool>())
                    {
                        List<TeamMember> list_TeamMemberInfo = (obj["data"].ToObject(typeof(List<TeamMember>))) as List<TeamMember>;
                        // A null list ends the sync without counting a failure or retrying.
                        if (list_TeamMemberInfo != null)
                        {
                            nFailCount = 0;
                            List<TeamMember> list_add = new List<TeamMember>();
                            lock (locker)
                            {
                                if (!_isFirstLoad)
                                {
                                    // A member counts as new when TeamMemberEquality matches it to
                                    // no one in the previous list; members who were removed are
                                    // not tracked.
                                    list_add = list_TeamMemberInfo.Except(_list_TeamMember, new TeamMemberEquality()).ToList();
                                }
                                _list_TeamMember = list_TeamMemberInfo;
                                _isFirstLoad = false;
                            }
                            // Raised outside the lock, with a null sender and null arguments, on
                            // whichever thread ran the sync.
                            if (UpdatedMemberList != null)
                            {
                                UpdatedMemberList(null, null);
                            }

                            // The folder update runs on its own task so the sync does not wait for
                            // it. It leaves out the current user and the uid FolderManage has
                            // selected.
                            Task tk = new Task(() =>
                             {
                                 if (list_add != null && list_add.Count > 0)
                                 {
                                     list_add = list_add.Where(k => k.uid != UserToken.UserId && k.uid != FolderManage.GetInstance().SelectUid).ToList();

                                     if (list_add != null && list_add.Count > 0)
                                     {
                                         FolderManage.GetInstance().UpdatePersonalFolder(list_add.Select(k => k.uid).ToList());

                                     }
                                 }

                             });
                            tk.Start();
                        }
                    }
                    else
                    {
                        nFailCount++;
                        SynchronTeamMemberData();
                    }
                }
                else
                {
                    nFailCount++;
                    SynchronTeamMemberData();
                }
            }
            catch (Exception ex)
            {
                nFailCount++;
                SynchronTeamMemberData();
                // This is logged only after the whole retry chain started by the recursive call
                // above has returned.
                WebApi.Log("SynchronTeamMemberData error:" + ex.ToString());
            }

        }

        private void FolderManage_UpdateTeamMember(object sender, EventArgs e)
        {
            UpdateMemberList();
        }
        
        /// <summary>
        /// Returns a copy, so callers can loop over it while a sync replaces the list.
        /// </summary>
        internal List<TeamMember> GetMemberList()
        {
            List<TeamMember> list_all = new List<TeamMember>();
            lock (locker)
            {
                list_all = _list_TeamMember.ToList();
            }
            return list_all;
        }



        internal List<TeamMember> GetNowMemberList()
        {
            List<TeamMember> list_all = new List<TeamMember>();
            lock (locker)
            {
                 list_all = _list_TeamMember.ToList(); 
            }
            return list_all;
        }

        internal string GetMemberName(int uid)
        {
            TeamMember member = null;
            lock (locker)
            {
                member = _list_TeamMember.Find((k) => { return k.uid == uid; });
            }
            if (member != null)
            {
                return member.nickname;
            }
            else
            {
                // Used for any uid not in the list, including while the first fetch has not
                // finished yet.
                return "系统";
            }

        }


        internal string GetMemberNameByRid(int rid)
        {
            string rtn = string.Empty;
            // Rids of zero or below, and rids with no resume in the current team, both fall back
            // to CommonOpt.GetOptName; otherwise the result is the name of the resume's owner.
            if (rid > 0)
            {
                var model = new EVLAVAN.HR.BLL.ResumeBLL().GetResume(rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                if (model != null)
                {
                    rtn= GetMemberName(model.uid);
                }
                else
                {
                    rtn = CommonOpt.GetOptName();
                }

            }
            else
            {
                rtn = CommonOpt.GetOptName();
            }
            return rtn;
        }
      
        #region 手动更新成员列表

        /// <summary>
        /// 手动更新成员列表
        /// </summary>
        internal void UpdateMemberList()
        {
            // Resetting the counter lets a manual refresh fetch again even after earlier syncs
            // used up their attempts. The sync runs on the caller's thread.
            nFailCount = 0;
            SynchronTeamMemberData();
        }
        #endregion
        #endregion
        #endregion
    }
}
