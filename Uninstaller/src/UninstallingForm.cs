using System.Runtime.InteropServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using Microsoft.Win32;

using System.Diagnostics;
using System.Management;
using System.Web.Security;
using DSkin.Controls;
using DSkin.Forms;

namespace Uninstaller
{
    public class UninstallingForm : DSkinForm
    {
        /// <summary>
        /// 加密KEY
        /// </summary>
        public const string key = "YOUR_SIGNING_KEY";

        private UninstallerConfiguration _aUninstallerConfiguration;

        public event EventHandler FileInstalled;

        public event EventHandler FileInstallingError;

        private bool _isSave;

        private bool _isUninstalling;

        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinLabel lblProgress;
        private DSkin.Controls.DSkinProgressBar prbProgress;
        private DSkin.Controls.DSkinLabel lblStatus;
        private System.Windows.Forms.Timer tmrStartInstall;

        public UninstallingForm(UninstallerConfiguration aUninstallerConfiguration, bool isSave)
        {
            InitializeComponent();
            try
            {
                _aUninstallerConfiguration = new UninstallerConfiguration();
                _aUninstallerConfiguration = aUninstallerConfiguration;
                string uninstallpath = Path.GetDirectoryName(_aUninstallerConfiguration.ConfigurationFileName);
                files = GetFiles(uninstallpath);
                directorys = GetDirectorys(uninstallpath);
                prbProgress.Maximum = files.Count + directorys.Count;
                _isSave = isSave;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        string Destionation=string.Empty;

        List<string> files = new List<string>();
        List<string> directorys = new List<string>();

        public List<string> GetFiles(string path)
        {
            List<string> list = new List<string>();
            string[] getFiles = Directory.GetFiles(path);
            foreach (string f in getFiles)
            {
                list.Add(f);
            }
            return list;
        }

        List<string> GetDirectorys(string path)
        {
            List<string> list = new List<string>();
            string[] getDirs = Directory.GetDirectories(path);
            foreach (string d in getDirs)
            {
                list.Add(d);
            }
            return list;
        }
        /// <summary>
        /// 卸载
        /// </summary>
        bool Uninstaller()
        {
            try
            {
                //删除快捷方式
                string programsShortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs),
                    _aUninstallerConfiguration.ApplicationTitle);
                if (_aUninstallerConfiguration.ApplicationTitle != string.Empty && _aUninstallerConfiguration.ApplicationName != string.Empty && !programsShortcut.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Programs), StringComparison.OrdinalIgnoreCase) && Directory.Exists(programsShortcut))
                {
                    Directory.Delete(programsShortcut, true);
                }
                foreach (string shortcut2 in this._aUninstallerConfiguration.DesktopShortcuts)
                {
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), shortcut2 + ".lnk");
                    File.Delete(path);
                }
                string str = System.IO.Path.GetDirectoryName(this._aUninstallerConfiguration.ConfigurationFileName);
                foreach (var file in directorys)
                {
                    if (Directory.Exists(file))
                    {
                        if (!this._isSave || file.ToLower() != Path.Combine(str, "UninstallInformation").ToLower())
                        {
                            Directory.Delete(file, true);
                        }

                        Application.DoEvents();
                        if (this.prbProgress.Value < this.prbProgress.Maximum)
                        {
                            ++this.prbProgress.Value;
                            this.lblProgress.Text = (this.prbProgress.Value * 100 / this.prbProgress.Maximum).ToString() + "%";
                        }
                    }
                }
                foreach (var file in files)
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                        Application.DoEvents();
                        if (this.prbProgress.Value < this.prbProgress.Maximum)
                        {
                            ++this.prbProgress.Value;
                            this.lblProgress.Text = (this.prbProgress.Value * 100 / this.prbProgress.Maximum).ToString() + "%";
                        }
                    }

                }

                prbProgress.Value = prbProgress.Maximum;
                this.lblProgress.Text = (this.prbProgress.Value * 100 / this.prbProgress.Maximum).ToString() + "%";

                if (_aUninstallerConfiguration.ApplicationGuid != null && _aUninstallerConfiguration.ApplicationGuid != string.Empty)
                {
                    Registry.LocalMachine.DeleteSubKey(string.Format(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{0}",
                        _aUninstallerConfiguration.ApplicationGuid), false);
                }

                InstallLog();

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 开始卸载
        /// </summary>
        private void tmrStartInstall_Tick(object sender, EventArgs e)
        {
            tmrStartInstall.Stop();
            _isUninstalling = true;
            var installRes = Uninstaller();
            _isUninstalling = false;
            if (installRes)
            {
                FileInstalled?.Invoke(this, new EventArgs());
            }
            else
            {
                FileInstallingError?.Invoke(this, new EventArgs());
            }
        }

        #region 添加日志记录

        /// <summary>
        /// 添加日志记录
        /// </summary>
        private void InstallLog()
        {

            try
            {
                Dictionary<string, string> dicArray = new Dictionary<string, string>();

                dicArray.Add("sLogTime", GetTimestamp().ToString());
                dicArray.Add("sLogType", "17");

                dicArray.Add("sLogGuid", GetSn(CreateLinkString(dicArray)));

                string param = CreateLinkString(dicArray);

                string returnStr = HttpsHelper.HttpPostData("log/user", param,
                    GetHeaderDict());
                if (!string.IsNullOrEmpty(returnStr))
                {
                }

            }
            catch (Exception ex) { }
        }


        /// <summary>
        ///     添加头信息
        /// </summary>
        private static Dictionary<string, string> GetHeaderDict()
        {
            var dictHeader = new Dictionary<string, string>
            {
                {"version", Assembly.GetExecutingAssembly().GetName().Version.ToString()},
                {"sLogGuid", "welrorel"},
                {"sUser", getMNum()},
                {"osver", Environment.OSVersion.Version.Major + "." + Environment.OSVersion.Version.Minor},
                {"product", string.Empty}
            };

            return dictHeader;
        }

        public static string GetDiskVolumeSerialNumber()
        {
            try
            {
                var disk = new ManagementClass("Win32_LogicalDisk");
                var disk1 = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
                disk1.Get();
                var diskVolumeSerialNumber = disk1.GetPropertyValue("VolumeSerialNumber");
                return diskVolumeSerialNumber.ToString();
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
                string cpuInfo = null;
                var mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                    mo.Dispose();
                    break;
                }
                return cpuInfo;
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
                //获取cpuid
                string cpuid = getCpu();

                //获取DiskVoluomSerialNumber
                string checkmynum = cpuid + GetDiskVolumeSerialNumber();
                if (checkmynum.Trim() == string.Empty)
                {
                    return string.Empty;
                }
                return MD5Encrypt(checkmynum);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///     创建GET方式的请求参数
        /// </summary>
        public static string CreateLinkString(Dictionary<string, string> dicArray)
        {
            dicArray = dicArray.OrderBy(o => o.Key).ToDictionary(o => o.Key, p => p.Value);
            var builder = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in dicArray)
            {

                builder.Append(pair.Key + "=" + pair.Value + "&");
            }
            int length = builder.Length;
            builder.Remove(length - 1, 1);
            return builder.ToString();


        }

        /// <summary>
        ///     获取时间戳
        /// </summary>
        public int GetTimestamp()
        {
            return (int)(DateTime.Now - new DateTime(1970, 01, 01, 8, 0, 0)).TotalSeconds;
        }

        /// <summary>
        ///     计算sign的值
        /// </summary>
        private static string GetSn(string strData)
        {
            strData = Encode(strData.ToLower());
            string str = MD5Encrypt(key + strData + key).ToLower();
            return str;
        }

        /// <summary>
        ///     URL编码
        /// </summary>
        private static string Encode(string str)
        {

            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            return HttpUtility.UrlEncode(str).Replace("(", "%28").Replace(")", "%29").Replace("_", "%5F").Replace("+", "%20").Replace("!", "%21").Replace("*", "%2A");
        }

        /// <summary>
        ///     MD5加密
        /// </summary>
        public static string MD5Encrypt(string text)
        {

            return FormsAuthentication.HashPasswordForStoringInConfigFile(text, "MD5").ToLower();
        }

        #endregion

        private void UninstallingForm_Load(object sender, EventArgs e)
        {
            tmrStartInstall.Start();
        }

        private void UninstallingForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            e.Cancel = _isUninstalling;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UninstallingForm));
            this.lblProgress = new DSkin.Controls.DSkinLabel();
            this.prbProgress = new DSkin.Controls.DSkinProgressBar();
            this.lblStatus = new DSkin.Controls.DSkinLabel();
            this.tmrStartInstall = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblProgress
            // 
            this.lblProgress.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgress.ForeColor = System.Drawing.Color.White;
            this.lblProgress.Location = new System.Drawing.Point(338, 310);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(23, 18);
            this.lblProgress.TabIndex = 14;
            this.lblProgress.Tag = "";
            this.lblProgress.Text = "";
            // 
            // prbProgress
            // 
            this.prbProgress.AutoSize = false;
            this.prbProgress.BackColor = System.Drawing.Color.FromArgb(0, 115, 255);
            this.prbProgress.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(57, 176, 255);
            this.prbProgress.DuiBackgroundRender.Radius = 8;
            this.prbProgress.DuiBackgroundRender.RenderBorders = true;
            this.prbProgress.ForeColor = System.Drawing.Color.White;
            this.prbProgress.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(106, 250, 255),
        System.Drawing.Color.FromArgb(175, 253, 214),
        System.Drawing.Color.FromArgb(244, 255, 173),
        System.Drawing.Color.FromArgb(249, 230, 122),
        System.Drawing.Color.FromArgb(254, 204, 71)};
            this.prbProgress.ForeColorsAngle = 0F;
            this.prbProgress.Location = new System.Drawing.Point(80, 334);
            this.prbProgress.Name = "prbProgress";
            this.prbProgress.Size = new System.Drawing.Size(499, 8);
            this.prbProgress.TabIndex = 13;
            this.prbProgress.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(288, 310);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(50, 18);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "进度:";
            // 
            // tmrStartInstall
            // 
            this.tmrStartInstall.Interval = 250;
            this.tmrStartInstall.Tick += new System.EventHandler(this.tmrStartInstall_Tick);
            // 
            // UninstallingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Uninstaller.Properties.Resources.FormBackgroundImage;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.CloseBox.HoverImage = global::Uninstaller.Properties.Resources.nac_ic_close_sel;
            this.CloseBox.NormalImage = global::Uninstaller.Properties.Resources.nac_ic_close_nor;
            this.CloseBox.Size = new System.Drawing.Size(32, 50);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.prbProgress);
            this.Controls.Add(this.lblStatus);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinBox.HoverImage = global::Uninstaller.Properties.Resources.nac_ic_minimize_sel;
            this.MinBox.NormalImage = global::Uninstaller.Properties.Resources.nac_ic_minimize_nor;
            this.MinBox.Size = new System.Drawing.Size(32, 50);
            this.Name = "UninstallingForm";
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(10, 0);
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UninstallingForm_FormClosing);
            this.Load += new System.EventHandler(this.UninstallingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

namespace Uninstaller.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"),DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("Uninstaller.Properties.Resources", typeof(global::Uninstaller.Properties.Resources).Assembly);
                    resourceMan = resourceManager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap IllustrationEleven
        {
            get
            {
                object obj = ResourceManager.GetObject("ill_11", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap FormBackgroundImage
        {
            get
            {
                object obj = ResourceManager.GetObject("ill_12", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap install_bg_2
        {
            get
            {
                object obj = ResourceManager.GetObject("install_bg_2", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap install_btn_3
        {
            get
            {
                object obj = ResourceManager.GetObject("install_btn_3", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap nac_ic_close_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("nac_ic_close_nor", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap nac_ic_close_sel
        {
            get
            {
                object obj = ResourceManager.GetObject("nac_ic_close_sel", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap nac_ic_minimize_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("nac_ic_minimize_nor", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap nac_ic_minimize_sel
        {
            get
            {
                object obj = ResourceManager.GetObject("nac_ic_minimize_sel", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }
    }
}
