/*
 * Holds the current user's permission id list in a lazily created singleton and keeps it in step
 * with the server. Creating the instance starts a background thread that fetches the list through
 * WebApi, records the role name, swaps in the new list under the shared lock and raises
 * UserPermissionChange with the removed and added ids. IsPermission, Check and GetPermission read
 * the list under the same lock. UpdatePermission refetches on a thread-pool task, and
 * InitPermissions hands the list to a callback either now or after the first load. At design time
 * no fetch runs and the list stays unset.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Common
{
    internal class AuthorityManage
    {
        #region  字段
        private static AuthorityManage uniqueInstance;
        /// <summary>
        /// Guards both singleton creation and every read or swap of _list_permission.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// 用户权限列表
        /// </summary>
        private static List<int> _list_permission = null;

        //未授权提示信息
        public static string NoAuthorityMsg = RoleName + "，缺少相关的操作权限！";

        //角色名称
        public static string RoleName = "";

        /// <summary>
        /// Set to the whole data object of the last successful response, including per_list and
        /// role_arr.
        /// </summary>
        public static object UserPermission=null;

        /// <summary>
        /// Counts consecutive failed fetches; SynchronData stops retrying once it exceeds 3 and
        /// resets it to 0 after a successful list.
        /// </summary>
        private int nFailCount = 0;

        /// <summary>
        /// Cleared after the first successful list; it is passed in the change event and decides
        /// whether InitPermissions calls back at once or waits.
        /// </summary>
        private bool _isFirstLoad = true;
        #endregion

        #region  事件

        /// <summary>
        /// 用户权限改变事件
        /// </summary>
        [Description("用户权限改变事件")]
        [Category("自定义属性")]
        public event EventHandler<UserPermissionChangeEventArgs> UserPermissionChange;

        #endregion

        #region  构造函数
        /// <summary>
        /// 私有无参构造函数
        /// </summary>
        private AuthorityManage()
        {
            // At design time the list stays null; IsPermission then falls into its catch and
            // returns false, and Check returns false through its null test.
            if (SysControl.IsDesigntime()) //是设计时
            { }
            else //不是设计时
            {
                _list_permission = new List<int>();
                nFailCount = 0;
                // The fetch runs on a background thread, so GetInstance returns without waiting
                // for the server; until the fetch finishes the list is empty and every check is
                // false.
                Thread getUserAuthorityListThread = new Thread(SynchronData);
                getUserAuthorityListThread.IsBackground = true;
                getUserAuthorityListThread.Name = "权限设置";
                getUserAuthorityListThread.Start();
            }
        }


        /// <summary>
        /// 获取一个实例
        /// </summary>
        /// <returns>AuthorityManage</returns>
        internal static AuthorityManage GetInstance()
        {
            // 双重锁定只需要一句判断就可以了 
            if (uniqueInstance == null)
            {
                // The second null check inside the lock keeps two threads that both passed the
                // first check from creating two instances.
                lock (locker) //保证线程安全
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new AuthorityManage();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion

        #region  权限设置

        /// <summary>
        ///更新权限列
        /// </summary>
        private void SynchronData()
        {
            if (SysControl.IsDesigntime()) //是设计时
            {
            }
            else
            {
                // Failures recurse with the count raised: the calls with counts 0 to 3 each make a
                // request, and the call with count 4 returns, so at most four requests are made in
                // a row.
                if (nFailCount > 3)  return;
                JObject jResult = null;
                jResult = WebApi.UserPermissionList();
                try
                {
                    if (jResult != null &&
                        jResult["ok"] != null &&
                        jResult["ok"].Value<bool>() == true &&
                        jResult["data"] != null)
                    {
                        UserPermission = jResult["data"];

                        // per_list must be present when the response is ok; if it is missing, the
                        // call on the null token throws, and the catch counts that as a failure.
                        List<int> serverList = jResult["data"]["per_list"].ToObject(typeof(List<int>)) as List<int>;
                        //角色名称
                        if (jResult["data"]["role_arr"] != null)
                            if(jResult["data"]["role_arr"].Count() > 0 )
                                if (jResult["data"]["role_arr"][0]["role_name"] != null)
                                {
                                    // NoAuthorityMsg is rebuilt here because its initializer ran
                                    // before any role name was known.
                                    RoleName = jResult["data"]["role_arr"][0]["role_name"].Value<string>();
                                    NoAuthorityMsg = RoleName + "，缺少相关的操作权限！";
                                 }

                        if (serverList != null)
                        {
                            nFailCount = 0;

                            List<int> listDelete = new List<int>();
                            List<int> listAdd = new List<int>();
                            List<int> list = new List<int>();
                            lock (locker)
                            {
                                // Example: an old list [1,2,3] and a server list [2,3,4] give
                                // listDelete [1] and listAdd [4], so the event gets [1,4]; on the
                                // first load the old list is empty and every server id counts as
                                // added.
                                listDelete = _list_permission.Except(serverList).ToList();
                                listAdd = serverList.Except(_list_permission).ToList();
                                _list_permission = serverList;
                            }

                            list.AddRange(listDelete);
                            list.AddRange(listAdd);

                            //触发事件
                            if (list.Count > 0 && UserPermissionChange != null)
                            {
                                // The event is raised on this background thread outside the lock,
                                // so handlers that touch UI must marshal to the UI thread
                                // themselves.
                                UserPermissionChange(this, new UserPermissionChangeEventArgs(list,_isFirstLoad));
                            }
                            _isFirstLoad = false; //第一次加载完 
                        }
                    }
                    else
                    {
                        nFailCount++;
                        SynchronData();
                    }
                }
                catch (System.Exception ex)
                {
                    nFailCount++;
                    SynchronData();
                    // The log is written only after the recursive retries return.
                    WebApi.Log("权限设置异常信息：" + ex.ToString() + "\r" + jResult);
                }
            }
        }

        /// <summary>
        /// 判断指定用户是否具备某权限
        /// </summary>
        /// <param name="enumAuthority">权限编号</param>
        /// <returns></returns>
        internal bool IsPermission(EnumAuthority enumAuthority)
        {
            try
            {
                bool isPermission = false;     
                  lock (locker)
                {
                    isPermission = _list_permission.Exists(k => k == (int)enumAuthority);
                }
            return isPermission;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <returns></returns>
        internal List<int> GetPermission()
        {
            try
            {
                List<int> permissions = new List<int>();
                lock (locker)
                {
                    // ToList returns a copy, so callers can keep or change the result without
                    // holding the lock.
                    permissions = _list_permission.ToList();
                }
                 return permissions;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 重新获取权限列表
        /// </summary>
        internal void UpdatePermission()
        {
           // Resetting the count gives a manual refresh a fresh set of retries even after earlier
           // attempts gave up.
           nFailCount = 0;
          Task taskUpdatePermission = new Task(SynchronData);
          taskUpdatePermission.Start();
        }

        /// <summary>
        /// 判断当前用户是否具备简历详情的某项权限
        /// </summary>
        internal bool Check(SystemEnum.Authority authority)
        {
            lock (locker)
            {
                // Unlike IsPermission, this tests for null directly rather than relying on a
                // catch.
                return _list_permission != null && _list_permission.Contains((int)authority);
            }
        }

        /// <summary>
        /// 权限列表载入后把它交给 onLoaded：已载入时立即调用，否则在第一次载入时调用一次
        /// </summary>
        internal void InitPermissions(Action<List<int>> onLoaded)
        {
            // Once a list has loaded, the callback runs at once on the calling thread.
            if (!_isFirstLoad)
            {
                onLoaded(GetPermission());
                return;
            }
            EventHandler<UserPermissionChangeEventArgs> handler = null;
            // The handler removes itself before calling back, so onLoaded runs at most once; it
            // fires on the next change event, which SynchronData raises only when the list differs
            // from the one it holds.
            handler = (s, e) =>
            {
                UserPermissionChange -= handler;
                onLoaded(GetPermission());
            };
            UserPermissionChange += handler;
        }
        #endregion
    }
}
