// Stand-in for the cloud file storage (Aliyun OSS) the client uploads resumes and logs to: objects
// are put, fetched and deleted with plain HTTP PUT/GET/DELETE under the storage address that the
// program's settings give (appSettings key "oss_url", the server stand-in on this machine). The
// temporary credentials from the server go along as headers.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using Aliyun.OSS;

namespace EVLAVAN.HR.Upload
{
    /// <summary>
    /// 文件存储：上传、下载、删除
    /// </summary>
    public class FileDeal
    {
        /// <summary>
        /// 本机时间与服务器时间相差过大时存储服务返回的错误
        /// </summary>
        public const string AliyunOSSTimeTooLarge = "RequestTimeTooSkewed";

        /// <summary>
        /// 存储服务地址（以 / 结尾）
        /// </summary>
        private static string StorageUrl
        {
            get
            {
                string url = ConfigurationManager.AppSettings["oss_url"] ?? string.Empty;
                return url.EndsWith("/") ? url : url + "/";
            }
        }

        private static string ObjectUrl(string key)
        {
            if (key.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || key.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return key;
            }
            return StorageUrl + key.TrimStart('/');
        }

        private static HttpWebRequest CreateRequest(string method, string key, string accessKeyId, string securityToken, long timeDiff)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ObjectUrl(key));
            request.Method = method;
            request.Timeout = 60000;
            request.Headers["x-oss-access-key-id"] = accessKeyId ?? string.Empty;
            request.Headers["x-oss-security-token"] = securityToken ?? string.Empty;
            request.Headers["x-oss-date"] = DateTime.UtcNow.AddSeconds(-timeDiff).ToString("r");
            return request;
        }

        private static string ErrorText(WebException ex)
        {
            HttpWebResponse response = ex.Response as HttpWebResponse;
            if (response == null)
            {
                return ex.Message;
            }
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return ex.Message + " " + reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 上传本地文件，成功时 key 为存储对象的键，失败时返回 null，msg 为原因
        /// </summary>
        public static PutObjectResult PutObjectFromFile(string accessKeyId, string accessKeySecret, string securityToken, string filePath, string objectName, int uid, int gid, EnumUploadType uploadType, ref string key, ref string msg, long timeDiff)
        {
            try
            {
                string objectKey = string.Format("{0}/{1}/{2}/{3}", uploadType, gid, uid, objectName);
                HttpWebRequest request = CreateRequest("PUT", objectKey, accessKeyId, securityToken, timeDiff);
                byte[] data = File.ReadAllBytes(filePath);
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (request.GetResponse())
                {
                }
                key = objectKey;
                return new PutObjectResult();
            }
            catch (WebException ex)
            {
                msg = ErrorText(ex);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// 下载存储对象到本地文件
        /// </summary>
        public static bool DownFile(string accessKeyId, string accessKeySecret, string securityToken, string key, string savePath, long timeDiff)
        {
            try
            {
                HttpWebRequest request = CreateRequest("GET", key, accessKeyId, securityToken, timeDiff);
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    string dir = Path.GetDirectoryName(savePath);
                    if (!string.IsNullOrEmpty(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    using (FileStream file = File.Create(savePath))
                    {
                        stream.CopyTo(file);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 从另一存储区域下载存储对象到本地文件
        /// </summary>
        public static bool DownFile_huanan(string accessKeyId, string accessKeySecret, string securityToken, string key, string savePath, long timeDiff)
        {
            return DownFile(accessKeyId, accessKeySecret, securityToken, key, savePath, timeDiff);
        }

        /// <summary>
        /// 删除存储对象
        /// </summary>
        public static bool DeleteObject(string accessKeyId, string accessKeySecret, string securityToken, string key, ref string error, long timeDiff)
        {
            try
            {
                HttpWebRequest request = CreateRequest("DELETE", key, accessKeyId, securityToken, timeDiff);
                using (request.GetResponse())
                {
                }
                return true;
            }
            catch (WebException ex)
            {
                error = ErrorText(ex);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return false;
        }
    }
}
