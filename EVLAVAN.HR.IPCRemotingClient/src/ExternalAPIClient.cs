/*
 * Two handlers each take a signature and a JSON request. They recompute the signature from the
 * request text with Config.AuthKey and reject the request if the two differ. They then read a
 * method name and a parameter string from the JSON and call the matching ClientAPI operation. Each
 * handler returns a serialized IpcResult, whose result flag, msg and data fields report the
 * outcome. RemoteObjectClient serves remoting callers, and LocalSocketClient serves a smaller set
 * of methods plus ClientCmd, which switches the static ParamModelT.IsStop flag.
 */
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.IPCRemotingClient
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets .NET remoting callers hold a proxy, so SendTask runs
    /// in the process that hosts the instance. The class keeps no fields, so each call stands
    /// alone.
    /// </summary>
    public class RemoteObjectClient : MarshalByRefObject
    {

        /// <summary>
        /// sn is the caller's signature of data, and data is JSON that holds method and param. The
        /// return value is always an IpcResult serialized back to a JSON string.
        /// </summary>
        public string SendTask(string sn, string data)
        {
            var rsp = new IpcResult();
            try
            {
                // The signature is recomputed from the raw data string and then compared as exact,
                // case-sensitive strings. Any change to the text, even whitespace, makes the check
                // fail. This check runs before parsing, so an unsigned request that is also
                // malformed gets the login message rather than the invalid-JSON one.
                var _sn = EVLAVAN.HR.WebCrawler.Core.CommonFunc.GetSn(data, Config.AuthKey);
                if (sn != _sn)
                {
                    rsp.result = false;
                    rsp.msg = Config.LoginException;
                    // The rejected payload is echoed back so the caller can see what was refused.
                    rsp.data = data;
                    return JsonHelper.SerializeObject(rsp);
                }

                var json = JsonHelper.DeserializeJsonToObject<JsonData>(data);
                // A null here means the text did not deserialize into JsonData. The raw text is
                // appended to the error message.
                if (json == null)
                {
                    rsp.result = false;
                    rsp.msg = Config.InvaildJson + data;
                    return JsonHelper.SerializeObject(rsp);
                }

                // result is set to true before dispatch. Cases that call void ClientAPI methods,
                // such as writeLog or DownLoadFinish51, leave it true, so it only means the call
                // did not throw. Cases that return a bool overwrite it.
                rsp.result = true;

                switch (json.method)
                {
                    case "writeAccountLog":
                        {
                            var log = JsonHelper.DeserializeJsonToObject<CrawlerLog>(json.param);
                            ClientAPI.WriteAccountLog(log);
                        }
                        break;
                    case "writeLog":
                        {
                            ClientAPI.WriteLog(json.param);
                        }
                        break;
                    case "DownLoadFinish51":
                        {
                            ClientAPI.DownLoadFinish51();
                        }
                        break;
                    case "LoginResult51":
                        {
                            // param must be an integer string, so "1" gives state 1. A non-numeric
                            // value makes int.Parse throw, and the catch below turns that into
                            // result false with the exception text.
                            var state = int.Parse(json.param);
                            ClientAPI.LoginResult51(state);
                        }
                        break;

                    case "DownLoadFinishZL":
                        {
                            ClientAPI.DownLoadFinishZL();
                        }
                        break;
                    case "LoginResultZL":
                        {
                            var state = int.Parse(json.param);
                            ClientAPI.LoginResultZL(state);
                        }
                        break;

                    case "DownLoadFinish58":
                        {
                            ClientAPI.DownLoadFinish58();
                        }
                        break;

                    case "LoginResult58":
                        {
                            var state = int.Parse(json.param);
                            ClientAPI.LoginResult58(state);
                        }
                        break;

                    case "DownLoadFinishLP":
                        {
                            ClientAPI.DownLoadFinishLP();
                        }
                        break;

                    case "LoginResultLP":
                        {
                            var state = int.Parse(json.param);
                            ClientAPI.LoginResultLP(state);
                        }
                        break;

                    case "GetSTS":
                        {
                            // A type of 1 selects the upload credentials, and any other integer,
                            // such as 0 or 2, selects the download set. The static STS fields are
                            // read only after GetSTS reports success.
                            var type = int.Parse(json.param);
                            var b = ClientAPI.GetSTS(type);
                            if (b)
                            {
                                var ret = new STSModel();
                                if (type == 1) //upload
                                {
                                    ret.AccessKeyId = STS.AccessKeyId_Upload;
                                    ret.AccessKeySecret = STS.AccessKeySecret_Upload;
                                    ret.SecurityToken = STS.SecurityToken_Upload;
                                }
                                else
                                { 
                                    ret.AccessKeyId = STS.AccessKeyId_Download;
                                    ret.AccessKeySecret = STS.AccessKeySecret_Download;
                                    ret.SecurityToken = STS.SecurityToken_Download;
                                }
                                rsp.result = true;
                                // The credentials go back as a JSON string nested inside rsp.data,
                                // so the caller must deserialize twice.
                                rsp.data = JsonHelper.SerializeObject(ret);

                            }
                            else
                            {
                                rsp.result = false;
                            }
                            
                        }
                        break;

                    case "SendDing":
                        {
                            // param must be a JSON array of at least two strings, and the first
                            // must be numeric. For example, ["3","text"] calls SendDing(3,
                            // "text"). A shorter array throws IndexOutOfRangeException, which the
                            // catch below handles.
                            var dict = JsonHelper.DeserializeJsonToObject<string[]>(json.param);
                            rsp.result= ClientAPI.SendDing( int.Parse(dict[0]), dict[1]);
                        }
                        break;

                    case "AddFile":
                        {
                            rsp.result = ClientAPI.AddFile(json.param);
                        }
                        break;
                    case "AccountDownload":
                        {
                            var dict = JsonHelper.DeserializeJsonToObject<Dictionary<string,string>>(json.param);
                            // All five keys are required and match by exact case. A missing key
                            // throws KeyNotFoundException, and the last three values must parse as
                            // integers.
                            rsp.result = ClientAPI.AccountDownload(dict["url"], dict["BossZpId"], int.Parse(dict["ComRefreshTime"]), int.Parse(dict["JobStatus"]), int.Parse(dict["AccountType"]));
                           
                        }
                        break;

                    case "StrategyInit":
                        {
                            rsp.result = ClientAPI.StrategyInit();
                        }
                        break;

                    case "GetJs":
                        { 
                            var web = JsonHelper.DeserializeJsonToObject<WebSiteJs>(json.param);
                            // The script text is returned in data, while result stays true from
                            // before the switch.
                            rsp.data = ClientAPI.GetJs(web);
                        }
                        break;

                    case "GetAllJs":
                        {
                            // GetAllJs passes param through unparsed, and only this remoting
                            // handler supports it.
                            rsp.data = ClientAPI.GetAllJs(json.param);
                        }
                        break;

                    case "AddThdJob":
                        {
                            rsp.result = ClientAPI.AddThdJob(json.param);
                        }
                        break;

                    case "SetCompany":
                        {
                            var dict = JsonHelper.DeserializeJsonToObject<UserInfo>(json.param);
                            // param must deserialize into UserInfo. Only name, account and
                            // AccountType are passed on.
                            ClientAPI.SetCompany(dict.name, dict.account, dict.AccountType);
                        }
                        break;

                    case "StartSyncJob":
                        {
                            var dict = JsonHelper.DeserializeJsonToObject<UserInfo>(json.param);
                            ClientAPI.StartSyncJob(dict.account, dict.AccountType);
                        }
                        break;

                    // A method name that is unknown or differs in case lands here. It returns
                    // result false with no message.
                    default:
                        rsp.result = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, goes back to the caller in
                // msg.
                rsp.msg = ex.ToString();
                rsp.result = false;
            }

            return JsonHelper.SerializeObject(rsp);
        }
    }

    /// <summary>
    /// This handler uses the same signature check, JSON format and IpcResult reply as
    /// RemoteObjectClient, but it is not remotable. It has no cases for the 51, ZL and LP methods,
    /// GetAllJs, SetCompany or StartSyncJob, so those requests fall to default and return false. It
    /// adds ClientCmd.
    /// </summary>
    public class LocalSocketClient
    {
        public string SendTask(string sn, string data)
        {
            var rsp = new IpcResult();
            try
            {
                // Signature check as in the remoting handler: the raw text must reproduce sn
                // exactly.
                var _sn = EVLAVAN.HR.WebCrawler.Core.CommonFunc.GetSn(data, Config.AuthKey);
                if (sn != _sn)
                {
                    rsp.result = false;
                    rsp.msg = Config.LoginException;
                    rsp.data = data;
                    return JsonHelper.SerializeObject(rsp);
                }

                var json = JsonHelper.DeserializeJsonToObject<JsonData>(data);
                if (json == null)
                {
                    rsp.result = false;
                    rsp.msg = Config.InvaildJson + data;
                    return JsonHelper.SerializeObject(rsp);
                }

                // Preset to true, so void calls and ClientCmd report success unless they throw.
                rsp.result = true;

                switch (json.method)
                {
                    case "writeAccountLog":
                        {
                            var log = JsonHelper.DeserializeJsonToObject<CrawlerLog>(json.param);
                            ClientAPI.WriteAccountLog(log);
                        }
                        break;
                    case "writeLog":
                        {
                            ClientAPI.WriteLog(json.param);
                        }
                        break;

                    case "DownLoadFinish58":
                        {
                            ClientAPI.DownLoadFinish58();
                        }
                        break;

                    case "LoginResult58":
                        {
                            var state = int.Parse(json.param);
                            ClientAPI.LoginResult58(state);
                        }
                        break;

                    case "GetSTS":
                        {
                            // A type of 1 returns the upload credentials, and any other value
                            // returns the download ones.
                            var type = int.Parse(json.param);
                            var b = ClientAPI.GetSTS(type);
                            if (b)
                            {
                                var ret = new STSModel();
                                if (type == 1) //upload
                                {
                                    ret.AccessKeyId = STS.AccessKeyId_Upload;
                                    ret.AccessKeySecret = STS.AccessKeySecret_Upload;
                                    ret.SecurityToken = STS.SecurityToken_Upload;
                                }
                                else
                                {
                                    ret.AccessKeyId = STS.AccessKeyId_Download;
                                    ret.AccessKeySecret = STS.AccessKeySecret_Download;
                                    ret.SecurityToken = STS.SecurityToken_Download;
                                }
                                rsp.result = true;
                                rsp.data = JsonHelper.SerializeObject(ret);

                            }
                            else
                            {
                                rsp.result = false;
                            }

                        }
                        break;

                    case "SendDing":
                        {
                            var dict = JsonHelper.DeserializeJsonToObject<string[]>(json.param);
                            // param must be an array of at least two strings, with a numeric first
                            // element.
                            rsp.result = ClientAPI.SendDing(int.Parse(dict[0]), dict[1]);
                        }
                        break;

                    case "AddFile":
                        {
                            rsp.result = ClientAPI.AddFile(json.param);
                        }
                        break;
                    case "AccountDownload":
                        {
                            var dict = JsonHelper.DeserializeJsonToObject<Dictionary<string, string>>(json.param);
                            // All five keys must be present, and ComRefreshTime, JobStatus and
                            // AccountType must be integer strings.
                            rsp.result = ClientAPI.AccountDownload(dict["url"], dict["BossZpId"], int.Parse(dict["ComRefreshTime"]), int.Parse(dict["JobStatus"]), int.Parse(dict["AccountType"]));

                        }
                        break;

                    case "StrategyInit":
                        {
                            rsp.result = ClientAPI.StrategyInit();
                        }
                        break;

                    case "GetJs":
                        {
                            var web = JsonHelper.DeserializeJsonToObject<WebSiteJs>(json.param);
                            rsp.data = ClientAPI.GetJs(web);
                        }
                        break;

                    case "AddThdJob":
                        {
                            rsp.result = ClientAPI.AddThdJob(json.param);
                        }
                        break;

                    case "ClientCmd":
                        {
                            // StartThdJob clears the static IsStop flag and StopThdJob sets it.
                            // Because the flag is static, the change reaches everything in this
                            // process that reads it. Any other param value changes nothing, yet
                            // the reply still reports success.
                            if (json.param == "StartThdJob")
                            {
                                EVLAVAN.HR.Model.ParamModelT.IsStop = false;
                            }
                            else if(json.param == "StopThdJob")
                            {
                                EVLAVAN.HR.Model.ParamModelT.IsStop = true;
                            }
                        }
                        break;

                    default:
                        rsp.result = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                rsp.msg = ex.ToString();
                rsp.result = false;
            }

            // Serialization happens outside the try block, so reply-building errors are not turned
            // into an IpcResult.
            return JsonHelper.SerializeObject(rsp);
        }
    }
}
