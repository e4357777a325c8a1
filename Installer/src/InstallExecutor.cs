using System;
using System.Security.AccessControl;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Runtime;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using DSkin.Controls;
using Ionic.Zip;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Web;
using System.Net;
using System.Web.Security;
using System.Text;
using System.Management;
using System.Collections.Generic;
using System.Linq;

namespace Installer
{
    public class InstallExecutor
    {
        private DSkinProgressBar aProgressBar;
        private DSkinLabel aProgressTip;
        string Destionation;
        string ApplicationName;
        string AssemblyName;
        string Version;
        string Publisher;

        public InstallExecutor(DSkinProgressBar theBar, DSkinLabel theLabel, string path)
        {
            Destionation = string.Empty;
            ApplicationName = "已安装更新软件";
            AssemblyName = "已安装更新软件.exe";
            Version = "1.0.0.0";
            Publisher = "gartatro";

            aProgressBar = theBar;
            aProgressTip = theLabel;
            Destionation = path;
        }

        public bool Execute()
        {

            if (!IsSaveResFile())
            {
                return false;
            }

            if (!IsPackageExist())
            {
                return false;
            }

            SetAccess("Users", Destionation);

            if (UnzipFile()
                && CreateShortcut()
                && CopyUnintall()
                && BuildUnintallXml()
                && WriteUninstallRegistry())
            {
                CreateAgreement();
                SetAccess("Users", Destionation);
                InstallLog("1");
                LaunchApplicationAndExit();

                return true;
            }

            return false;
        }

        private void InstallLog(string type = "1")
        {
            try
            {
                Dictionary<string, string> DicArr = new Dictionary<string, string>();
                //增加排序好的字典项 
                DicArr.Add("time", GetTimestamp().ToString());
                DicArr.Add("type", type);
                DicArr.Add("channel", FrmInstaller.Channel);
                DicArr.Add("sn", GetSn(CreateLinkString(DicArr)));

                string linkString = CreateLinkString(DicArr);
                string html = HttpPostData(@"https://log.example/log/installation", linkString, GetHeaderDict());
                string.IsNullOrEmpty(html);
            }
            catch (Exception)
            {

            }
        }

        public void Log(string msg)
        {
            try
            {
                Dictionary<string, string> DicArr = new Dictionary<string, string>();
                //增加排序好的字典项 
                DicArr.Add("log", msg.Length > 1000 ? msg.Substring(0, 999) : msg);
                DicArr.Add("time", GetTimestamp().ToString());
                DicArr.Add("sn", GetSn(CreateLinkString(DicArr)));

                string linkString = CreateLinkString(DicArr);
                string html = HttpPostData(@"https://log.example/log/installinner", linkString, GetHeaderDict());
                string.IsNullOrEmpty(html);
            }
            catch (Exception)
            {

            }
        }

        private static Dictionary<string, string> GetHeaderDict()
        {
            Dictionary<string, string> DicHead = new Dictionary<string, string>();
            DicHead.Add("X-Powered-By", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            DicHead.Add("type", "InstallExecutor");
            DicHead.Add("mn", getMNum());

            try
            {
                DicHead.Add("system", GetVer(Environment.OSVersion));
            }
            catch
            {
                DicHead.Add("system", "未知");
            }

            DicHead.Add("System", string.Empty);

            return DicHead;
        }



        #region 获取设备信息
        public static string GetVer(OperatingSystem currentVersion)
        {
            if (currentVersion != null)
            {
                string s = currentVersion.Version.Major.ToString() +
                    @"." + currentVersion.Version.Minor;

                string r = String.Empty;

                switch (s)
                {
                    case "3.51":
                        r = "Windows NT 3.51";
                        break;
                    case "4.0":
                        r = "Windows NT 4.0";
                        break;
                    case "5.0":
                        r = "Windows 2000";
                        break;
                    case "5.1":
                        r = "Windows XP";
                        break;
                    case "5.2":
                        r = "Windows Server 2003";
                        break;
                    case "6.0":
                        r = "Windows Vista";
                        break;
                    case "6.1":
                        r = "Windows 7";
                        break;
                    case "6.2"://win8/win10/winserver 2012  
                        r = "Windows 10";
                        break;
                    default:
                        r = currentVersion.VersionString;
                        break;
                }
                return r;
            }

            return "未知";
        }

        public static string GetDiskVolumeSerialNumber()
        {
            try
            {
                //获取硬盘序列号
                ManagementClass mcDiskSerialNumber = new ManagementClass("Win32_DiskDrive");
                ManagementObject mcDiskSerial = new ManagementObject(@"win32_logicaldisk.deviceid=""C:""");
                mcDiskSerial.Get();
                string strDiskSerialNumber = mcDiskSerial.GetPropertyValue("VolumeSerialNumber").ToString();
                return strDiskSerialNumber;
            }
            catch
            {
                return string.Empty;
            }
        }

        public static string getCpu()
        {
            try
            {
                //获取CPU序列号
                string strCpu = null;
                ManagementClass myCpu = new ManagementClass("Win32_Processor");
                ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
                foreach (ManagementObject myObject in myCpuConnection)
                {
                    strCpu = myObject.Properties["ProcessorId"].Value.ToString();
                    myObject.Dispose();
                    break;
                }
                return strCpu;
            }
            catch
            {
                return string.Empty;
            }
        }

        public static string getMNum()
        {
            try
            {
                //获取CPU序列号
                string cupSerialNumber = getCpu();

                //获取硬盘序列号
                string hardDiskSerialNumber = GetDiskVolumeSerialNumber();

                string str = cupSerialNumber + hardDiskSerialNumber;

                if (str.Trim() == string.Empty)
                {
                    return string.Empty;
                }

                str = MD5Encrypt(str);
                return str;
            }
            catch
            {
                return string.Empty;
            }

        }
        #endregion

        public static string CreateLinkString(Dictionary<string, string> dicArray)
        {
            //参数字典排序
            dicArray = dicArray.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);
            StringBuilder prestr = new StringBuilder();
            foreach (KeyValuePair<string, string> temp in dicArray)
            {
                prestr.Append(temp.Key + "=" + temp.Value + "&");
            }

            //去掉最后一个&字符 
            int nLen = prestr.Length;
            prestr.Remove(nLen - 1, 1);

            return prestr.ToString();
        }

        public int GetTimestamp()
        {
            return (int)(DateTime.Now - new DateTime(1970, 1, 1, 8, 0, 0)).TotalSeconds;
        }

        /// <summary>
        /// 生成md5
        /// </summary>
        /// <param name="strData">请求参数 a=abc&b=123&tim=333</param>
        private static string GetSn(string strData)
        {
            strData = Encode(strData.ToLower());
            string tmp = MD5Encrypt("<sign-salt>" + strData + "<sign-salt>").ToLower();
            return tmp;
        }

        /// <summary>
        /// 对进行了 URLEncoding 编码的字符串，构造标准的UTF8编码格式的HTTP POST请求中的URL格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string Encode(string str)
        {
            if (String.IsNullOrEmpty(str))
            {
                return str;
            }
            return HttpUtility.UrlEncode(str).Replace("+", "%20").Replace("_", "%5F").Replace(".", "%2E")
                .Replace("-", "%2D").Replace("!", "%21").Replace("*", "%2A").Replace("'", "%27")
                .Replace("(", "%28").Replace(")", "%29");
        }

        public static string MD5Encrypt(string text)
        {
            return FormsAuthentication.HashPasswordForStoringInConfigFile(text, "md5").ToLower();
        }

        public static string HttpPostData(string strPostUrl, string strPostData, Dictionary<string, string> dicHead = null)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] postData = encoding.GetBytes(strPostData);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strPostUrl);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = postData.Length;

            if (dicHead != null)
            {
                foreach (var item in dicHead.Keys)
                {
                    request.Headers.Add(item, dicHead[item]);
                }
            }
            try
            {
                using (Stream myRequestStream = request.GetRequestStream())
                {
                    myRequestStream.Write(postData, 0, postData.Length);
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        using (var myStreamReader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
                        {
                            return myStreamReader.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            return "";
        }

        public static bool HttpPostData(string strPostUrl, string strPostData, bool IsReturnBool)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] postData = encoding.GetBytes(strPostData);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strPostUrl);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = postData.Length;
            try
            {

                using (Stream myRequestStream = request.GetRequestStream())
                {
                    myRequestStream.Write(postData, 0, postData.Length);
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void LaunchApplicationAndExit()
        {
            try
            {
                string executablePath = Path.Combine(Destionation, AssemblyName);

                if (File.Exists(executablePath))
                {
                    Process.Start(executablePath);

                    Environment.Exit(0);
                }
            }
            catch (Exception)
            {
            }
        }

        private bool IsSaveResFile()
        {
            try
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;

                if (!SaveResFileAllBytes(Path.Combine(dir, @"Ionic.Zip.dll"), Properties.Resources.Ionic_Zip))
                {
                    return false;
                }

                if (!SaveResFileAllBytes(Path.Combine(dir, @"Uninstaller.exe"), Properties.Resources.Uninstaller))
                {
                    return false;
                }

                if (!SaveResFileAllBytes(Path.Combine(dir, @"Data.db"), Properties.Resources.Data))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log("IsSaveResFile:" + ex.ToString());
                InstallLog("0");
            }

            return false;
        }

        private bool SaveResFile(string path, byte[] array)
        {
            bool result = true;
            FileStream fs = null;
            try
            {
                if (File.Exists(path))
                {
                    if (!path.ToLower().Contains("uninstaller.exe"))
                    {
                        File.Delete(path);
                        GC.Collect();
                    }
                }
                fs = new FileStream(path, FileMode.Create);
                fs.Write(array, 0, array.Length);
            }
            catch (Exception ex)
            {
                if (!path.ToLower().Contains("uninstaller.exe"))
                {
                    Log("SaveResFile:" + ex.ToString());
                    InstallLog("0");
                    result = false;
                }
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                    GC.Collect();
                }
            }
            return result;
        }

        private bool SaveResFileAllBytes(string path, byte[] array)
        {
            bool result = true;
            try
            {
                File.WriteAllBytes(path, array);
            }
            catch (Exception ex)
            {
                Log("SaveResFile:" + ex.ToString());
                InstallLog("0");
                result = false;
            }
            System.Threading.Thread.Sleep(100);
            return result;
        }

        private bool IsPackageExist()
        {
            try
            {
                //检测压缩包是否存在
                string dir = System.Windows.Forms.Application.StartupPath;
                string zipfile = Path.Combine(dir, @"Data.db");
                if (!File.Exists(zipfile))  //判断zip文件是否存在
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log("IsPackageExist:" + ex.ToString());
                InstallLog("0");
            }
            return false;
        }

        private bool UnzipFile()
        {
            try
            {
                string zipfile = Path.Combine(Application.StartupPath, @"Data.db");
                string outputDirectory = Destionation;
                if (!Directory.Exists(outputDirectory))
                {
                    Directory.CreateDirectory(outputDirectory);
                }
                using (ZipFile zip = new ZipFile(zipfile, Encoding.GetEncoding("GB2312")))
                {
                    aProgressBar.Maximum = zip.Entries.Count;
                    foreach (ZipEntry e in zip.Entries)
                    {
                        if (File.Exists(Path.Combine(outputDirectory, e.FileName)))
                        {
                            File.Delete(Path.Combine(outputDirectory, e.FileName));
                        }
                        if (File.Exists(Path.Combine(outputDirectory, e.FileName + ".temp_out")))
                        {
                            File.Delete(Path.Combine(outputDirectory, e.FileName + ".temp_out"));
                        }
                        if (File.Exists(Path.Combine(outputDirectory, e.FileName + ".temp_wr")))
                        {
                            File.Delete(Path.Combine(outputDirectory, e.FileName + ".temp_wr"));
                        }
                        e.Extract(outputDirectory, ExtractExistingFileAction.OverwriteSilently);
                        Application.DoEvents();
                        aProgressBar.Value += 1;
                        aProgressTip.Text = (aProgressBar.Value * 100 / aProgressBar.Maximum).ToString() + "%";
                    }
                }
            }
            catch (Exception ex)
            {
                Log("UnzipFile:" + ex.ToString());
                InstallLog("0");
                return false;
            }

            return true;
        }

        private bool InstallFont()
        {
            try
            {
                Application.DoEvents();
                string folder = Path.Combine(Destionation, @"fonts");
                if (Directory.Exists(folder))
                {
                    foreach (string file in Directory.GetFiles(folder))
                    {
                        FontInstaller font = new FontInstaller();
                        font.InstallFont(new Font(file.Substring(file.LastIndexOf(@"\") + 1), file, ".ttf"));
                    }
                }
            }
            catch (Exception ex)
            {
                Log("InstallFont:" + ex.ToString());
                InstallLog("0");
                return false;
            }

            return true;
        }

        private bool CreateShortcut()
        {
            string StrNamestep = string.Empty;
            string linkPath = string.Empty;
            try
            {
                Application.DoEvents();
                StrNamestep = "创建桌面快捷方式";
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string programsPath = Environment.GetFolderPath(Environment.SpecialFolder.Programs, Environment.SpecialFolderOption.DoNotVerify);

                programsPath = Path.Combine(programsPath, ApplicationName);
                Directory.CreateDirectory(programsPath);

                StrNamestep = "创建快捷方式";
                linkPath = desktopPath;
                string shorcutDesktop = Path.Combine(linkPath, ApplicationName + ".lnk");
                IShellLink link = (IShellLink)new ShellLink();
                link.SetDescription(AssemblyName);
                link.SetPath(Path.Combine(Destionation, AssemblyName));
                IPersistFile file = (IPersistFile)link;
                file.Save(shorcutDesktop, false);

                StrNamestep = "创建卸载快捷方式";
                string shorcutUninstall = Path.Combine(programsPath, @"卸载程序.lnk");
                IShellLink linkuninsatll = (IShellLink)new ShellLink();
                linkuninsatll.SetDescription(@"Uninstaller.exe");
                linkuninsatll.SetPath(Path.Combine(Destionation, @"Uninstaller.exe"));
                IPersistFile fileuninsatll = (IPersistFile)linkuninsatll;
                fileuninsatll.Save(shorcutUninstall, false);

                System.Threading.Thread.Sleep(100);

                File.Copy(shorcutDesktop, Path.Combine(programsPath, ApplicationName + ".lnk"), true);


            }
            catch (Exception ex)
            {
                Log("CreateShortcut:[" + StrNamestep + "]:" + ex.ToString());
                InstallLog("0");
                return false;
            }
            return true;
        }

        public bool IsServiceIsExisted(string NameService)
        {
            try
            {
                ServiceController[] services = ServiceController.GetServices();
                foreach (ServiceController s in services)
                {
                    if (s.ServiceName.ToLower() == NameService.ToLower())
                    {
                        return true;
                    }
                }

                return false;
            }
            catch(Exception ex)
            {
                Log("IsServiceIsExisted:" + ex.ToString());
                InstallLog("0");
            }

            return false;
        }

        private bool StartService(string serviceName)
        {
            try
            {
                bool result = true;
                if (IsServiceIsExisted(serviceName))
                {
                    ServiceController service = new ServiceController(serviceName);
                    switch (service.Status)
                    {
                        case ServiceControllerStatus.Running:
                        case ServiceControllerStatus.StartPending:
                            {
                                break;
                            }
                        default:
                            {
                                service.Start();
                                for (int i = 0; i < 60; i++)
                                {
                                    service.Refresh();
                                    System.Threading.Thread.Sleep(1000);
                                    if (service.Status == ServiceControllerStatus.Running)
                                    {
                                        break;
                                    }
                                    else if (i == 59)
                                    {
                                        result = false;
                                    }
                                }
                                break;
                            }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Log("StartService:" + ex.ToString());
                InstallLog("0");
            }
            return false;
        }

        private bool CopyUnintall()
        {
            try
            {
                string dir = System.AppDomain.CurrentDomain.BaseDirectory;
                if (File.Exists(Path.Combine(dir, @"Uninstaller.exe")))
                {
                    File.Copy(Path.Combine(dir, @"Uninstaller.exe"), Path.Combine(Destionation, @"Uninstaller.exe"), true);
                    File.Copy(Path.Combine(dir, @"Interop.IWshRuntimeLibrary.dll"), Path.Combine(Destionation, @"Interop.IWshRuntimeLibrary.dll"), true);
                    File.Copy(Path.Combine(dir, @"Newtonsoft.Json.dll"), Path.Combine(Destionation, @"Newtonsoft.Json.dll"), true);
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log("CopyUnintall:" + ex.ToString());
                InstallLog("0");
            }
            return false;
        }

        private bool BuildUnintallXml()
        {
            try
            {
                Application.DoEvents();
                StringBuilder text = new StringBuilder();
                text.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                text.AppendLine("<UnInstall>");
                text.AppendLine(string.Format("<ApplicationName>{0}</ApplicationName>", ApplicationName));
                text.AppendLine(string.Format("<UninstallString>{0}\\{1}\\{3}</UninstallString><ProcessName>{2}</ProcessName><PublisherName>{4}</PublisherName>",
                    ApplicationName, "", "信用管控网截取小助手.exe", AssemblyName, "gartatro"));
                text.AppendLine(string.Format("<TargetFolder>{0}</TargetFolder>", ApplicationName));
                text.AppendLine("</UnInstall>");

                File.WriteAllText(Path.Combine(Destionation, @"Uninstall.xml"), text.ToString());
            }
            catch (Exception ex)
            {
                Log("WriteUnintallXml:" + ex.ToString());
                InstallLog("0");
                return false;
            }
            return true;
        }

        private bool WriteUninstallRegistry()
        {
            bool result = true;
            try
            {
                Application.DoEvents();
                long formattedkSize = FileSize(Destionation);	//计算影像解包后文件的总大小

                RegistryKey root = Microsoft.Win32.Registry.LocalMachine;
                RegistryKey myKey = root.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\", true);
                if (myKey != null)
                {
                    string InheritKeyName = string.Format("{0}", "gartatro");
                    RegistryKey myKeyname = myKey.CreateSubKey(InheritKeyName);
                    if (myKeyname != null)
                    {
                        myKeyname.SetValue("DisplayIcon", Path.Combine(Destionation, AssemblyName), RegistryValueKind.String);
                        //程序的启动文件
                        string.Format("{0}", AssemblyName);
                        myKeyname.SetValue("DisplayName", ApplicationName, RegistryValueKind.String);
                        myKeyname.SetValue("DisplayIcon", Path.Combine(Destionation, AssemblyName), RegistryValueKind.String);
                        myKeyname.SetValue("DisplayVersion", Version, RegistryValueKind.String);
                        myKeyname.SetValue("InstallLocation", Destionation, RegistryValueKind.String);
                        myKeyname.SetValue("Publisher", Publisher, RegistryValueKind.String);
                        myKeyname.SetValue("UninstallString", Path.Combine(Destionation, @"Uninstaller.exe"), RegistryValueKind.String); //应用程序的卸载
                        myKeyname.SetValue("EstimatedSize", formattedkSize, RegistryValueKind.DWord);
                        myKeyname.Close();
                    }
                    else
                    {
                        result = false;
                    }
                    myKey.Close();
                }
                root.Close();
            }
            catch (Exception ex)
            {
                result = false;
                Log("WriteUninstallRegistry:" + ex.ToString());
                InstallLog("0");
            }
            return result;
        }

        public long FileSize(string filePath)
        {
            try
            {
                long len = 0;
                if (!File.Exists(filePath))
                {
                    string[] children = Directory.GetFileSystemEntries(filePath);
                    foreach (string child in children)
                    {
                        len += FileSize(child);
                    }
                }
                else
                {
                    FileInfo info = new FileInfo(filePath);
                    return info.Length;
                }
                return len;
            }
            catch (Exception ex)
            {
                Log("WriteUninstallRegistry:" + ex.ToString());
                InstallLog("0");
            }
            return 0;
        }

        private bool Ngen()
        {
            try
            {
                Application.DoEvents();
                RegistryKey myRegistry = Registry.LocalMachine;
                RegistryKey myReg = myRegistry.OpenSubKey(@"SOFTWARE\Microsoft\.NetFramework\");
                if (myReg != null)
                {
                    object o = myReg.GetValue(@"InstallRoot");
                    if (o != null)
                    {
                        string ngenfile = Path.Combine(o.ToString(), @"v2.0.50727\ngen.exe");
                        if (File.Exists(ngenfile))
                        {
                            ProcessStartInfo pi = new ProcessStartInfo();
                            pi.CreateNoWindow = true;
                            pi.WindowStyle = ProcessWindowStyle.Hidden;
                            pi.FileName = ngenfile;
                            pi.Arguments = string.Format(" install \"{0}\" /nologo", Path.Combine(Destionation, AssemblyName));
                            Application.DoEvents();
                            Process proc = Process.Start(pi);
                            proc.WaitForExit(5000);

                        }
                    }
                    myReg.Close();
                }
                myRegistry.Close();
            }
            catch (Exception ex)
            {
                Log("Ngen:" + ex.ToString());
                return false;
            }

            return true;
        }

        private bool SetAccess(string user, string folder)
        {
            try
            {
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                FileSystemAccessRule rule = new FileSystemAccessRule(user,
                                       FileSystemRights.FullControl,
                                       InheritanceFlags.None,
                                       PropagationFlags.NoPropagateInherit,
                                       AccessControlType.Allow);

                DirectoryInfo dInfo = new DirectoryInfo(folder);
                DirectorySecurity dAc = dInfo.GetAccessControl(AccessControlSections.Access);
                bool result;
                dAc.ModifyAccessRule(AccessControlModification.Set, rule, out result);
                if (!result)
                {
                    return false;
                }

                rule = new FileSystemAccessRule(user, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);

                dAc.ModifyAccessRule(AccessControlModification.Add, rule, out result);
                if (!result)
                {
                    return false;
                }

                dInfo.SetAccessControl(dAc);

                return true;
            }
            catch (Exception ex)
            {
                Log("SetAccess:" + ex.ToString());
            }

            return false;
        }

        private void CreateAgreement()
        {
            try
            {
                try
                {
                    RegistryKey subKey = Registry.ClassesRoot;
                    subKey.DeleteSubKeyTree("660dsdaq");
                }
                catch (Exception)
                {
                    Console.WriteLine("Empty Catch in InstallExecutor");
                }

                RegistryKey rk1 = Registry.ClassesRoot.CreateSubKey("660dsdaq", RegistryKeyPermissionCheck.ReadWriteSubTree);
                rk1.SetValue("", "URL:http Protocol");
                rk1.SetValue(@"URL Protocol", Path.Combine(Destionation, @"InquiryIcomm.exe"), RegistryValueKind.String);
                rk1.Close();

                RegistryKey rk2 = Registry.ClassesRoot.CreateSubKey(@"660dsdaq\shell\open\command");
                rk2.SetValue("", Path.Combine(Destionation, @"InquiryIcomm.exe") + @" ""%1""");
                rk2.Close();

                RegistryKey rk3 = Registry.ClassesRoot.CreateSubKey(@"660dsdaq\Defaultlcon");
                rk3.Close();
                RegistryKey rk4 = Registry.ClassesRoot.CreateSubKey(@"660dsdaq\shell");
                rk4.Close();
                RegistryKey rk5 = Registry.ClassesRoot.OpenSubKey(@"660dsdaq\shell", true);
                var rk3Copy = rk5.CreateSubKey(@"open");
                rk3Copy.SetValue("", Path.Combine(Destionation, @"InquiryIcomm.exe") + " %1%");
                rk5.Close();
                rk3Copy.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
