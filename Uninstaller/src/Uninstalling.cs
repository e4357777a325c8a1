/*
 * A user control that removes an installed application: its Start menu folder, desktop shortcuts,
 * the install folder's contents and its uninstall registry key, then it sends a signed log
 * request. The constructor lists the direct files and subfolders of the configuration file's
 * folder and sizes the progress bar to their count. On Load a timer fires once, and its tick runs
 * the removal on the UI thread, pumping messages between deletions. Success raises FileInstalled,
 * and failure shows text in lb_Msg. The static helpers build the log request: sorted key=value
 * pairs, an MD5 signature, and headers carrying an MD5 of hardware identifiers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Management;

namespace Uninstaller
{
    public partial class Uninstalling : UserControl
    {
        private UninstallerConfiguration _aUninstallerConfiguration = null;

        string Destionation = string.Empty;

        /// <summary>
        /// Top-level entries only, captured once in the constructor; the removal loops work from
        /// these snapshots, not from a fresh listing.
        /// </summary>
        List<string> files = new List<string>();
        List<string> directorys = new List<string>();
        /// <summary>
        /// When true, a subfolder named Saves directly under the install root is kept; the match
        /// lowercases both paths.
        /// </summary>
        bool _isSave = false;

        public event EventHandler FileInstalled;
        public event EventHandler FileInstallingError;

        public Uninstalling(UninstallerConfiguration aUninstallerConfiguration,bool isSave)
        {
            InitializeComponent();

            try
            {
                this._aUninstallerConfiguration = new UninstallerConfiguration();
                this._aUninstallerConfiguration = aUninstallerConfiguration;
                // The install root is the folder holding the configuration file. If this or a
                // listing throws, the catch shows the error and leaves both lists empty and
                // _isSave false.
                var path = Path.GetDirectoryName(_aUninstallerConfiguration.ConfigurationFileName);

                files = GetFiles(path);
                directorys = GetDirectorys(path);

                // One progress step per entry: 12 files and 3 folders give a maximum of 15.
                prbProgress.Maximum = files.Count + directorys.Count;

                this._isSave = isSave;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

        }

        private void pic_Min_Click(object sender, EventArgs e)
        {
            // The parent must be the form itself; inside any other container the click does
            // nothing.
            Form parentForm = this.Parent as Form;
            if (parentForm!=null)
            {
                parentForm.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Get files name.
        /// </summary>
        /// <param name="path"></param>
        public List<string> GetFiles(String path)
        {
            List<string> result = new List<string>();
            // Not recursive; contents of subfolders go away with the recursive Directory.Delete of
            // their folder.
            String[] strFiles = Directory.GetFiles(path);
            foreach (String s in strFiles)
            {
                result.Add(s);
            }
            return result;
        }

        /// <summary>
        /// Get all directory's name.
        /// </summary>
        /// <param name="path"></param>
        List<string> GetDirectorys(String path)
        {
            List<string> result = new List<string>();
            String[] strDirs = Directory.GetDirectories(path);
            foreach (String s in strDirs)
            {
                result.Add(s);
            }
            return result;
        }

        bool Uninstaller()
        {
            try
            {

                //Remove Shortcuts.
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), this._aUninstallerConfiguration.ApplicationTitle + @"\" + this._aUninstallerConfiguration.ApplicationName);
                // Runs only when title and name are non-empty and the combined path differs from
                // Programs, so the Programs folder itself is never the target.
                if (_aUninstallerConfiguration.ApplicationTitle != string.Empty && _aUninstallerConfiguration.ApplicationName != string.Empty && !string.Equals(folder, Environment.GetFolderPath(Environment.SpecialFolder.Programs),StringComparison.OrdinalIgnoreCase))
                {
                    if (Directory.Exists(folder))
                    {
                        Directory.Delete(folder, true);
                    }  
                    // The Title level is also removed when it has no remaining subfolders and is
                    // not Programs; files inside it don't prevent this.
                    string dir = Path.GetDirectoryName(folder);
                    
                    if (!string.Equals(dir, Environment.GetFolderPath(Environment.SpecialFolder.Programs), StringComparison.OrdinalIgnoreCase) && Directory.Exists(dir))
                    {
                            if (new DirectoryInfo(dir).GetDirectories().Count() == 0)
                            {
                                Directory.Delete(dir, true);
                            }
                    }
                }

                foreach (string shortcut in _aUninstallerConfiguration.DesktopShortcuts)
                {
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), shortcut + @".lnk");
                    // File.Delete does nothing when the file is absent, so a shortcut the user
                    // already removed does not fail the run.
                    File.Delete(path);
                }

                string rootFolder = Path.GetDirectoryName(_aUninstallerConfiguration.ConfigurationFileName);
                //Remove files and directorys.
                foreach (string directory in directorys)
                {
                    if (Directory.Exists(directory))
                    {
                        // With root C:\App and _isSave true, C:\App\saves is kept while
                        // C:\App\Data is deleted recursively; the kept folder still advances the
                        // bar.
                        if (!(_isSave && directory.ToLower()== Path.Combine(rootFolder,"Saves").ToLower()))
                        {
                            Directory.Delete(directory, true);
                        }
                        // Lets the progress bar repaint, since this loop blocks the UI thread.
                        Application.DoEvents();
                        // Value above Maximum would throw, so the step is skipped once the bar is
                        // full.
                        if (prbProgress.Value < prbProgress.Maximum)
                        {
                            prbProgress.Value += 1;
                        }
                    }
                }
                foreach (string file in files)
                {
                      // Entries already gone get no step; the bar is set to full after both loops
                      // anyway.
                      if (File.Exists(file))
                      {
                        File.Delete(file);
                        Application.DoEvents();
                        if (prbProgress.Value < prbProgress.Maximum)
                        {
                            prbProgress.Value += 1;
                        }
                      }   
                }

                this.prbProgress.Value = this.prbProgress.Maximum;

                //RegkeyGuid/DisplayName
                if (_aUninstallerConfiguration.ApplicationGuid != null && _aUninstallerConfiguration.ApplicationGuid != string.Empty)
                {
                    // Passing false makes an absent key no error. Other registry exceptions end in
                    // the catch, and the run then reports failure.
                    Registry.LocalMachine.DeleteSubKey(string.Format(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{0}", _aUninstallerConfiguration.ApplicationGuid), false);
                }

                // Swallows its own exceptions, so logging cannot turn a completed removal into a
                // failure.
                InstallLog();

                return true;
            }
            catch (Exception ex)
            {
                this.lb_Msg.Text = "错误信息："+ex.Message;
             
                return false;
            }
        }

        private void tmrStartInstall_Tick(object sender, EventArgs e)
        {
            // Stopped first so the 250 ms timer does not tick again and start a second run.
            tmrStartInstall.Stop();

            if (this.Uninstaller())
            {
                if (FileInstalled != null)
                {
                    FileInstalled(this, new EventArgs());
                }
            }
            else
            {
                // Replaces the exception text written by Uninstaller's catch, so the user sees
                // this general advice instead.
                this.lb_Msg.Text = "卸载失败，请关闭程序运行进程后重试。";              
            }
        }

        private void Uninstalling_Load(object sender, EventArgs e)
        {
            // The timer defers the blocking removal until the control has had a chance to show.
            tmrStartInstall.Start();
        }

        
        /// <summary>
        /// 安装日志
        /// </summary>
        private void InstallLog()
        {
            try
            {
                //数据字典
                Dictionary<String, String> dicArray = new Dictionary<string, string>();
                dicArray.Add("time", GetTimestamp().ToString());
                dicArray.Add("app_id", "YOUR_APP_ID");
                // The signature covers only time and app_id, because sign is added after the
                // string is built; the sent body then holds all three pairs sorted by key.
                dicArray.Add("sign", GetSn(CreateLinkString(dicArray)));
                string data = CreateLinkString(dicArray);
                // The response is not read.
                string reSult_str = HttpsHelper.HttpPostData("https://api.example/uninstall/log", data, GetHeaderDict());
            }
            catch (Exception ex)
            {
            }
            
        }
        private static Dictionary<string, string> GetHeaderDict()
        {
            // appMNum is empty when no hardware identifier could be read.
            return new Dictionary<string, string>
            {
                { "appVer",Assembly.GetExecutingAssembly().GetName().Version.ToString() },
                { "app_id","YOUR_HEADER_APP_ID"},
                { "appMNum",getMNum() },                 
                { "sysVer",Environment.OSVersion.Version.Major+"."+Environment.OSVersion.Version.Minor },
                { "sysX",string.Empty }
            };
        }
        /// <summary>
        /// 获取硬盘卷标号
        /// </summary>
        /// <returns></returns>
        public static string GetDiskVolumeSerialNumber()
        {
            try
            {
                ManagementClass mcClass = new ManagementClass("WMI_DISK_CLASS");
                ManagementObject disk = new ManagementObject("WMI_DISK_PATH");
                // Any failure, including a missing property, yields an empty string.
                disk.Get();
                return disk.GetPropertyValue("WMI_DISK_SERIAL_PROPERTY").ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// cpu序列号
        /// </summary>
        /// <returns></returns>
        public static string getCpu()
        {
         
            try
            {
                string strCpu = null;
                ManagementClass myCpu = new ManagementClass("win32_Processor");
                ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
                foreach (ManagementObject myObject in myCpuConnection)
                {
                    // Only the first processor instance is read; a null property value throws and
                    // yields empty.
                    strCpu = myObject.Properties["WMI_CPU_PROPERTY"].Value.ToString();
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
                string strCpu = getCpu();
                string strHarDisk = GetDiskVolumeSerialNumber();
                string st = strCpu + strHarDisk;
                // Returns empty when both reads failed, instead of hashing blank input.
                if (st.Trim() == string.Empty)
                {
                    return string.Empty;
                }
                return MD5Encrypt(st);

            }

            catch
            {
                return string.Empty;
            }
        }
        public static string CreateLinkString(Dictionary<String, String> dicArray)
        {
            // Key order fixes the string that gets signed: {time=5, app_id=a} becomes
            // app_id=a&time=5.
            dicArray = dicArray.OrderBy(s => s.Key).ToDictionary(p => p.Key, p => p.Value);
            StringBuilder str = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in dicArray)
            {
                str.Append(kv.Key + "=" + kv.Value + "&");
            }
            // Drops the trailing &; with an empty dictionary pos is 0 and Remove throws.
            int pos = str.Length;
            str.Remove(pos - 1, 1);
            return str.ToString();
        }
        /// <summary>
        /// 获取当前时间戳
        /// </summary>
        /// <returns></returns>
        public int GetTimestamp()
        {
            // Whole seconds elapsed since the fixed base moment, measured against the local clock;
            // the cast drops the fraction.
            return (Int32)(DateTime.Now - new DateTime(1970, 1, 1, 8, 0, 0)).TotalSeconds;
        }
        private static string GetSn(string strData)
        {
            // The input is lowercased, encoded, then wrapped in the same salt on both sides before
            // hashing.
            strData = Encode(strData.ToLower());
            string str111 = MD5Encrypt("YOUR_SIGN_SALT" + strData + "YOUR_SIGN_SALT").ToLower();
            return str111;
        }
        /// <summary>
        /// Encode方法说明
        /// <summary>
        private static String Encode(String str)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(str))
                return str;
            // Adjusts UrlEncode output: "a b*" encodes to a+b*, which becomes a%20b%2A.
            return HttpUtility.UrlEncode(str).Replace("+", "%20").Replace("*", "%2A").Replace("%2B", "+").Replace("%25", "%").Replace("%7E", "~").Replace("%27", "'");
        }



        /// <summary>
        /// MD5函数
        /// </summary>
        /// <param name="text">原始字符串</param>
        /// <returns>MD5结果</returns>
        public static string MD5Encrypt(string text)
        {
            // HashPasswordForStoringInConfigFile returns uppercase hex; lowering gives 32
            // lowercase hex characters.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(text, "MD5").ToLower();
        }
    }
}
