/*
 * Wraps the client's HTTP and TCP calls to the back-end API. Named API methods build a parameter
 * dictionary and hand it to WebApiPost(ApiName, ...). That method throttles listed endpoints
 * through ApiIsFrequently, adds timestamp and signature, and picks a reachable domain on first
 * use. It then calls the URL overload, which posts, retries once, parses the JSON and maps special
 * result codes. Those codes raise ReLogin or UpGrade only while the shared isStop flag is false;
 * raising either one sets the flag, as Stop() also does. SendSocket signs parameters the same way
 * but sends them as a JSON message over the socket manager, and the lock object guards both the
 * throttle cache and first-time domain selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Net;
using System.Configuration;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using EVLAVAN.HR.UpgradeUtil;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.FlyTcpFramework;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Forms;
using System.Security;
using EVLAVAN.HR.WebCrawler;
using EVLAVAN.HR.Main.Model;
using System.Collections.Concurrent;
using EVLAVAN.HR.Email;
using System.Management;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR._2haoZP.Common
{
    /// <summary>
    /// 使用此类对API接口进行调用
    /// </summary>
    internal partial class WebApi
    {
        /// <summary>
        /// 请求出错跳转事件
        /// </summary>
        [System.ComponentModel.Description("程序异常后，弹出提示并重启程序")]
        internal static event EventHandler<ExceptionCloseEventArgs> ExceptionClose;
        /// <summary>
        /// 请求出错关闭事件
        /// </summary>
        [System.ComponentModel.Description("提示重新登录")]
        internal static event ReLoginEventHandler ReLogin;
        /// <summary>
        /// 提示升级
        /// </summary>
        [System.ComponentModel.Description("升级提醒")]
        internal static event EventHandler UpGrade;
        /// <summary>
        /// 请求日志
        /// </summary>
        static string logMsg;
        /// <summary>
        /// 发送请求的次数
        /// </summary>
        static int SendTimes = 0;
        /// <summary>
        /// 是否已经提示
        /// </summary>
        static bool isStop = false;
        /// <summary>
        /// 请求每一个api缓存
        /// </summary>
        static List<WebApiModel> list_WebApi = new List<WebApiModel>();
        /// <summary>
        /// 需要进行访问控制的api列表
        /// </summary>
        static string[] ApiWhiteList = new string[] {
            "HrAccount/Index/index",
            "HrAccount/Index/login",
            "HrAccount/Index/logout",
            "HrAccount/Index/man_get_job_ww_list",
            "HrAccount/Index/man_online_timeline",
            "HrAccount/Sixin/man_get_im_conversation_list",
            "HrAccount/Sixin/man_status",
            "HrAccount/Sixin/update_last_seen_im_job_deliver_id",
        };
        /// <summary>
        /// 访问控制
        /// </summary>
        static readonly object locker = new object();
        /// <summary>
        /// 停止后续的提示
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Stop()
        {
            // Setting the flag suppresses any later ReLogin or UpGrade raise from WebApiPost,
            // since both checks require isStop to be false.
            isStop = true;
        }
        /// <summary>
        /// API访问是否频繁
        /// 使用字符串匹配，不使用正则表达式，因为实例化正则表达式太消耗性能，但是仅限于类似 "HrAccount/MyResume/get_image_yp_resume_config"的接口名称，而不包含参数
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool ApiIsFrequently(string apiName)
        {
            //仅对列表中的接口进行访问控制
            if (ApiWhiteList.Contains(apiName))
            {
                // The check and the record happen under one lock, so two threads calling the same
                // listed name cannot both see it as not frequent and both pass.
                bool isFrequently = false;
                lock (locker)
                {
                    // Throttling only applies to names in ApiWhiteList. A call counts as frequent
                    // while the cached entry with the same name is younger than api_interval; a call
                    // that goes through replaces the entry, so its time is the last call's.
                    isFrequently = list_WebApi.Exists(w => w.Name == apiName && w.IsFrequently);
                    if (!isFrequently)
                    {
                        // Drops any older entry for this name before adding a fresh WebApiModel
                        // for it, keeping one entry per name so the next Exists check is made
                        // against the latest passing call.
                        list_WebApi.RemoveAll(w => w.Name == apiName);
                        WebApiModel model = new WebApiModel(apiName);
                        list_WebApi.Add(model);
                    }
                    //清除30秒以前的缓存
                    if (list_WebApi.Count > 20)
                    {
                        // Pruning only runs once the cache holds more than 20 entries, and then
                        // removes only entries whose SendTime is 30 seconds old or more, so the
                        // list can stay above 20 when many recent entries exist.
                        list_WebApi.RemoveAll(w => w.SendTime <= DateTime.Now.AddSeconds(-30));
                    }
                }
                return isFrequently;
            }
            else
            {
                // Names outside ApiWhiteList are never delayed and never enter the cache.
                return false;
            }
        }
        /// <summary>
        /// 获取header
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Dictionary<string, string> GetHeaderDict()
        {
            // Headers are rebuilt on every call, so the token header carries whatever
            // UserToken.token holds at that moment; if any step throws, the error is logged and
            // null is returned, and callers pass that null on as the header set.
            try
            {
                Dictionary<string, string> dicHead = new Dictionary<string, string>();
                dicHead.Add("version", Config.version);
                dicHead.Add("type", "WINDOWS");
                dicHead.Add("device_imei", Config.macNum);
                dicHead.Add("check_active", Config.iosVer);
                dicHead.Add("operating_system", Config.operatingSystem.ToString());
                dicHead.Add("processorCount", Config.processorCount.ToString());
                dicHead.Add("physicalMemory", Config.physicalMemory.ToString());
                dicHead.Add("token", UserToken.token);
                return dicHead;
            }
            catch (Exception ex)
            {
                Log("获取header异常：" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// post请求
        /// </summary>
        /// <param name="strPostUrl">地址</param>
        /// <param name="strPostData">数据</param>
        /// <param name="dicHead">请求头</param>
        /// <param name="Timeout">超时时间</param>
        /// <returns>响应的Json格式字符串</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static JObject WebApiPost(string strPostUrl, string strPostData, Dictionary<string, string> dicHead, int Timeout = 30000)
        {
            // data starts empty so that the catch block can fill in a failure result even when
            // parsing never produced an object.
            JObject data = new JObject();
            string resultData = string.Empty;//防bug
            try
            {
                //调用httpClient请求
                WebHeaderCollection responseHeaders = null;
                // begin marks the start of the attempt whose response is kept; it is reset before
                // the retry, so the later round-trip time covers only that attempt.
                DateTime begin = DateTime.Now;
                resultData = HttpOtherHelper.HttpPostData(strPostUrl, strPostData, dicHead, Timeout, ref responseHeaders);
                //请求失败时，进行重试
                if (resultData.Trim() == string.Empty)
                {
                    // A blank response gets exactly one retry; a second blank one is turned into
                    // the code -2 result below.
                    begin = DateTime.Now;
                    resultData = HttpOtherHelper.HttpPostData(strPostUrl, strPostData, dicHead, Timeout, ref responseHeaders);
                }
                //如果请求仍然失败
                if (resultData.Trim() == string.Empty)
                {
                    // The synthesized result uses code -2, so callers can tell "no response" apart
                    // from the -1 used for parse or call failures.
                    data.Add("success", false);
                    data.Add("msg", "未能获取数据，请重试！");
                    data.Add("code", -2);
                }
                else
                {
                    // end is taken only when a response arrived, and it feeds the clock-offset
                    // calculation for ordinary codes.
                    DateTime end = DateTime.Now;
                    //JSON文本转换成JObject
                    data = JObject.Parse(resultData);
                    //特定的api结果code码，当作失败来处理（"ok" 等文字 code 由调用方自己判断）
                    if (data["code"] != null && data["code"].Type == JTokenType.Integer)
                    {
                        // Codes 98, 100, 97 and 103 are forced to failure, with a fixed message
                        // replacing the server's msg; codes that are not integers skip all of this
                        // and are left to the caller.
                        if (data["code"].Value<int>() == 98 || data["code"].Value<int>() == 100 || data["code"].Value<int>() == 97 || data["code"].Value<int>() == 103)
                        {
                            data["success"] = false;
                            if (data["code"].Value<int>() == 98)
                            {
                                data["msg"] = "账户在其他地方登录，请重新登录";
                            }
                            else if (data["code"].Value<int>() == 100)
                            {
                                data["msg"] = "该账号已失效，请使用新账号登录";
                            }
                            else if (data["code"].Value<int>() == 97)
                            {
                                data["msg"] = "功能暂未开发，敬请期待！";
                            }
                            else if (data["code"].Value<int>() == 103)
                            {
                                data["msg"] = "登录态失效了，请切换账号后重试";
                            }

                            // The prompt is raised only if a handler is attached and no earlier
                            // prompt or Stop() call has set isStop; the flag is set before
                            // raising, so later failures do not raise a second prompt.
                            if (ReLogin != null && !isStop)
                            {
                                isStop = true;
                                //api结果code码为非0 ，响应API异常处理
                                JObject extras = null;
                                // extras is passed only when the response has a non-empty
                                // extras.extras object; otherwise the handler receives null.
                                if (data["extras"] != null && data["extras"].HasValues && data["extras"]["extras"] != null && data["extras"]["extras"].HasValues)
                                {
                                    extras = data["extras"]["extras"].Value<JObject>();
                                }
                                //这里可能会卡顿几百毫秒，这里等 500 ms
                                Thread.Sleep(500);
                                // The handler gets the replacement message and the code, for
                                // example code 98 with the logged-in-elsewhere text.
                                ReLogin(data["msg"].Value<string>(), data["code"].Value<int>(), extras);
                            }
                        }
                        else if (data["code"].Value<int>() == 102)
                        {
                            // Code 102 is marked failed and fires UpGrade under the same isStop
                            // rule, with a null sender and null args.
                            data["success"] = false;
                            if (UpGrade != null && !isStop)
                            {
                                isStop = true;
                                UpGrade(null, null);
                            }
                        }
                        else
                        {
                            if (responseHeaders != null)
                            {
                                // The offset subtracts half the round trip, in seconds, truncated
                                // to an int. For example, end converts to 1000, the Date header
                                // reads 995 and the attempt took 3 s: half is 1.5, truncated to 1,
                                // so time_diff = 1000 - 995 - 1 = 4.
                                double ms = (end - begin).TotalSeconds;
                                ms = ms / 2;
                                string date = responseHeaders.Get("Date");
                                long longValue = 0;
                                // The Date header is only used when it parses as a plain positive
                                // integer; a value that fails TryParse, or is zero or negative,
                                // leaves time_diff unchanged.
                                if (long.TryParse(date.Trim(),out longValue))
                                {
                                    if (longValue > 0)
                                    {
                                        UserToken.time_diff = ConvertObjectData.ToUnixTime(end) - longValue - (int)ms;
                                    }
                                }
                                // browser_ver is overwritten on each such response and becomes
                                // null when the header is absent.
                                UserToken.browser_ver = responseHeaders.Get("X-Chrome-Version");
                            }
                        }
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                // If Parse threw, data is still the empty object; if a later step threw, the
                // parsed fields stay and only success, msg and code are overwritten with the -1
                // failure.
                data["success"] = false;
                data["msg"] = "未能解析数据，请重试！";
                data["code"] = -1;
                EVLAVAN.HR.Common.Config.Log("解析数据异常：地址：" + strPostUrl + "，数据：" + resultData + "，异常：" + ex.ToString());
            }
            return data;
        }
        /// <summary>
        /// 调用WebApi接口，通过post方式传递数据
        /// </summary>
        /// <param name="ApiName">相对路径(域名部分会自动获取),如Home/Index/login</param>
        /// <param name="param">token</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static JObject WebApiPost(string ApiName, Dictionary<string, string> param, int Timeout = 30000)
        {
            // For a listed name that is still frequent, the call waits api_interval and tries
            // again through recursion, repeating until the throttle lets it pass.
            if (ApiIsFrequently(ApiName))
            {
                Thread.Sleep(UserToken.globalConfig.api_interval);
                return WebApiPost(ApiName, param, Timeout);
            }
            //请求的参数
            string strPostData = string.Empty;
            JObject data = new JObject();
            try
            {
                //组合
                param.Add("timestamp", Config.GetTimestamp().ToString());
                // timestamp is added to the caller's dictionary before the signature is computed
                // over it, so the signature covers the timestamp. Both keys are added with Add, so
                // a dictionary that already holds either key, such as one reused from an earlier
                // call, throws and the call returns the -1 failure.
                param.Add("signature", Config.GetSn(Config.CreateLinkString(param, false)));
                // The posted body is built from the same dictionary, which now includes signature,
                // with the second CreateLinkString argument set to true rather than the false used
                // for signing.
                strPostData = Config.CreateLinkString(param, true);

                // Domain probing repeats until one domain answers; if none succeeds,
                // IsConnectedDomain stays false and the next call probes again.
                if (!UrlManage.IsConnectedDomain)
                {
                    //第一次使用远程的域名连接的时候，会产生锁等待，之后就再也不产生锁等待了
                    //因为把IsConnectedDomain设置成true了
                    lock (locker)//对域名进行锁定，否则这个底下的请求会彼此取消
                    {
                        string DomainNames = ConfigurationManager.AppSettings["DomainNames"];
                        if (!string.IsNullOrEmpty(DomainNames))
                        {
                            var array = DomainNames.Split(',');
                            foreach (var item in array)
                            {
                                // Each candidate is probed with a 2000 ms timeout, using the
                                // already signed body and fresh headers, in the order listed in
                                // the DomainNames setting; the first success wins.
                                var data1 = WebApiPost(string.Format("{0}/{1}", item, "yb_api.php?c=Welcome/Index/index"), strPostData, GetHeaderDict(), 2000);
                                //请求成功后进行名称的赋值
                                if (data1["success"].Value<bool>())
                                {
                                    UrlManage.IsConnectedDomain = true;
                                    UrlManage.currentDomain = item;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With no DomainNames setting, probing is skipped from then on and
                            // requests go to apiDomainName as it stands.
                            UrlManage.IsConnectedDomain = true;
                        }
                    }
                }

                // The post goes through the URL overload, which handles the retry, parsing and
                // result codes.
                return WebApiPost(UrlManage.apiDomainName + ApiName, strPostData, GetHeaderDict(), Timeout);
            }
            catch (Exception ex)
            {
                // Reached when signing, probing or building the request throws; failures inside
                // the URL overload are already turned into results there.
                data["success"] = false;
                data["msg"] = "未能解析数据，请重试！";
                data["code"] = -1;
                Log("使用post方式调用WebAPI:" + ApiName + "异常。原因为:" + ex.ToString());
            }
            return data;
        }
        /// <summary>
        /// 使用tcp通讯
        /// </summary>
        /// <param name="ApiName">相对路径(域名部分会自动获取),如Home/Index/login</param>
        /// <param name="param">token</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool SendSocket(string ApiName, Dictionary<string, string> param)
        {
            // Throttling works as in the HTTP path: a frequent listed name waits api_interval and
            // recurses until it may pass.
            if (ApiIsFrequently(ApiName))
            {
                Thread.Sleep(UserToken.globalConfig.api_interval);
                return SendSocket(ApiName, param);
            }
            //请求的参数
            string strPostData = string.Empty;
            try
            {
                //组合
                param.Add("timestamp", Config.GetTimestamp().ToString());
                // Signing matches the HTTP path, including adding keys to the caller's dictionary
                // and throwing when that dictionary is reused.
                param.Add("signature", Config.GetSn(Config.CreateLinkString(param, false)));
                strPostData = Config.CreateLinkString(param, true);

                DataMsgSend msg = new DataMsgSend();
                msg.action = "Api";
                msg.param = strPostData;
                //ApiName:HrApi/Im/get_frined_list
                msg.name = ApiName.Replace("HrApi/", "");
                msg.key = ApiName.Substring(ApiName.LastIndexOf("/") + 1);
                string json = JsonConvert.SerializeObject(msg);
                //发送请求
                var monitor = SocketManage.GetInstance();
                // The result is whatever SendText reports; any exception before or during the send
                // is logged and yields false.
                return monitor.SendText(json);
            }
            catch (Exception ex)
            {
                Log(string.Format("使用tcp方式调用ApiName:{0}，参数:{1}，异常。原因为:{2}", ApiName, strPostData, ex.ToString()));
            }
            return false;
        }
        #region WebApi请求的方法
        #region 通用
        /// <summary>
        /// 软件启动初始化数据
        /// </summary>
        /// <param name="ver"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetStartData(string ver)
        {
            // HrAccount/Index/index is in ApiWhiteList, so repeated start-up calls are throttled.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("old_client_version", ver);
            return WebApiPost("HrAccount/Index/index", dic,30000);
        }
        /// <summary>
        /// 获取公共数据
        /// </summary>
        /// <param name="type">为空时获取全部的数据，有type时分别为:
        /// user_config 用户配置
        /// person_center 个人中心配置
        /// great_config 触屏版配置
        /// dis_white_page_config 广告推送配置
        /// tongji 统计脚本
        /// message 通知消息
        /// talent_marke 人才库配置
        /// </param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetCommData(string type = "")
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The comparison is against string.Empty, so "" sends no type and asks for all data,
            // while a null type is not filtered out and is added as a null value.
            if (type != string.Empty)
            {
                dic.Add("type", type);
            }
            return WebApiPost("HrAccount/Index/man_query_config", dic, 30000);
        }
        #region 登录
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject AccountLogin(string username, string password)
        {
            // Credentials go into the signed form body as given; man_login is not in ApiWhiteList,
            // so logins are never delayed.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("username", username);
            dic.Add("password", password);
            return WebApiPost("HrAccount/Index/man_login", dic, 30000);
        }
        #endregion
        #endregion

        #region 用户管理
        /// <summary>
        /// 验证码登录
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="msgcode"></param>
        /// <param name="verifycode"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject MobileLogin(string mobile, string msgcode, string verifycode, string key)
        {
            // The keys are crossed: msgcode is sent as verifycode, and verifycode is sent as code.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("mobile", mobile);
            dic.Add("verifycode", msgcode);
            dic.Add("code", verifycode);
            dic.Add("key", key);
            return WebApiPost("HrAccount/Index/man_mobile_login", dic, 30000);
        }
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="code"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject SendSms(string mobile, string code, string time)
        {
            // man_send_verifycode is not in ApiWhiteList, so SMS requests are not throttled; the
            // three values are sent as given.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("mobile", mobile);
            dic.Add("code", code);
            dic.Add("time", time);
            return WebApiPost("HrAccount/Index/man_send_verifycode", dic, 30000);
        }

        /// <summary>
        /// 管理昵称
        /// </summary>
        /// <param name="nickname"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject MofidiedNickName(string nickname)
        {
            // Sends only the new nickname; the endpoint is not throttled.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("nickname", nickname);
            return WebApiPost("HrAccount/Index/man_modify_nickname", dic, 30000);
        }

        /// <summary>
        /// 管理头像
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject UploadHeadImg(Mfile mfile)
        {
            JObject jo = null;
            try
            {
                // The full URL is passed to AutoUpload, bypassing WebApiPost, so its throttling,
                // retry and domain probing are not applied here; on exception the error is logged
                // and null is returned.
                jo = AutoUpload(UrlManage.apiDomainName + "HrAccount/Index/man_modify_headshot", mfile);
            }
            catch (Exception ex)
            {
                Log("管理头像异常:" + ex.ToString());
            }
            return jo;
        }
        #endregion
        /// <summary>
        /// 获取参数对应的类型
        /// </summary>
        /// <param name="sDemo"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetType(string sDemo)
        {
            // The map is rebuilt on each call and holds only "resume"; any other value returns an
            // empty string, and a null argument throws from ContainsKey.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["resume"] = "jianli";
            return dic.ContainsKey(sDemo) ? dic[sDemo] : string.Empty;
        }
        /// <summary>
        /// Same lookup shape as GetType: "resume" maps to "commonpic" and every other value to an
        /// empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetCatid(string sType)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["resume"] = "commonpic";
            return dic.ContainsKey(sType) ? dic[sType] : string.Empty;
        }
        #endregion
    }
}
