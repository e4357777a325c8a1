// Part of the server stand-in (see Program.cs): dispatch of the client's calls, sign-in, teams and
// the start data. Replies take the shape each caller in 011 reads. Form bodies and socket params are
// checked against their signature (007 Config.GetSn over Config.CreateLinkString, as WebApi signs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private readonly Store store;
        private readonly int socketPort;
        private readonly Random random = new Random();
        private readonly Dictionary<string, string> captchas = new Dictionary<string, string>();
        private readonly Dictionary<string, string> smsCodes = new Dictionary<string, string>();
        private readonly Dictionary<string, Func<Dictionary<string, string>, JObject, JObject>> calls;
        private readonly Dictionary<string, Func<string>> pages = new Dictionary<string, Func<string>>();
        internal PushServer Push;

        internal Api(Store store, int socketPort)
        {
            this.store = store;
            this.socketPort = socketPort;
            calls = new Dictionary<string, Func<Dictionary<string, string>, JObject, JObject>>
            {
                ["tbw/user/groups"] = Groups,
                ["tbw/user/changedefault"] = ChangeDefault,
                ["tbw/user/members"] = Members,
                ["hr_api/v4/scope/list"] = Scope,
                ["api/customer/indexdata"] = (f, s) => new JObject { ["status"] = true, ["list"] = Config()["index"] ?? new JObject() },
            };
            DataCalls();
            RecruitCalls();
            ShellCalls();
            LibraryCalls();
            IntakeCalls();
            FolderCalls();
            CandidateCalls();
            ManageCalls();
            WorkbenchCalls();
            AccountCalls();
        }

        /// <summary>An HTTP POST to apiDomainName + path (path in lower case).</summary>
        internal JObject Http(string path, Dictionary<string, string> form, string token, string version = null)
        {
            Console.WriteLine("POST " + path);
            lock (store)
            {
                switch (path)
                {
                    case "yb_api.php":
                        return new JObject { ["success"] = true };
                    case "version/check":
                        return Signed(form, "sign") ? new JObject { ["iSuccess"] = true, ["object"] = store.Read("versions.json") ?? new JObject { ["client"] = new JArray(), ["hrapp"] = new JArray() } }
                                                    : new JObject { ["iSuccess"] = false, ["message"] = "签名错误" };
                    case "admin/notice":
                        return new JObject { ["clients"] = Notice(Get(form, "subject"), Get(form, "url")) };
                    case "api/error/log":
                        File.AppendAllText(Path.Combine(store.Folder, "client.log"), DateTime.Now.ToString("s") + " " + Get(form, "msg") + Environment.NewLine);
                        return new JObject { ["success"] = true };
                }
                if (!Signed(form, "signature"))
                {
                    return Fail("签名错误");
                }
                switch (path)
                {
                    case "hraccount/index/index":
                        return StartData();
                    case "hraccount/index/man_login":
                        return Login(form);
                    case "hraccount/index/man_send_verifycode":
                        return SendSms(form);
                    case "hraccount/index/man_mobile_login":
                        return MobileLogin(form);
                }
                var session = token == null ? null : store.Map("sessions")[token] as JObject;
                int code = ReLoginCode(session, version);
                if (code != 0)
                {
                    var relogin = Fail(code == 102 ? "客户端版本过低，请升级" : "登录态失效了，请重新登录");
                    relogin["code"] = code;
                    return relogin;
                }
                if (!calls.TryGetValue(path, out var call))
                {
                    Console.WriteLine("  not answered: " + path);
                    return Fail("接口未提供：" + path);
                }
                var reply = call(form, session);
                store.Save();
                return reply;
            }
        }

        /// <summary>The HTML of a web page (GET path in lower case), null for one the stand-in lacks.</summary>
        internal string Page(string path)
        {
            lock (store)
            {
                return pages.TryGetValue(path, out var page) ? page() : null;
            }
        }

        /// <summary>A call over the push socket; returns the message to send back, or null.</summary>
        internal JObject Socket(string name, string param, JObject session)
        {
            Console.WriteLine("socket " + name);
            var form = System.Web.HttpUtility.ParseQueryString(param ?? "");
            var values = form.AllKeys.Where(k => k != null).ToDictionary(k => k, k => form[k]);
            lock (store)
            {
                if (name == "Api/error/log")
                {
                    Http("api/error/log", values, null);
                    return null;
                }
                if (!Signed(values, "signature") || !socketCalls.TryGetValue(name.ToLowerInvariant(), out var call))
                {
                    Console.WriteLine("  not answered: " + name);
                    return null;
                }
                var reply = call(values, session);
                store.Save();
                return reply;
            }
        }

        /// <summary>WebApi's re-login codes: 103 no session, 98 signed in elsewhere since, 100 account gone or
        /// disabled in accounts.json, 102 client version below config.json's min_version; 0 when none applies.</summary>
        private int ReLoginCode(JObject session, string version)
        {
            if (session == null)
            {
                return 103;
            }
            if ((bool?)session["replaced"] == true)
            {
                return 98;
            }
            var account = Account((int)session["uid"]);
            if (account == null || (bool?)account["disabled"] == true)
            {
                return 100;
            }
            return int.TryParse(version, out int v) && v < ((int?)Config()["min_version"] ?? 0) ? 102 : 0;
        }

        internal JObject SocketLogin(string token)
        {
            lock (store)
            {
                return token == null ? null : store.Map("sessions")[token] as JObject;
            }
        }

        private static bool Signed(Dictionary<string, string> form, string key)
        {
            if (!form.TryGetValue(key, out string signature))
            {
                return false;
            }
            var rest = form.Where(k => k.Key != key).ToDictionary(k => k.Key, k => k.Value);
            return string.Equals(EVLAVAN.HR.Common.Config.GetSn(EVLAVAN.HR.Common.Config.CreateLinkString(rest, false)), signature, StringComparison.OrdinalIgnoreCase);
        }

        private static string Get(Dictionary<string, string> form, string key) => form.TryGetValue(key, out string value) ? value : "";

        private static int Int(Dictionary<string, string> form, string key) => int.TryParse(Get(form, key), out int value) ? value : 0;

        private static JObject Fail(string message) => new JObject { ["success"] = false, ["status"] = false, ["message"] = message, ["msg"] = message };

        private JObject Config() => store.Read("config.json") ?? new JObject();

        /// <summary>HrAccount/Index/index: verInfr (empty unless config.json sets it) and the global config, whose socket list points here.</summary>
        private JObject StartData()
        {
            var config = Config();
            var global = config["global"] as JObject ?? new JObject();
            global["socket"] = new JArray(new JObject { ["host"] = "127.0.0.1", ["port"] = socketPort, ["isdefault"] = true });
            return new JObject { ["success"] = true, ["result"] = new JObject { ["verInfr"] = config["verInfr"] ?? new JArray(), ["result"] = global } };
        }

        #region accounts and teams (accounts.json)

        private IEnumerable<JObject> Accounts() => (store.Read("accounts.json")?["accounts"] as JArray ?? new JArray()).OfType<JObject>();

        private JObject Account(int uid) => Accounts().FirstOrDefault(a => (int)a["uid"] == uid);

        private static bool InTeam(JObject account, int gid) => gid > 0 && (account["teams"] as JArray ?? new JArray()).Any(t => (int)t == gid);

        private JObject Team(int gid)
        {
            var team = (store.Read("accounts.json")?["teams"] as JArray ?? new JArray()).OfType<JObject>().FirstOrDefault(t => (int)t["id"] == gid);
            if (team != null)
            {
                team["gid"] = gid;
                team["member_count"] = Accounts().Count(a => InTeam(a, gid));
                team["creater"] = team["uid"]?.ToString();
            }
            return team;
        }

        /// <summary>The user JSON that LoginForm_new / Login.ChangeTeam decrypt (007 Modl.User), without the password.</summary>
        private JObject UserJson(JObject account, string token, int gid)
        {
            var user = (JObject)account.DeepClone();
            user.Remove("password");
            user["token"] = token;
            user.Merge(store.Map("profiles")[(string)account["uid"]]);
            if (gid > 0)
            {
                user["group_info"] = Team(gid);
            }
            return user;
        }

        /// <summary>Opens a session; the team is the user's default (set by changedefault) while still a member.</summary>
        private JObject SignIn(JObject account)
        {
            if ((bool?)account["disabled"] == true)
            {
                return Fail("该账号已失效");
            }
            int uid = (int)account["uid"];
            int gid = (int?)store.Map("defaults")[uid.ToString()] ?? (int?)account["gid"] ?? 0;
            gid = InTeam(account, gid) ? gid : 0;
            foreach (var other in store.Map("sessions").Properties().Select(p => (JObject)p.Value).Where(o => (int)o["uid"] == uid))
            {
                other["replaced"] = true;
            }
            string token = Guid.NewGuid().ToString("N");
            store.Map("sessions")[token] = new JObject { ["uid"] = uid, ["gid"] = gid };
            store.Save();
            Console.WriteLine("  signed in: uid {0}, team {1}", uid, gid);
            return new JObject { ["success"] = true, ["message"] = "登录成功", ["result"] = UtilityHelper.DESEncrypt(UserJson(account, token, gid).ToString(Formatting.None)) };
        }

        /// <summary>man_login: username (or mobile/email) and Base64(DES(password)).</summary>
        private JObject Login(Dictionary<string, string> form)
        {
            string name = Get(form, "username"), password;
            try
            {
                password = UtilityHelper.DESDecrypst(Encoding.UTF8.GetString(Convert.FromBase64String(Get(form, "password"))));
            }
            catch (FormatException)
            {
                password = "";
            }
            var account = Accounts().FirstOrDefault(a => new[] { "username", "mobile", "email" }.Any(k => (string)a[k] == name));
            if (account == null || password.Length == 0 || (string)account["password"] != password)
            {
                return Fail("用户名或密码错误");
            }
            return SignIn(account);
        }

        internal string NewCaptcha(string key)
        {
            string code = random.Next(1000, 10000).ToString();
            lock (store) captchas[key ?? ""] = code;
            Console.WriteLine("captcha {0}: {1}", key, code);
            return code;
        }

        /// <summary>man_send_verifycode: checks the image code, then "sends" the SMS code (written to the console).</summary>
        private JObject SendSms(Dictionary<string, string> form)
        {
            string mobile = Get(form, "mobile");
            // The client reads success as a number: 0 = sent.
            if (!captchas.TryGetValue(Get(form, "time"), out string captcha) || captcha != Get(form, "code").Trim())
            {
                return new JObject { ["success"] = 1, ["message"] = "图片验证码错误" };
            }
            captchas.Remove(Get(form, "time"));
            if (!Accounts().Any(a => (string)a["mobile"] == mobile))
            {
                return new JObject { ["success"] = 1, ["message"] = "该手机号未注册" };
            }
            smsCodes[mobile] = random.Next(100000, 1000000).ToString();
            Console.WriteLine("SMS to {0}: {1}", mobile, smsCodes[mobile]);
            return new JObject { ["success"] = 0, ["message"] = "发送成功" };
        }

        private JObject MobileLogin(Dictionary<string, string> form)
        {
            string mobile = Get(form, "mobile");
            var account = Accounts().FirstOrDefault(a => (string)a["mobile"] == mobile);
            if (account == null || !smsCodes.TryGetValue(mobile, out string code) || code != Get(form, "verifycode").Trim())
            {
                return Fail("短信验证码错误");
            }
            smsCodes.Remove(mobile);
            return SignIn(account);
        }

        private JObject Groups(Dictionary<string, string> form, JObject session)
        {
            var teams = (Account((int)session["uid"])?["teams"] as JArray ?? new JArray()).Select(t => Team((int)t)).Where(t => t != null);
            return new JObject { ["status"] = true, ["data"] = new JObject { ["list_Group"] = new JArray(teams) } };
        }

        private JObject ChangeDefault(Dictionary<string, string> form, JObject session)
        {
            var account = Account((int)session["uid"]);
            int gid = Int(form, "gid");
            if (account == null || !InTeam(account, gid))
            {
                return Fail("您不是该团队的成员");
            }
            session["gid"] = gid;
            store.Map("defaults")[(string)session["uid"]] = gid;
            string token = store.Map("sessions").Properties().First(p => p.Value == session).Name;
            return new JObject { ["status"] = true, ["message"] = "", ["data"] = UtilityHelper.DESEncrypt(UserJson(account, token, gid).ToString(Formatting.None)) };
        }

        private JObject Members(Dictionary<string, string> form, JObject session)
        {
            int gid = (int)session["gid"];
            var team = Team(gid);
            var members = Accounts().Where(a => InTeam(a, gid)).Select(a => new JObject
            {
                ["uid"] = a["uid"], ["nickname"] = a["nickname"], ["avatar"] = a["avatar_url"], ["avatarver"] = 0,
                ["is_creater"] = team != null && (int?)team["uid"] == (int)a["uid"], ["role_id"] = a["role_id"] ?? 0, ["role_name"] = a["role_name"],
            });
            return new JObject { ["success"] = true, ["data"] = new JArray(members) };
        }

        /// <summary>hr_api/v4/scope/list: the permission ids and role of the account (accounts.json per_list, role_name).</summary>
        private JObject Scope(Dictionary<string, string> form, JObject session)
        {
            var account = Account((int)session["uid"]) ?? new JObject();
            return new JObject
            {
                ["ok"] = true,
                ["data"] = new JObject { ["per_list"] = account["per_list"] ?? new JArray(), ["role_arr"] = new JArray(new JObject { ["role_name"] = account["role_name"] ?? "" }) },
            };
        }

        #endregion
    }
}
