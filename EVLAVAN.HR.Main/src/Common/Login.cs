/*
 * Handles switching the signed-in user's team and starting the local databases. ChangeTeam asks
 * WebApi.ChangeGroup for the new team, DES-decrypts the returned data, turns it into a User with
 * FormJson and copies its fields into the static UserToken. CheckAllDataBase starts three database
 * engines on a background task without waiting. WaitCheckDataBase blocks on each engine in turn.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.WebCrawler.Core;

namespace EVLAVAN.HR.Main.Common
{
    using User = EVLAVAN.HR.Common.Modl.User;
    internal class Login
    {
        /// <summary>
        /// Returns true only when the call succeeds and the decrypted user has group_info; every
        /// failure path except an exception sets UserToken.token to null and puts the reason in
        /// msg.
        /// </summary>
        internal bool ChangeTeam(string gid, out string msg)
        {
            msg = string.Empty;
            try
            {
                var result = WebApi.ChangeGroup(gid);
                if (result != null)
                {
                    if (result["status"].Value<bool>() && result["data"] != null)//登录成功
                    {
                        string jsonData = UtilityHelper.DESDecrypst(result["data"].Value<string>());
                        User usr = FormJson(jsonData);
                        // These fields are written before group_info is checked, so a failed
                        // switch still leaves the new user's profile in UserToken.
                        UserToken.HeadUrl =  usr.avatar_url;
                        UserToken.UserId = usr.uid;
                        UserToken.UserName = usr.username;
                        UserToken.nickName = usr.nickname;
                        UserToken.mobile = usr.mobile;
                        UserToken.email = usr.email;
                        UserToken.wexin = usr.bindwx;
                        UserToken.wexinNickName = usr.wx_nickname;
                        UserToken.QQ = usr.bindqq;
                        UserToken.sina = usr.bindsina;
                        UserToken.token = usr.token;
                        UserToken.realname = usr.realname;
                        UserToken.city = usr.city;
                        UserToken.province = usr.province;
                        UserToken.company = usr.company;
                        if (usr.group_info != null)
                        {
                            UserToken.TeamId = usr.group_info.id;
                            UserToken.teamInfor = usr.group_info;
                        }
                        else
                        {
                            UserToken.token = null;
                            msg = "切换团队失败！";
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        UserToken.token = null;
                        // The server's own message is passed back as the failure reason.
                        msg = result["message"].Value<string>();
                        return false;
                    }
                }
                else
                {
                    UserToken.token = null;
                    msg = "登录失败：";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and returned in msg, and UserToken.token
                // keeps whatever value it had.
                WebApi.Log("Login" + ex.ToString());
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The JSON text is encoded as UTF-8 and read into a User by DataContractJsonSerializer, so
        /// the field mapping comes from the data-contract attributes on User.
        /// </summary>
        internal static User FormJson(string jsonData)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonData)))
            {
                DataContractJsonSerializer formate = new DataContractJsonSerializer(typeof(User));
                User usr = (User)formate.ReadObject(stream);
                return usr;
            }
        }

        internal void CheckAllDataBase()
        {
            // Returns at once: the three engines are obtained on a thread-pool task, in this
            // order.
            Task.Factory.StartNew(() =>
            {
                DAL.DatabaseEngineEvlavan.GetInstance();
                DAL.DatabaseEngineRecode.GetInstance();
                DAL.DatabaseEngineEmail.GetInstance();
            });
        }
        internal void WaitCheckDataBase()
        {
            // Each engine's wait is called in turn, so this method only returns after all three
            // have returned, and the console line is written last.
            DAL.DatabaseEngineEvlavan.GetInstance().WaitCheckDataBase();
            DAL.DatabaseEngineRecode.GetInstance().WaitCheckDataBase();
            DAL.DatabaseEngineEmail.GetInstance().WaitCheckDataBase();
            Console.WriteLine("WaitCheckDataBase---------");
        }
    }
}
