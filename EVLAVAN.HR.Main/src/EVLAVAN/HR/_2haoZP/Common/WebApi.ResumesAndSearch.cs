/*
 * Wraps the server calls behind resume management: tags, resume searches, folders and the recycle
 * bin, bound site accounts, download queues, and object-storage STS credentials. Most methods put
 * their arguments into a string dictionary of form fields and hand it to WebApiPost with 30000 as
 * the third argument, returning what it returns. The account, resume-fetch and queue calls go
 * through SendSocket and yield only its bool. GetSTS keeps upload and download credentials in the
 * static STS holder and asks the server only when the cached set is missing or near expiry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP;
using System.IO;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using System.Runtime.Serialization.Json;
using HtmlAgilityPack;
using System.Runtime.Remoting;

namespace EVLAVAN.HR._2haoZP.Common
{
    internal partial class WebApi
    {
        #region   1.0本地事件处理

        /// <summary>
        /// Maps a script expression to a short flag through a one-entry dictionary built on each
        /// call. Only "document.body.innerHTML" maps to "body-html", and any other string gives
        /// string.Empty. A null sFlag makes ContainsKey throw ArgumentNullException.
        /// </summary>
        internal static string GetDownloadflag(string sFlag)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary["document.body.innerHTML"] = "body-html";

            if (dictionary.ContainsKey(sFlag))
            {
                return dictionary[sFlag];
            }
            else
            {
                return string.Empty;
            }


        }

        /// <summary>
        /// Reads the whole file into memory, signs the request, and sends it as multipart form
        /// data. The result is the parsed response, a locally built failure object when the body is
        /// empty, or null after any exception. Exceptions include a missing file at mfile.fileUrl
        /// and a non-JSON body that JObject.Parse rejects, and each is logged first.
        /// </summary>
        private static JObject AutoUpload(string url, Mfile mfile)
        {
            try
            {
                JObject jObject = new JObject();
                string sts = string.Empty;


                #region /*********  1.上传类型（带STS）  ********/
                // The MIME type comes from the file's format string and is attached to the file
                // part, not to the request as a whole.
                string contentType = FileContentType.GetMimeType(mfile.sFormat);
                // FileShare.ReadWrite lets the file open even while another handle still has it
                // open for writing.
                FileStream fs = new FileStream(mfile.fileUrl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                byte[] fileData = new byte[fs.Length];
                fs.Read(fileData, 0, Convert.ToInt32(fs.Length));
                fs.Close();

                HttpUpload upload = new HttpUpload();
                // This dictionary exists only to compute the signature, so sn covers the timestamp
                // field alone and not the file bytes.
                Dictionary<string, string> form = new Dictionary<string, string>();
                form.Add("timestamp", Config.GetTimestamp().ToString());
                upload.SetFieldValue("timestamp", Config.GetTimestamp().ToString());
                upload.SetFieldValue("sn", Config.GetSn(Config.CreateLinkString(form, false)));
                // The part is named by mfile.sTitle, not by the file name on disk.
                upload.SetFieldValue("file", mfile.sTitle, contentType, fileData);

                string param = Config.CreateLinkString(form, true);
                string content = "";
                // The response body comes back through the out parameter; the headers come from
                // GetHeaderDict.
                upload.Upload(url, GetHeaderDict(), out content);

                if (content != "")
                {
                    jObject = JObject.Parse(content);
                }
                else
                {
                    // The fallback copies the success, message and errorCode shape of a server
                    // reply, so callers can read jObject["success"] in the same way either way.
                    jObject["success"] = false;
                    jObject["message"] = "WebApi403}";
                    jObject["errorCode"] = -1;
                }
                #endregion


                return jObject;
            }
            catch (Exception e)
            {
                LogHelper.LogError("AutoUpload:" + e.ToString());
                return null;
            }
        }


        /// <summary>
        /// 获取标签分类
        /// </summary>
        /// <returns></returns>
        internal static JObject Get_tag(int uid)
        {
            // Fetches the tag categories for one user; uid is the only field sent.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("uid", uid.ToString());
            return WebApiPost(Api.Get_tag, keys, 30000);
        }


        internal static JObject Add_tag(int uid, string tagName, int sort)
        {
            // The sort value is sent as text beside the new tag name.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("uid", uid.ToString());
            keys.Add("name", tagName);
            keys.Add("sort", sort.ToString());
            return WebApiPost(Api.Add_tag, keys, 30000);
        }


        internal static JObject AddResumeTags(TagModel tagModel, string rids)
        {
            // A null tagModel sends an empty tagJson. Every square bracket is removed from the
            // serialized text, so an array-wrapped object becomes a bare object, and brackets
            // inside string values or nested arrays are removed too.
            string param = tagModel != null ? Config.JSONtoString(tagModel) : "";
            param = param.Replace("[", "").Replace("]", "");

            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("tagJson", param);
            // rids goes to the server exactly as the caller built it.
            keys.Add("rid", rids);
            return WebApiPost(Api.AddResumeTags, keys, 30000);
        }

        internal static JObject Update_tag(int id, string tagName)
        {
            // Renames the tag with this id.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("id", id.ToString());
            keys.Add("name", tagName);
            return WebApiPost(Api.Update_tag, keys, 30000);
        }

        internal static JObject Delete_tag(int id)
        {
            // Only the tag id is sent.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("id", id.ToString());
            return WebApiPost(Api.Delete_tag, keys, 30000);
        }


        internal static JObject Get_search_criteria(int userId)
        {
            // The user id is sent under the key "userId", while the tag calls use "uid".
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("userId", userId.ToString());
            return WebApiPost(Api.Get_SearchCriteria, keys, 30000);
        }


        internal static JObject Search(int page, int pagesize, Dictionary<string, string> condition)
        {
            // A null or empty condition dictionary sends an empty condition string. Otherwise the
            // dictionary is serialized and every square bracket is removed, the same way
            // AddResumeTags treats its model.
            string param = (condition != null && condition.Count() > 0) ? Config.JSONtoString(condition) : "";
            param = param.Replace("[", "").Replace("]", "");


            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("page", page.ToString());
            keys.Add("pagesize", pagesize.ToString());
            keys.Add("condition", param);
            return WebApiPost(Api.Search, keys, 30000);
        }

        internal static JObject Search_1(int page, int pagesize, Dictionary<string, string> condition, int searchType, string sort)
        {
            // Same condition handling as Search, plus the search type and a sort string sent as
            // given.
            string param = (condition != null && condition.Count() > 0) ? Config.JSONtoString(condition) : "";
            param = param.Replace("[", "").Replace("]", "");


            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("type", searchType.ToString());
            keys.Add("sort", sort);
            keys.Add("page", page.ToString());
            keys.Add("pagesize", pagesize.ToString());
            keys.Add("condition", param);
            // This call posts to Api.Search_1, not Api.Search, so the two methods reach different
            // endpoints.
            return WebApiPost(Api.Search_1, keys, 30000);
        }
        #endregion

        #region   2.0API应用方法

        /// <summary>
        /// 获取OSS STS
        /// </summary>
        /// <param name="type">1:上传2:下载</param>
        /// <returns></returns>
        static JObject GetOSSAccredit(int type)
        {
            // The type value goes to the server unchanged. In this file only GetSTS calls this,
            // and only after its cache check has failed.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("type", type.ToString());
            return WebApiPost(Api.Get_STS, keys, 30000);
        }

        /// <summary>
        /// 获取STS Json实体
        /// </summary>
        /// <param name="jsonData">加密Jsondata</param>
        /// <returns></returns>
        static STSModel FormJson(string jsonData)
        {
            // Turns decrypted STS JSON into an STSModel by reading its UTF-8 bytes with
            // DataContractJsonSerializer. Malformed JSON throws, and the exception reaches
            // GetSTS's catch, which logs it and returns false.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonData)))
            {
                DataContractJsonSerializer deseralizer = new DataContractJsonSerializer(typeof(STSModel));
                STSModel model = (STSModel)deseralizer.ReadObject(ms); return model;
            }
        }

        /// <summary>
        /// 获取对象存储的STS
        /// </summary>
        /// <param name="type"></param>
        internal static bool GetSTS(int type)
        {
            try
            {
                // Cached upload credentials are reused while they still have at least 20 minutes
                // left by server time. For example, expiry at 10:30 with server time 10:05 gives
                // 25 minutes and returns true with no request. At 10:15 only 15 minutes remain, so
                // control falls through to a refresh. An expiration string that DateTime.Parse
                // rejects throws and ends in the catch.
                if (type == 1)
                {
                    if (!String.IsNullOrEmpty(STS.Expiration_Upload))
                    {
                        if ((DateTime.Parse(STS.Expiration_Upload) - EVLAVAN.HR.Common.Modl.UserToken.ServerTimeNow).TotalMinutes >= 20)
                        {
                            return true;
                        }
                    }
                }

                // Same 20-minute check against the separate download cache, so the two credential
                // sets expire and refresh on their own.
                if (type == 2)
                {
                    if (!String.IsNullOrEmpty(STS.Expiration_Download))
                    {
                        if ((DateTime.Parse(STS.Expiration_Download) - EVLAVAN.HR.Common.Modl.UserToken.ServerTimeNow).TotalMinutes >= 20)
                        {
                            return true;
                        }
                    }
                }


                JObject jsonObj = GetOSSAccredit(type);
                // A null reply from GetOSSAccredit falls through to return false.
                if (jsonObj != null)
                {
                    // If the reply has no "success" entry this line throws, and the catch returns
                    // false.
                    if (jsonObj["success"].Value<bool>() == true)
                    {
                        // The data field is base64 text wrapping an encrypted payload. It must be
                        // base64-decoded before DESDecrypst runs, and the decrypted text is the
                        // JSON that FormJson reads.
                        string base64 = jsonObj["data"].Value<string>();
                        base64 = Base64.DecodeBase64(base64);
                        base64 = UtilityHelper.DESDecrypst(base64, "");
                        // An empty decryption result leaves the cache untouched and ends in return
                        // false.
                        if (!string.IsNullOrEmpty(base64))
                        {
                            STSModel stsModel = FormJson(base64);
                            if (stsModel != null)
                            {
                                //基础
                                if (type == 1)
                                {
                                    // All four upload fields are replaced together, so the cached
                                    // key, secret, token and expiry always belong to one issued
                                    // set.
                                    STS.AccessKeyId_Upload = stsModel.AccessKeyId;
                                    STS.AccessKeySecret_Upload = stsModel.AccessKeySecret;
                                    STS.SecurityToken_Upload = stsModel.SecurityToken;
                                    STS.Expiration_Upload = stsModel.Expiration;
                                }
                                else if (type == 2)
                                {
                                    // The download fields are written the same way and kept apart
                                    // from the upload set.
                                    STS.AccessKeyId_Download = stsModel.AccessKeyId;
                                    STS.AccessKeySecret_Download = stsModel.AccessKeySecret;
                                    STS.SecurityToken_Download = stsModel.SecurityToken;
                                    STS.Expiration_Download = stsModel.Expiration;
                                }

                                // True here means the decoded model was accepted; for type 1 or 2
                                // the matching cache has just been refreshed.
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                // Network, parsing and decryption failures all end up here, are logged with their
                // full text, and are reported only as false.
                Log("Upload-获取STS-Error" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 存入网站账号
        /// </summary>
        /// <param name="type">网站类型0:SOUHU1:智联2:51-job</param>
        /// <param name="account">账号</param>
        /// <param name="member">职位账号</param>
        /// <param name="password">密码</param>
        /// <param name="folderId">标识符</param>
        /// <param name="name">姓名</param>
        internal static bool Save_account(EnumAccountType type, string account, string member, string password, string folderId, string name = "")
        {
            // The enum is sent as its integer value. The optional name is always added and
            // defaults to an empty string.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("type", ((int)type).ToString());
            keys.Add("account", account);
            keys.Add("member", member);
            keys.Add("name", name);
            keys.Add("password", password);
            keys.Add("folder_id", folderId);

            // SendSocket's bool is the only result; no server payload reaches the caller.
            return SendSocket(Api.Save_account, keys);
        }

        ///<summary>
        /// 切换Folder
        /// </summary>
        /// <param name="type">网站类型 0:SOUHU 1:智联 2:51-job</param>
        /// <param name="account">账号</param>
        /// <param name="member">职位账号</param>
        /// <param name="password">密码</param>
        /// <param name="folderId">标识符</param>
        /// <param name="name">姓名</param>
        internal static JObject CurrentSwitchFolder(int type, string account, string member, string password, string folderId, string name = "")
        {
            // Sends the same six fields as Save_account but takes type as a plain int and uses
            // WebApiPost, so the caller gets the reply object.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("type", type.ToString());
            keys.Add("account", account);
            keys.Add("member", member);
            keys.Add("name", name);
            keys.Add("password", password);
            keys.Add("folder_id", folderId);
            return WebApiPost(Api.CurrentSwitchFolder, keys, 30000);
        }

        /// <summary>
        /// 剔除账号
        /// </summary>
        /// <param name="type">网站类型 0:SOUHU 1:智联 2:51-job</param>
        internal static bool Delete_account(int type)
        {
            // Only the site type is sent, so removal is chosen by site and not by account name.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("type", type.ToString());
            return SendSocket(Api.Delete_account, keys);
        }

        /// <summary> 
        /// 获取简历数据
        /// </summary>
        /// <param name="pagesize">查询数量</param>
        /// <param name="vernum">最后时间</param>
        internal static bool GetResume(int pagesize, int vernum)
        {
            // Asks for one page of resume data of the given size, with vernum as the second field.
            // The result is SendSocket's bool.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("pagesize", pagesize.ToString());
            keys.Add("vernum", vernum.ToString());
            return SendSocket(Api.GetResume, keys);
        }

        /// <summary>
        /// 获取下载队列
        /// </summary>
        /// <param name="pagesize">查询数量</param>
        /// <param name="vernum">最后时间</param>
        internal static bool GetFileQueue(int pagesize, int vernum)
        {
            // Same fields as GetResume but aimed at the download-queue endpoint.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("pagesize", pagesize.ToString());
            keys.Add("vernum", vernum.ToString());
            return SendSocket(Api.GetFileQueue, keys);
        }
        /// <summary>
        /// 获取下载队列和简历数据
        /// </summary>
        /// <param name="pagesize">查询数量</param>
        /// <param name="vernum">最后时间</param>
        internal static bool GetFileQueueAndResumes(int pagesize, int vernum, long rid)
        {
            // Combines the two previous requests and also sends rid, formatted from a long.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("pagesize", pagesize.ToString());
            keys.Add("vernum", vernum.ToString());
            keys.Add("rid", rid.ToString());
            return SendSocket(Api.GetFileQueueAndResumes, keys);
        }


        /// <summary>
        /// 添加增值服务文件
        /// </summary>
        /// <param name="data">文件数据</param>
        internal static bool Add_file(string data)
        {
            // The data string is forwarded unchanged as one form field.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("data", data);
            return SendSocket(Api.Add_file, keys);
        }

        /// <summary>
        /// 导入简历成功信息上传
        /// </summary>
        /// <param name="guid">下载队列guid</param>
        /// <returns></returns>
        internal static JObject ResumeCheckSuccess(string guid)
        {
            // Reports a successful import for the download-queue entry named by guid.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("guid", guid);
            return WebApiPost(Api.ResumeCheckSuccess, dict, 30000);
        }

        /// <summary>
        /// 移动文件到指定目录
        /// </summary>
        /// <param name="folder_id">目录ID</param>
        /// <param name="rid">简历ID列表</param>
        /// <param name="cate">0 收藏文件夹，1人才库文件夹</param>
        /// <returns></returns>
        internal static JObject MoveJl(string folder_id, string rid, string cate = "1")
        {
            // rid is passed through as built by the caller. cate defaults to "1" when left out.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("folder_id", folder_id);
            dict.Add("rid", rid);
            dict.Add("cate", cate);
            return WebApiPost(Api.MoveResumes, dict, 30000);
        }

        /// <summary>
        /// 删除简历，批量删除操作
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        internal static JObject DeleteResumes(string rids)
        {
            // Sends the caller's rid string to the DeleteResumes endpoint. DeleteThoroughlyResumes
            // below uses a different endpoint.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("rid", rids);

            return WebApiPost(Api.DeleteResumes, dict, 30000);
        }

        /// <summary>
        /// 恢复简历
        /// </summary>
        /// <param name="rid">简历ID</param>
        /// <param name="folder_id">目录ID</param>
        /// <returns></returns>
        internal static JObject RestoreResumes(string rid, int folder_id)
        {
            // The target folder id is converted to text. Together with rid it tells the server
            // where a resume is restored to.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("rid", rid);
            dict.Add("folder_id", folder_id.ToString());

            return WebApiPost(Api.RestoreResumes, dict, 30000);
        }

        /// <summary>
        /// 根据RID获取最新简历数据
        /// </summary>
        /// <param name="rid">简历ID</param>
        /// <returns></returns>
        internal static bool GetDataByRId(int rid)
        {
            // The resume id travels under the key "id", not "rid" as in the other resume calls.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("id", rid.ToString());
            return SendSocket(Api.GetDataByRId, keys);
        }

        /// <summary>
        /// 过滤已存在简历id
        /// </summary>
        /// <param name="rids">简历ID</param>
        /// <returns></returns>
        internal static JObject FilterResumeIds(string rids)
        {
            // The caller's id string is sent under the key "fids".
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("fids", rids);
            return WebApiPost(Api.FilterResumeIds, dict, 30000);
        }

        /// <summary>
        /// 获取最近下载时间
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="lastTime"></param>
        /// <returns></returns>
        internal static JObject GetLastTime(int uid, string lastTime)
        {
            // lastTime is sent as the caller's string, with no parsing or reformatting.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("uid", uid.ToString());
            keys.Add("last_time", lastTime);
            return WebApiPost(Api.GetLastTime, keys, 30000);
        }

        /// <summary>
        /// 获取简历分组目录
        /// </summary>
        /// <returns></returns>
        internal static JObject GetGroupFolder()
        {
            // An empty dictionary still goes through WebApiPost, so this call is made the same way
            // as those with fields.
            Dictionary<string, string> keys = new Dictionary<string, string>();

            return WebApiPost(Api.GetGroupFolder, keys, 30000);
        }


        /// <summary>
        /// 联想关键词
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <returns></returns>
        internal static JObject Suggest(string keyword)
        {
            // The keyword is sent under the single-letter key "s".
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("s", keyword);
            return WebApiPost(Api.Suggest, keys, 30000);
        }

        /// <summary>
        /// 获取基础搜索条件
        /// </summary>
        /// <returns></returns>
        internal static JObject GetSearchCondition()
        {
            // No fields are needed; the same empty-dictionary call shape as GetGroupFolder.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            return WebApiPost(Api.GetSearchCondition, keys, 30000);
        }

        /// <summary>
        /// 设置简历已读
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="isread"></param>
        /// <returns></returns>
        internal static JObject SetResumesReaded(string rid, int isread = 1)
        {
            // Calling ToString on the string rid changes nothing, but a null rid throws
            // NullReferenceException before any request. isread defaults to 1.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("rid", rid.ToString());
            keys.Add("is_read", isread.ToString());
            return WebApiPost(Api.SetResumesReaded, keys, 30000);
        }


        /// <summary>
        /// 彻底删除简历
        /// </summary>
        /// <param name="rid"></param>
        /// <returns></returns>
        internal static JObject DeleteThoroughlyResumes(string rid)
        {
            // Same null behavior as SetResumesReaded: a null rid throws here before the post.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("rid", rid.ToString());
            return WebApiPost(Api.DeleteThoroughlyResumes, keys, 30000);
        }

        /// <summary>
        /// 获取回收站
        /// </summary>
        /// <param name="type">0 收藏夹；1简历库</param>
        /// <param name="folder_id">简历归类id</param>
        /// <returns></returns>
        internal static JObject RecycleBin(int type, int folder_id = 0)
        {
            // The type is always sent; folder_id follows it.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            keys.Add("type", type.ToString());
            // Type 0 forces folder_id to 0 whatever was passed. RecycleBin(0, 7) sends
            // folder_id=0, while RecycleBin(1, 7) sends 7.
            if (type == 0)
                folder_id = 0;
            keys.Add("folder_id", folder_id.ToString());
            return WebApiPost(Api.RecycleBin, keys, 30000);
        }

        /// <summary>
        /// 获取搜索历史
        /// </summary>
        /// <returns></returns>
        internal static JObject SearchHistory()
        {
            // Takes no arguments and sends an empty field set, like GetSearchCondition.
            Dictionary<string, string> keys = new Dictionary<string, string>();
            return WebApiPost(Api.SearchHistory, keys, 30000);
        
        }
        #endregion
    }
}
