/*
 * Caches the team's third-party channel accounts in a static list shared by all instances.
 * ThreadGetTeamChannelAccount starts a background task that calls WebApi.GetGroupAccount and
 * empties the list. When the reply reports success with a non-empty data array, the task replaces
 * the list with the parsed accounts and raises GetTeamAccountQeued with it. GetAccountName and
 * IsExist read the list under the same lock that guards instance creation, while
 * GetTeamAccountList hands back the list object itself.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Common
{
    public class SingleTeamAccount
    {
        ///保存类的唯一实例
        static SingleTeamAccount uniqueInstance;
        static readonly object locker = new object();

        /// <summary>
        /// Because this is static, every SingleTeamAccount instance sees the same accounts. Each
        /// refresh assigns a new list instead of modifying the old one.
        /// </summary>
        static List<ChannelAccountModel> list_Team_Account = new List<ChannelAccountModel>();

        private GetTeamAccountQeuedEventHandler GetTeamAccountQeuedHandler;

        public delegate void GetTeamAccountQeuedEventHandler(object sender, List<ChannelAccountModel> list);

        /// <summary>
        /// 同步团队第三方账号队列数据之后
        /// </summary>
        [System.ComponentModel.Description("同步团队第三方账号队列数据之后")]
        public event GetTeamAccountQeuedEventHandler GetTeamAccountQeued
        {
            add { GetTeamAccountQeuedHandler += value; }
            remove { GetTeamAccountQeuedHandler -= value; }
        }

        public SingleTeamAccount()
        {

        }
        //静态方法,检查实例存在,返回实例
        public static SingleTeamAccount GetInstance()
        {
            //改进的双重锁定
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SingleTeamAccount();
                    }
                }
            }
            return uniqueInstance;
        }

        public void ThreadGetTeamChannelAccount()
        {
            try
            {
                Task tk = new Task(() =>
                {
                    try
                    {
                        JObject jb = WebApi.GetGroupAccount();
                        lock (locker)
                        {
                            // The list is emptied before the reply is checked. A null reply, an
                            // unsuccessful reply or an empty data array therefore leaves no
                            // accounts cached, while an exception thrown by GetGroupAccount leaves
                            // the old list in place.
                            list_Team_Account = new List<ChannelAccountModel>();
                        }
                        if (jb != null)
                        {
                            if (jb["success"].Value<bool>() && jb["data"].Count() > 0)
                            {
                                lock (locker)
                                {
                                    list_Team_Account = jb["data"].ToString().JSONStringToList<ChannelAccountModel>();
                                }
                                if (GetTeamAccountQeuedHandler != null)
                                {
                                    // The event is raised on the task's pool thread, not the UI
                                    // thread, so handlers that touch controls have to marshal the
                                    // work themselves.
                                    GetTeamAccountQeuedHandler(null, list_Team_Account);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures inside the task are logged and not rethrown, so the caller
                        // never sees them.
                        WebApi.Log("ThreadGetTeamChannelAccount ::" + ex.ToString());
                    }
                });
                tk.Start();
            }
            catch (Exception ee)
            {
                WebApi.Log("ThreadGetTeamChannelAccount ::" + ee.ToString());
            }
        }

        public string GetAccountName(string thAccount)
        {
            lock (locker)
            {
                string str = string.Empty;
                // If two cached accounts match thAccount, the first wins: with a name of "Sales"
                // the result is " [Sales]". No match, or an empty name, gives an empty string.
                if (list_Team_Account.Any(p => p.account == thAccount))
                {
                    var b = list_Team_Account.Where(p => p.account == thAccount).FirstOrDefault();
                    str = (!string.IsNullOrEmpty(b.name) ? (" [" + b.name + "]") : string.Empty);
                }
                return str;
            }
        }

        public bool IsExist(EnumAccountType enumAccountType)
        {
            lock (locker)
            {
                // True only if some cached account has the enum's integer value as its type and a
                // status of 1; an empty list gives false.
                bool bl = list_Team_Account.Any(p => p.type == (int)enumAccountType && p.status == 1);
                return bl;
            }
        }

        public List<ChannelAccountModel> GetTeamAccountList()
        {
            // Returns the cached list object without copying it. A later refresh assigns a new
            // list, so a caller keeps the list it received.
            return list_Team_Account;
        }
    }
}
