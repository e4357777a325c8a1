/*
 * Asks the update server which program versions it offers, reads the versions of the two locally
 * installed programs, and zips a program folder before it is replaced. The server check signs its
 * request with values from Config, tries a primary and then a backup address twice each, and
 * merges the "client" and "hrapp" lists from the reply. Local versions come from HR.exe in the
 * UpgradeUtil and HRApp folders under the parent of the running program's directory, and
 * BackUpFile uses the same root. Failures come back as null or false rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web.Script.Serialization;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common;
using System.Xml.Serialization;
using EVLAVAN.HR.Common.Zip;
using Newtonsoft.Json.Linq;
using System.Diagnostics;

namespace EVLAVAN.HR.UpgradeUtil
{
    /// <summary>
    /// 获取软件版本信息工具类
    /// </summary>
    public class ToolUtil
    {
        /// <summary>
        /// 获取头信息
        /// </summary>
        private static Dictionary<string, string> GetHeaderDict()
        {
            // Sent as headers with every check request; the version and device values come
            // straight from Config.
            Dictionary<string, string> headerDict = new Dictionary<string, string>();
            headerDict.Add("BuildVersion", Config.version);
            headerDict.Add("BuildMobileType", "电脑");
            headerDict.Add("BuildDeviceID", Config.macNum);
            headerDict.Add("BuildVersionDetail", Config.iosVer);
            return headerDict;
        }


        /// <summary>
        /// 获取服务器版本信息
        /// </summary>
        /// <param name="CurrentVersion">The current version.</param>
        public static List<mVersionInfor> GetServerVerInfor(string CurrentVersion, string uid = "")
        {
            try
            {
                string apputoUpgrade = Config.updatacheckurl;
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("edition", CurrentVersion);
                dict.Add("uid", uid);
                // The sign covers only edition, uid and timestamp because it is computed before it
                // is added; the body built next carries all four entries.
                dict.Add("timestamp", Config.GetTimestamp().ToString());
                dict.Add("sign", Config.GetSn(Config.CreateLinkString(dict, false)));
                string rspMessage = Config.CreateLinkString(dict, false);

                // Each address gets two tries, and the backup is used only after both primary
                // tries return nothing; a thrown exception skips the remaining tries and goes to
                // the catch.
                string postResult = HttpOtherHelper.HttpPostData(apputoUpgrade, rspMessage, GetHeaderDict(), 30000);

                if (string.IsNullOrEmpty(postResult))
                {
                    postResult = HttpOtherHelper.HttpPostData(apputoUpgrade, rspMessage, GetHeaderDict(), 30000);

                    if (string.IsNullOrEmpty(postResult))
                    {

                        apputoUpgrade = Config.updatacheckurl_backups;
                        postResult = HttpOtherHelper.HttpPostData(apputoUpgrade, rspMessage, GetHeaderDict(), 30000);


                        if (string.IsNullOrEmpty(postResult))
                        {
                            postResult = HttpOtherHelper.HttpPostData(apputoUpgrade, rspMessage, GetHeaderDict(), 30000);
                        }

                    }
                }

                if (!string.IsNullOrEmpty(postResult))
                {
                    JObject jsonObj = JObject.Parse(postResult);

                    // A false iSuccess ends the check with null; a malformed reply makes Parse
                    // throw, and the catch logs it and returns null.
                    if (!jsonObj["iSuccess"].Value<bool>())
                        return null;

                    List<mVersionInfor> mVersionInfors = new List<mVersionInfor>();
                    JavaScriptSerializer _Js = new JavaScriptSerializer();

                    // "client" entries come first in the result, then "hrapp"; either list may be
                    // absent, and an object that serialises as null is skipped.
                    if (jsonObj["object"] != null && jsonObj["object"].Count() > 0 && jsonObj["object"].ToString().ToLower() != "null" && jsonObj["object"]["client"] != null)
                    {
                        mVersionInfors.AddRange(Config.JSONStringToList<mVersionInfor>(jsonObj["object"]["client"].ToString()));
                    }

                    if (jsonObj["object"] != null && jsonObj["object"].ToString().ToLower() != "null" && jsonObj["object"]["hrapp"] != null)
                    {
                        mVersionInfors.AddRange(Config.JSONStringToList<mVersionInfor>(jsonObj["object"]["hrapp"].ToString()));
                    }
                    // An empty merged list is reported as null, the same as a failed request, so
                    // callers need only one null check.
                    if (mVersionInfors.Count == 0)
                        return null;

                    return mVersionInfors;

                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                Config.Log(ex.ToString());
                return null;
            }


        }

        /// <summary>
        /// 获取本地客户端版本信息
        /// </summary>
        public static List<mVersionInfor> GetClientVerInfor()
        {
            string BaseDirec = AppDomain.CurrentDomain.BaseDirectory;

            // When the base directory ends in a separator, GetParent returns that directory
            // itself, so basePath is its parent: C:\App\UpgradeUtil\ gives C:\App.
            string basePath = Directory.GetParent(BaseDirec).Parent.FullName;

            string CurrentVersion_Light = GetFileVersion(Path.Combine(basePath, "UpgradeUtil", "HR.exe"));

            mVersionInfor _VersionInfor_Light = new mVersionInfor();

            _VersionInfor_Light.ProgramName = "UpgradeUtil";

            _VersionInfor_Light.CurrentVersion = "1.0." + (string.IsNullOrEmpty(CurrentVersion_Light) ? "2" : CurrentVersion_Light);


            string CurrentVersion = GetFileVersion(Path.Combine(basePath, "HRApp", "HR.exe"));
            mVersionInfor _VersionInfor = new mVersionInfor();

            _VersionInfor.ProgramName = "HRApp";

            _VersionInfor.CurrentVersion = "1.0." + (string.IsNullOrEmpty(CurrentVersion) ? "2" : CurrentVersion);

            // UpgradeUtil is always listed before HRApp.
            List<mVersionInfor> _VersionInfors = new List<mVersionInfor>();

            if (_VersionInfor_Light != null)
            {
                _VersionInfors.Add(_VersionInfor_Light);
            }

            if (_VersionInfor != null)
            {
                _VersionInfors.Add(_VersionInfor);
            }

            return _VersionInfors;
        }

        //获取单个版本
        public static mVersionInfor GetClientVerInfor(string ProgramName)
        {
            List<mVersionInfor> _VersionInfors = GetClientVerInfor();
            // Matching is exact and case-sensitive, and only "UpgradeUtil" or "HRApp" can match,
            // so any other name returns null; each call reads both exe files again.
            return _VersionInfors.Find(k => k.ProgramName == ProgramName);
        }

        /// <summary>
        /// 获取客户端版本号
        /// </summary>
        /// <param name="filePath">The file path.</param>
        private static string GetFileVersion(string filePath)
        {
            if (File.Exists(filePath))
            {
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(filePath);

                // FileVersion is null for a file without version information; callers treat null
                // and empty the same way.
                return fileVersion.FileVersion;
            }

            return string.Empty;
        }

        /// <summary>
        /// 备份文件
        /// </summary>
        /// <param name="ProgramName">Name of the program.</param>
        /// <param name="CurrentVersion">The current version.</param>
        /// <param name="msg">The MSG.</param>
        public static bool BackUpFile(string ProgramName, string CurrentVersion, out string msg)
        {
            try
            {

                // Assigned first so the out value is set on every return path; the catch
                // overwrites it with the exception message.
                msg = string.Empty;

                string BaseDirec = AppDomain.CurrentDomain.BaseDirectory;

                string basePath = Directory.GetParent(BaseDirec).Parent.FullName;

                string sourcePath = basePath + "\\" + ProgramName;

                // Archives go in a 备份 folder beside the program folders, with one subfolder per
                // program: HRApp at version 1.0.3 goes to basePath\备份\HRApp\1.0.3.zip.
                string backupPath = basePath + "\\备份\\" + ProgramName;

                if (!Directory.Exists(backupPath))
                {
                    Directory.CreateDirectory(backupPath);
                }

                // An archive that already exists for that version is kept and counts as success,
                // so repeated calls do not zip again.
                if (!File.Exists(backupPath + "\\" + CurrentVersion + ".zip"))
                {
                    //压缩文件
                    if (!ZipClass.Zip(sourcePath, backupPath + "\\" + CurrentVersion + ".zip"))
                    {
                        msg = "备份文件失败，请和管理员联系！";

                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }
    }
}
