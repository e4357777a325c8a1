using System;
using System.Collections.Generic;
using System.Text;
using System.Management;
using System.IO;
using System.Drawing;
using System.Web;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Json;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Common.Modl;
using Microsoft.Win32;
using System.Linq;
using System.Data.SQLite;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 帮助类文件
    /// </summary>
  public partial class Config
    {
        public const string type = "hrzp";
        public static string version = "26";

        /// <summary>
        /// mac地址
        /// </summary>
        public static string macNum = "112233445566";
        private static string _iosVer = "8";

        /// <summary>
        /// 日期无效时显示的默认文本
        /// </summary>
        public static string defaultDate = string.Empty;

        /// <summary>
        /// 与采集进程通讯时签名用的密钥（发出请求用）
        /// </summary>
        public const string AppKey = "SN_KEY_PLACEHOLDER";

        /// <summary>
        /// 与采集进程通讯时签名用的密钥（校验收到的请求用）
        /// </summary>
        public const string AuthKey = AppKey;

        /// <summary>
        /// 签名校验失败的提示
        /// </summary>
        public const string LoginException = "签名校验失败";

        /// <summary>
        /// 数据不是有效JSON的提示
        /// </summary>
        public const string InvaildJson = "无效的JSON数据：";

        /// <summary>
        /// 版本检查地址（配置项 updatacheckurl）
        /// </summary>
        public static string updatacheckurl
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["updatacheckurl"]; }
        }

        /// <summary>
        /// 备用版本检查地址（配置项 updatacheckurl_backups）
        /// </summary>
        public static string updatacheckurl_backups
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["updatacheckurl_backups"]; }
        }

        /// <summary>
        /// 连接失败时的温馨提示（配置项 WarmShow_MsgContent）
        /// </summary>
        public static readonly string WarmShow_MsgContent = System.Configuration.ConfigurationManager.AppSettings["WarmShow_MsgContent"];


        /// <summary>
        /// 系统平台
        /// </summary>
        public static string operatingSystem = "";
        /// <summary>
        /// 处理器个数
        /// </summary>
        public static int processorCount = 1;

        public static long physicalMemory = 0;


        /// <summary>
        /// 系统平台版本
        /// </summary>
        public static string iosVer 
        {
            get {
                if (_iosVer == "8")
                {
                    try
                    {
                        //操作系统类型及版本
                        Version OSVersion = Environment.OSVersion.Version;
                        _iosVer = OSVersion.ToString();
                    }
                    catch (Exception ex) { }
                }

                return _iosVer;
            } 
            set
            {
                _iosVer = value;
            }
        }

        /// <summary>
        /// 相对路径转化为本地硬盘上的物理路径
        /// （这个方法只供本地使用调用，网站使用请勿调用此
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetMapPath(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                if (!path.Contains(":"))
                {
                    string strDirectory = AppDomain.CurrentDomain.BaseDirectory;

                    string pPath = Directory.GetParent(strDirectory).Parent.FullName;

                    return pPath + path;
                }
                else
                {
                    return path;
                }
            }
            else
                return "";
        }

        /// <summary>
        /// 日志写入操作函数
        /// </summary>
        public static void Log(string strLog)
        {
            try
            {
                EVLAVAN.HR.Common.IOHelper.FolderCheck(GetMapPath("/log/"));
                string fileName = GetMapPath("/log/" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                StringBuilder logContext = new StringBuilder();
                logContext.Append("时间 --> " + DateTime.Now.ToString() + Environment.NewLine);
                logContext.Append("日志 --> " + strLog + Environment.NewLine);
                logContext.Append("----------------------------------------------" + Environment.NewLine);
                System.IO.File.AppendAllText(fileName, logContext.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
            }
            catch
            {

            }
        }

        /// <summary>
        /// 抢注日志
        /// </summary>
        /// <param name="strLog"></param>
        public static void LogGrab(string strLog)
        {
            try
            {
                EVLAVAN.HR.Common.IOHelper.FolderCheck(GetMapPath("/log/"));
                string fileName = GetMapPath("/log/grab_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                StringBuilder logContext = new StringBuilder();
                logContext.Append("时间 --> " + DateTime.Now.ToString() + Environment.NewLine);
                logContext.Append("日志 --> " + strLog + Environment.NewLine);
                logContext.Append("----------------------------------------------" + Environment.NewLine);
                System.IO.File.AppendAllText(fileName, logContext.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
            }
            catch
            {
            }
        }

    

        /// <summary>
        /// 保存简历接口日志
        /// </summary>
        /// <param name="strLog"></param>
        public static void LogSaveResume(string strLog, out string fileName, out string path)
        {
            path = string.Empty;
            fileName = string.Empty;
            try
            {
                fileName ="saveResume_" + System.Guid.NewGuid() + ".log";
                EVLAVAN.HR.Common.IOHelper.FolderCheck(GetMapPath("/log/saveResume/"));
                path = GetMapPath("/log/saveResume/" + fileName);
                StringBuilder logContext = new StringBuilder();
                logContext.Append("时间 --> " + DateTime.Now.ToString() + Environment.NewLine);
                logContext.Append("日志 --> " + strLog + Environment.NewLine);
                logContext.Append("----------------------------------------------" + Environment.NewLine);
                System.IO.File.AppendAllText(path, logContext.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
            }
            catch{}
        }

        /// <summary>
        /// 邮件发送日志
        /// </summary>
        /// <param name="strLog"></param>
        public static void LogEmail(string strLog)
        {
            try
            {
                EVLAVAN.HR.Common.IOHelper.FolderCheck(GetMapPath("/log/"));
                string fileName = GetMapPath("/log/email_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                StringBuilder logContext = new StringBuilder();
                logContext.Append("时间 --> " + DateTime.Now.ToString() + Environment.NewLine);
                logContext.Append("日志 --> " + strLog + Environment.NewLine);
                logContext.Append("----------------------------------------------" + Environment.NewLine);
                System.IO.File.AppendAllText(fileName, logContext.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 浏览器操作类日志
        /// </summary>
        /// <param name="strLog"></param>
        public static void LogBrowser(string strLog)
        {
            try
            {
                EVLAVAN.HR.Common.IOHelper.FolderCheck(GetMapPath("/log/"));
                string fileName = GetMapPath("/log/browser_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                StringBuilder logContext = new StringBuilder();
                logContext.Append("时间 --> " + DateTime.Now.ToString() + Environment.NewLine);
                logContext.Append("日志 --> " + strLog + Environment.NewLine);
                logContext.Append("----------------------------------------------" + Environment.NewLine);
                System.IO.File.AppendAllText(fileName, logContext.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 系统事件日志写入
        /// </summary>
        public static string SysLogToFile()
        {
            try
            {
                
                string fileName = "";
                EventLog machineLog = new EventLog();
                machineLog.Log = "System";
                StringBuilder logContext = new StringBuilder();
                foreach (EventLogEntry entry in machineLog.Entries)
                {
                    if (entry.EntryType == EventLogEntryType.Error)
                    {
                        if (entry.Source == "BugCheck" || entry.Source == "Microsoft-Windows-WER-SystemErrorReporting")
                        {
                            if(entry.TimeWritten>DateTime.Now.AddDays(-1))
                            {
                                logContext.Append("时间 --> " + entry.TimeWritten.ToString() + Environment.NewLine);
                                logContext.Append("日志 --> " + entry.Message + Environment.NewLine);
                                logContext.Append("----------------------------------------------" + Environment.NewLine);
                                
                            }
                        }
                        
                    }
                }
                EVLAVAN.HR.Common.IOHelper.FolderCheck(GetMapPath("/log/"));
                fileName = GetMapPath("/log/" + DateTime.Now.ToString("MMdd") + "_syserror.log");
                System.IO.File.AppendAllText(fileName, logContext.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
                return fileName;
            }
            catch
            {
                return string.Empty;
            }
         }

        /// <summary>
        /// 日志写入操作函数
        /// </summary>
        /// <param name="className"></param>
        /// <param name="strInfo"></param>
        public static void Debug(string className, string strInfo)
        {
            try
            {
                EVLAVAN.HR.Common.IOHelper.FolderCheck(GetMapPath("/log/debug/"));
                string fileName = GetMapPath("/log/debug/" + DateTime.Now.ToString("yyyyMMdd") + "_debug.log");
                StringBuilder logContext = new StringBuilder();
                logContext.Append("时间 --> " + DateTime.Now.ToString() + Environment.NewLine);
                logContext.Append(className + ":" + strInfo + Environment.NewLine);
                logContext.Append("----------------------------------------------" + Environment.NewLine);
                System.IO.File.AppendAllText(fileName, logContext.ToString(), System.Text.Encoding.GetEncoding("GB2312"));
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="text">要加密的文本</param>
        /// <returns></returns>
        public static string MD5Encrypt(string text) {

            return SysHelper.MD5Encrypt(text);
        }


        /// <summary>
        /// 远程取图片
        /// </summary>
        /// <param name="URLimage"></param>
        /// <returns></returns>
        public static System.Drawing.Image ReadURLImageToStream(string URLimage)
        {
            try
            {
                using (var _hpClient = new HPHttpClient(URLimage))
                {
                    return _hpClient.GetImage();
                }
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// 路径相对(去除相对路径../)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string RelativePaths(string path)
        {
            return path.Replace("../", "/");
        }

        /// <summary>
        /// 获得时间戳（10位）
        /// </summary>   
        /// <returns> 时间戳值（10位）</returns>
        public static int GetTimestamp()
        {
            return (int)UserToken.ServerTimeNowLong;
        }

        /// <summary>
        /// 获取sn参数
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string GetSn(string strData)
        {
            strData = Encode("SN_KEY_PLACEHOLDER" + strData + "SN_KEY_PLACEHOLDER").ToLower();
            string strSN = MD5Encrypt(strData);

            return strSN;
        }

        /// <summary>
        /// 获取sn参数
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string GetSn(string strData, string tmpKey)
        {
            strData = Encode(tmpKey + strData + tmpKey).ToLower();
            string strSN = MD5Encrypt(strData);

            return strSN;
        }

        /// <summary>
        /// URLEncode编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encode(string str)
        {
            if (String.IsNullOrEmpty(str))
            {
                return str;
            }
            return HttpUtility.UrlEncode(str).Replace("'", "%27").Replace("(", "%28").Replace(")", "%29").Replace("*", "%2A").Replace("!", "%21").Replace("+", "%20");
        }

        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string GetSize(long n)
        {
            double amKB = 0;
            if (n >= 1024)
            {
                amKB = n / 1024.0;
            }
            else
            {
                return n + "B";
            }

            if (amKB >= 1024)
            {
                amKB = amKB / 1024.0;
            }
            else
            {
                return amKB.ToString("0.00") + "KB";
            }
            return amKB.ToString("0.00") + "MB";
        }

        /// <summary>
        /// 把经过 排序的参数转为 URL参数
        /// </summary>
        /// <param name="dicArray"></param>
        /// <returns></returns>
        public static string CreateLinkString(Dictionary<string, string> dicArray, bool isencode = false)
        {
            dicArray = dicArray.OrderBy(k => k.Key).ToDictionary(p => p.Key, p => p.Value);
            List<string> pars = new List<string>();
            if (isencode)
            {
                pars = dicArray.Select(k => k.Key + "=" + Encode(k.Value)).ToList<string>();
            }
            else
            {
                pars = dicArray.Select(k => k.Key + "=" + k.Value).ToList<string>();
            }

            return String.Join("&", pars);

        }

        /// <summary>
        /// Json to List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="JsonStr"></param>
        /// <returns></returns>
        public static List<T> JSONStringToList<T>(string JsonStr)
        {
            System.Web.Script.Serialization.JavaScriptSerializer Serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            Serializer.MaxJsonLength = Int32.MaxValue;
            List<T> objs = Serializer.Deserialize<List<T>>(JsonStr);
            return objs;
        }

        /// <summary>
        /// 将json格式数据转换为dictinory类型
        /// </summary>
        /// <param name="jsonData">json格式数据</param>
        /// <returns></returns>
        public static Dictionary<string, object> JsonToDictionary(string jsonData)
        {
            try
            {
                var jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                return jss.Deserialize<Dictionary<string, object>>(jsonData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Json to string
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="JsonStr"></param>
        /// <returns></returns>
        public static string JSONTToString<T>(T JsonStr)
        {
            System.Web.Script.Serialization.JavaScriptSerializer Serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            string jsonStr = Serializer.Serialize(JsonStr);
            return jsonStr;
        }

        /// <summary>
        /// Json to T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="JsonStr"></param>
        /// <returns></returns>
        public static T JSONStringToT<T>(string JsonStr)
        {
            System.Web.Script.Serialization.JavaScriptSerializer Serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            Serializer.MaxJsonLength = Int32.MaxValue;
            T objs = Serializer.Deserialize<T>(JsonStr);
            return objs;
        }

        /// <summary>
        /// 获取字符串的字节数（中文汉字算2字符，方便批量邮箱发送）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int GetByeCount(string str)
        {
            int count = System.Text.Encoding.Default.GetByteCount(str);
            return count;
        }

        /// <summary>
        ///  序列化对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string JSONtoString(object obj)
        {
            System.Web.Script.Serialization.JavaScriptSerializer Serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();
            Serializer.Serialize(obj, sb);
            return sb.ToString();
        }

        /// <summary>
        /// 将时间字符串转换为DateTime
        /// </summary>
        /// <param name="timeStamp">时间字符串</param>
        /// <returns></returns>
        public static DateTime ConvertStringToDateTime(string timeStamp)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = long.Parse(timeStamp);
            DateTime toNow = dtStart.AddSeconds(lTime);
            return toNow;
        }
        /// <summary>
        /// 将DateTime转换为int
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static long ConvertDateTimeToInt(System.DateTime time)
        {
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
            long t = (time.Ticks - startTime.Ticks) / 10000000;   //除10000调整为13位
            return t;
        }

        /// <summary>
        /// 获取常规传输的加密信息
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <param name="gid">公司ID</param>
        /// <param name="sysTime">系统时间</param>
        /// <param name="token">安全验证</param>
        /// <returns></returns>
        public static string GetAuthInfo(int uid, int gid, string sysTime, string token)
        {
            string sourceStr = uid.ToString() + "@" + gid.ToString() + "@" + sysTime + "@" + token;
            return UtilityHelper.DESEncrypt(sourceStr, "ENCRYPT_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// 手机号码的正则表达式判断
        /// </summary>
        /// <param name="str_handset"></param>
        /// <returns></returns>
        public static bool IsHandset(string str_handset)
        {
            Regex regex = new Regex(@"^(13[0-9]|14[0-9]|15[0-9]|17[0-9]|18[0-9])\d{8}$");
            return regex.IsMatch(str_handset);
        }

        /// <summary>
        /// 是否为邮箱
        /// </summary>
        /// <param name="str_email"></param>
        /// <returns></returns>
        public static bool IsEmail(string str_email)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(str_email, @"\w[-\w.+]*@([A-Za-z0-9][-A-Za-z0-9]+\.)+[A-Za-z]{2,14}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 按byte截取字符串【注意：由于有中文字符存在，一不小心可能会将录入的字符串截掉一部分存入数据库，造成数据的丢失。】
        /// </summary>
        /// <param name="input">要截取的字符串参数</param>
        /// <param name="maxLen">字符串的最大byte长度</param>
        /// <returns></returns>
        public static string SetTxtLen(string input, int maxLen)
        {
            string result = input;
            int srcLength = GetByeCount(input);
            Byte[] bytes = System.Text.Encoding.Default.GetBytes(input);

            if (srcLength > maxLen)
            {
                result = System.Text.Encoding.Default.GetString(bytes, 0, maxLen);
            }
            
            return result;
        }

        /// <summary>
        /// isType 1：数字，2：空白，3：汉字，4：字母，5：标点符号，其他
        /// </summary>
        /// <param name="str"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static int CharStat(string str, int type)
        {
            int count = 0;
            int digit = 0;  //数字，
            int letter = 0; //字母
            int space = 0;  //空白，
            int cpletter = 0;//中文 
            int symbol = 0;  //标点符号。
            for (int i = 0; i < str.Length; i++)
            {
                if (Char.IsDigit(str, i))
                {
                    digit++;
                    continue;
                }
                else if (Char.IsWhiteSpace(str, i))
                {
                    space++;
                    continue;
                }
                else if (Char.ConvertToUtf32(str, i) >= Convert.ToInt32("4e00", 16) && Char.ConvertToUtf32(str, i) <= Convert.ToInt32("9fbb", 16))
                {
                    cpletter++;
                    continue;
                }
                else if (Char.IsLetter(str, i))
                {
                    letter++;
                    continue;
                }
                else
                {
                    symbol++;
                    continue;
                }

            }
            switch (type)
            {
                case 1: count = digit; break;
                case 2: count = space; break;
                case 3: count = cpletter; break;
                case 4: count = letter; break;
                default: count = symbol; break;
            }

            return count;
        }

        /// <summary>
        /// 得到字符大小。（空白，标点取1，其它2） 半角1,全角2。
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static int AllCharStat(string msg)
        {
            int len = CharStat(msg, 3) * 2 + CharStat(msg, 1) + CharStat(msg, 4) + CharStat(msg, 5) + CharStat(msg, 2);
            return len;
        }

        /// <summary>
        /// 得到计算长度，（半角，全角都算1）  半角1,全角1。
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static int AllFontStat(string msg)
        {
            int len = CharStat(msg, 3) + CharStat(msg, 1) + CharStat(msg, 4) + CharStat(msg, 5) + CharStat(msg, 2);
            return len;
        }

        /// <summary>
        /// 得到长度。（半角1，全角0.5）
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static int AllSysFontStat(string msg)
        {
            int len = CharStat(msg, 3) + (CharStat(msg, 1) + CharStat(msg, 4) + CharStat(msg, 5) + CharStat(msg, 2)) * 2;
            return len;
        }

        /// <summary>
        /// 得到员工编号显示长度。（汉字=12px，其他字符=7.5px）
        /// </summary>
        public static int AllFontWith(string msg)
        {
            int len = CharStat(msg, 3) * 2 * 6 + Convert.ToInt32(CharStat(msg, 1) * 7.5) + Convert.ToInt32(CharStat(msg, 4) * 7.5) + Convert.ToInt32(CharStat(msg, 5) * 7.5) + Convert.ToInt32(CharStat(msg, 2) * 7.5);
            return len;
        }

        /// <summary>
        /// 去除html标记
        /// </summary>
        /// <param name="html"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string ReplaceHtmlTag(string html, int length = 0)
        {
            string strText = System.Text.RegularExpressions.Regex.Replace(html, "<[^>]+>", "");
            strText = System.Text.RegularExpressions.Regex.Replace(strText, "&[^;]+;", "");

            if (length > 0 && strText.Length > length)
                return strText.Substring(0, length);

            return strText;
        }

        /// <summary>
        /// 是否已安装2013版的vc支持environment
        /// </summary>
        /// <returns></returns>
        public static bool IsInstallVc2013x86()
        {
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\DevDiv\vc\Servicing");

            if (registryKey == null)
                return false;

            foreach (var subKeyName in registryKey.GetSubKeyNames())
            {
                if (subKeyName == "12.0")
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 获取两个时间相差的年月
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        public static string GetTimeDifference(DateTime dt1, DateTime dt2)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            int months = (int)(dt2 - dt1).TotalDays / 30;
            int year = months / 12;
            int month = months % 12;

            if (year > 0)
            {
                sb.AppendFormat("{0}年", year);
            }
            if (month > 0)
            {
                sb.AppendFormat("{0}月", month);
            }
            if (year <= 0 && month <= 0)
            {
                sb.AppendFormat("1月");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 是否全中文
        /// </summary>
        public static bool IsChinese(string str)
        {
            bool res = true;
            for (int i = 0; i < str.Length; i++)
            {
                if (!Regex.IsMatch(str[i].ToString(), @"[\u4E00-\u9FA5]"))
                { res = false; break; }
            }
            return res;
        }

        /// <summary>
        /// 获取一级域名的url
        /// </summary>
        /// <returns></returns>
        public static string GetTopDomainName(string domain)
        {
            domain = domain.Trim().ToLower();
            var doMain = "com|cn|com.cn|net|org|gov|cc|biz|info|edu";
            if (domain.StartsWith("http://"))
            {
                domain = domain.Replace("http://", "");
            }
            if (domain.StartsWith("https://"))
            {
                domain = domain.Replace("https://", "");
            }
            if (domain.StartsWith("www"))
            {
                domain = domain.Replace("www", "");
            }
            if (domain.IndexOf("/") > 0)
            {
                domain = domain.Substring(0, domain.IndexOf("/"));
            }
            foreach (var item in doMain.Split('|'))
            {
                if (domain.EndsWith(item))
                {
                    domain = domain.Replace(item, "");
                    if (domain.LastIndexOf(".") > 0)
                    {
                        domain = domain.Replace(domain.Substring(0, domain.LastIndexOf(".") + 1), "");
                    }
                    return domain + item;
                }
            }
            return "";
        }

        /// <summary>
        ///  DateTime时间按指定格式格式化
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string DateTimeFormat(System.DateTime dt, string format = "yyyy-MM-dd HH:mm")
        {
            return dt.ToString(format);
        }

        /// <summary>
        /// 写本地日志
        /// </summary>
        /// <param name="info"></param>
        public static void WriteLocalLog(string info)
        {
            try
            {
                string strDirectory = AppDomain.CurrentDomain.BaseDirectory;

                var pPath = Directory.GetParent(strDirectory).Parent.FullName;

                string path = pPath + "\\Log";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = path + DateTime.Now.ToString("yyyyMMdd") + "_SysLog.txt";
                FileStream fsAppendLine = null;
                if (!File.Exists(path))
                {
                    fsAppendLine = File.Create(path);
                }
                else
                {
                    fsAppendLine = new FileStream(path, FileMode.Append,
                        FileAccess.Write, FileShare.ReadWrite);
                }
                Encoding encode = Encoding.UTF8;
                byte[] datbuff = encode.GetBytes(DateTime.Now.ToString() + "--" + GetTimeStamp() + "\t" + info + "\r\n");
                fsAppendLine.Position = fsAppendLine.Length;
                fsAppendLine.Write(datbuff, 0, datbuff.Length);
                fsAppendLine.Flush();
                fsAppendLine.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTimeStamp()
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = (long)((DateTime.Now - dtStart).TotalMilliseconds);

            return lTime.ToString();
        }

        public static bool IsTelephone(string str_telephone)
        {
            Regex regex = new Regex(@"^0\d{2,3}-?\d{7,8}$");
            return regex.IsMatch(str_telephone);
        }

        public static string GetTextAlign(string msg)
        {
            int len = CharStat(msg, 1) + CharStat(msg, 2) + CharStat(msg, 3) * 2 + CharStat(msg, 4) + CharStat(msg, 5);
            var isItalic = len > 34 ? "fontItalic" : "";
            msg = string.Format("<span class='text-ellipsis-inner {0}'>{1}</span>", isItalic, msg);
            return msg;
        }
        /// <summary>
        /// 字符串取数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int GetStringToNum(string str)
        {
            str = Regex.Replace(str, "[^\\d.\\d]", "");
            int number = 1;
            int.TryParse(str,out number);
            return number;
        }

        /// <summary>
        /// 字符串取字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetStringToStr(string str)
        {
            var _num = Regex.Replace(str, "[^\\d.\\d]", "");
            var index = int.Parse(_num);
            str = str.Replace(index.ToString(), "");
            return str;
        }

        /// <summary>
        /// 获取域名后缀(不带协议)
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetDoMain(string url)
        {
            try
            {
                string strRegex = string.Empty;
                strRegex = @"^([\w-]+\.)+((com)|(net)|(org)|(gov\.cn)|(info)|(cc)|(com\.cn)|(net\.cn)|(org\.cn)|(name)|(biz)|(tv)|(cn)|(mobi)|(me))$";
                Regex r = new Regex(strRegex, RegexOptions.IgnoreCase);
                var _url = url;
                if (!_url.Contains("http://") && !_url.Contains("https://"))
                {
                    _url = "http://" + url;
                }
                Match m = r.Match(_url);
                var domainName = m.Groups[0].Value;
                return domainName;
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// 换行符替换
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetStrTransferred(string str)
        {
            str = str.Replace("\n", "<br/>");
            return str;
        }
    }
}
