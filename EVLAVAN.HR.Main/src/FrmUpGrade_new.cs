/*
 * Checks local module versions against the server version list, downloads and verifies the newer
 * packages, unpacks them over the module folders and then closes the form with a dialog result.
 * The Load handler starts one background worker, either AutoUpGrade or UpGrade. Both workers call
 * DownLoad2, which downloads and verifies a package, calls UnZip2 to install it, rereads the
 * client versions and calls itself again until the client matches the chosen server entry.
 * ListServerVer must be assigned before the form loads, because both workers filter it directly.
 * Workers reach the UI only through the Set* helpers, which marshal onto the UI thread with
 * Invoke.
 */
using DSkin.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.UpgradeUtil;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
 
///<summary>
///主窗体点升级版本的窗体
///</summary>
namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// Borderless, always-on-top progress window; the caller reads DialogResult, and OK means the
    /// upgrade finished or was skipped.
    /// </summary>
    public class FrmUpGrade_new : DSkinForm
    {
        /// <summary>
        /// Server entries; workers keep only the entries whose ProgramName matches and whose
        /// CurrentVersion is newer by CompareVersion.
        /// </summary>
        private List<mVersionInfor> _listServerVer = null;
        public List<mVersionInfor> ListServerVer { get => _listServerVer; set => _listServerVer = value; }
        private string cmdArg = string.Empty;
        /// <summary>
        /// Defaults to true, so the string-argument constructor also takes the automatic path in
        /// FrmUpGrade_Load.
        /// </summary>
        private bool isAuto = true;
        /// <summary>
        /// Progress holder handed to DownLoadHelper.DownloadFile; it is only created in automatic
        /// mode, otherwise the null value is passed on as it is.
        /// </summary>
        private HandleInfo hInfo = null;
        /// <summary>
        /// Chooses between the automatic worker (true) and the manual worker (false) when the form
        /// loads.
        /// </summary>
        public FrmUpGrade_new(bool _isAuto)
        {
            InitializeComponent();
            isAuto = _isAuto;
        }
        public FrmUpGrade_new(string arg)
        {
            InitializeComponent();
            cmdArg = arg;
        }
        ///<summary>
        ///窗体加载
        ///</summary>
        private void FrmUpGrade_Load(object sender, EventArgs e)
        {
            // Starts the two-second background image cycle that runs for the whole upgrade.
            timer1.Enabled = true;
            timer1.Start();
            // Stops the wdlauncher process before either worker starts replacing files in
            // moduleName\wdlauncher.
            ProcessHelper.KileProcess("wdlauncher");
            if (isAuto)
            {
                // Hides the close box during the automatic run; SetCloseButten(true) shows it
                // again only on failure paths.
                this.ControlBox = false;
                // Subscribing InfoChanged lets download progress reported through hInfo move
                // pb_DownLoad.
                hInfo = new HandleInfo(100, string.Empty);
                hInfo.PropertyChanged += new PropertyChangedEventHandler(InfoChanged);
                // The work runs off the UI thread, so every UI change goes through the
                // Invoke-based Set* helpers; as a background thread it does not keep the process
                // alive.
                Thread t = new Thread(new ThreadStart(AutoUpGrade));
                t.IsBackground = true;
                t.Name = "FrmUpGrade";
                t.Start();
            }
            else
            {
                Thread t = new Thread(new ThreadStart(UpGrade));
                t.IsBackground = true;
                t.Name = "btnUpGrade";
                t.Start();
            }
        }
        ///<summary>
        ///启动停止工作流程进程
        ///</summary>
        private static void KillProcesses()
        {
            try
            {
                ///<summary>
                ///关闭浏览器
                ///</summary>
                ProcessHelper.KileProcess("EVLAVAN.HR.WebCrawler");
                ProcessHelper.KileProcess("RaltaVoBms");
                ProcessHelper.KileProcess("chrome");
                ProcessHelper.KileProcess("phantomjs");
                ProcessHelper.KileProcess("EmailReceiver.exe");
                ProcessHelper.KileProcess("wdlauncher");
                ProcessHelper.KileProcess("process_name");
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception ex)
            {
                Config.Log("FrmUpGrade_new-KillProcesses:" + ex.ToString());
            }
        }
        ///<summary>
        ///后台自动升级
        ///</summary>
        private void AutoUpGrade()
        {
            // Automatic path: makes sure the client list has autoUpdate and wdlauncher entries,
            // upgrades wdlauncher through DownLoad2, and then either closes with OK or starts the
            // external updater and exits.
            try
            {
                string psversion = string.Empty;
                string clientFileName = string.Empty;
                //要升级程序的目录
                string path = AppDomain.CurrentDomain.BaseDirectory;
                //要升级模块的名称
                string moduleName = System.IO.Directory.GetParent(path).Parent.FullName;
                // moduleName is the parent of the application folder: for a base directory of
                // C:\App\Main\, GetParent returns C:\App\Main and .Parent gives C:\App.
                this.SetMessage("获取本地版本信息……");
                //这里直接获取客户端的云作业版本和升级工具版本
                List<mVersionInfor> listClientVer = ToolUtil.GetClientVerInfor();
                mVersionInfor mClientVer = listClientVer.Find(k => k.ProgramName == "autoUpdate");
                if (mClientVer == null)
                {
                    mClientVer = new mVersionInfor();
                    mClientVer.CurrentVersion = "V" + Application.ProductVersion;
                    mClientVer.ProgramName = "autoUpdate";
                    listClientVer.Add(mClientVer);
                }
                this.SetMessage("版本匹配");
                List<mVersionInfor> lastServerVers = null;
                mVersionInfor mClientVerAutoUpdateA = listClientVer.Find(k => k.ProgramName == "wdlauncher");
                if (mClientVerAutoUpdateA == null)
                {
                    //这里升级wdlauncher中的升级程序。
                    string fileVersion = GetFileVersion(Path.Combine(moduleName, "wdlauncher", "WDAutoUpdate.dll"));
                    mClientVerAutoUpdateA = new mVersionInfor();
                    mClientVerAutoUpdateA.ProgramName = "wdlauncher";
                    mClientVerAutoUpdateA.CurrentVersion = "V" + (string.IsNullOrEmpty(fileVersion) ? "0.0.0.0" : fileVersion);
                    listClientVer.Add(mClientVerAutoUpdateA);
                }
                if (mClientVerAutoUpdateA != null)
                {
                    //这里对升级程序的版本信息进行修改匹配
                    lastServerVers = _listServerVer.Where(k => k.ProgramName == mClientVerAutoUpdateA.ProgramName && CompareVersion(k.CurrentVersion, mClientVerAutoUpdateA.CurrentVersion) > 0).ToList();
                    if (lastServerVers != null && lastServerVers.Count > 0)
                    {
                        // A false result means DownLoad2 has already shown the error and enabled
                        // the close box, so the worker stops and leaves the form open for the
                        // user.
                        if (!DownLoad2("wdlauncher", lastServerVers, listClientVer, out psversion))
                        {
                            return;
                        }
                    }
                }
                // When the wdlauncher version string differs from the autoUpdate version string,
                // lastServerVers is replaced with the server autoUpdate entries newer than the
                // client; when they are equal, the wdlauncher list is kept.
                if (mClientVerAutoUpdateA == null || (mClientVerAutoUpdateA != null && mClientVerAutoUpdateA.CurrentVersion != mClientVer.CurrentVersion))
                {
                    lastServerVers = _listServerVer.Where(k => k.ProgramName == mClientVer.ProgramName && CompareVersion(k.CurrentVersion, mClientVer.CurrentVersion) > 0).ToList();
                }
                //这里如果没有需要自动升级的模块则跳过。
                if (lastServerVers == null)
                {
                    //这里跳过自动更新的模块，直接启动作业工具
                    this.SetCloseForm(DialogResult.OK);
                    return;
                }
                // Only the literal no-download marker closes the form here; any other value takes
                // the else branch, which stops processes and hands over to the external updater.
                if (clientFileName == "无需下载")
                {
                    this.SetCloseForm(DialogResult.OK);
                    //这里表示无文件需要升级。
                }
                else
                {
                    // Kills the processes, waits a second 500 ms, then runs WDAutoUpdate.dll from
                    // moduleName\wdlauncher with clientFileName as its argument; Environment.Exit
                    // ends this process right after the launch.
                    this.SetMessage("终止云作业运行环境工具……");
                    KillProcesses();
                    System.Threading.Thread.Sleep(500);
                    this.SetMessage("开始覆盖可执行文件……");
                    ProcessHelper.RunProcess("WDAutoUpdate.dll", clientFileName, Path.Combine(moduleName, "wdlauncher"));
                    Environment.Exit(0);
                }
            }
            catch
            {
                // Any exception closes the form with OK, without logging, so the caller continues
                // as if no upgrade were needed.
                this.SetCloseForm(DialogResult.OK);
            }
        }
        ///<summary>
        ///手动升级
        ///</summary>
        private void UpGrade()
        {
            // Manual path: upgrades only the wdlauncher module, closing with OK on success; on
            // failure the form stays open with its message.
            try
            {
                this.SetMessage("获取本地版本信息……");
                //这里先获取客户端的版本信息
                List<mVersionInfor> listClientVer = ToolUtil.GetClientVerInfor();
                // Pauses one second after reading local versions, before any version matching.
                System.Threading.Thread.Sleep(1000);
                mVersionInfor mClientVerAutoUpdateA = listClientVer.Find(k => k.ProgramName == "wdlauncher");
                if (mClientVerAutoUpdateA == null)
                {
                    //这里升级工具中的升级程序。
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    //要升级模块的名称
                    string moduleName = System.IO.Directory.GetParent(path).Parent.FullName;
                    string fileVersion = GetFileVersion(Path.Combine(moduleName, "wdlauncher", "WDAutoUpdate.dll"));
                    mClientVerAutoUpdateA = new mVersionInfor();
                    mClientVerAutoUpdateA.ProgramName = "wdlauncher";
                    mClientVerAutoUpdateA.CurrentVersion = "V" + (string.IsNullOrEmpty(fileVersion) ? "0.0.0.0" : fileVersion);
                    listClientVer.Add(mClientVerAutoUpdateA);
                }
                if (mClientVerAutoUpdateA != null)
                {
                    List<mVersionInfor> lastServerVers = _listServerVer.Where(k => k.ProgramName == mClientVerAutoUpdateA.ProgramName && CompareVersion(k.CurrentVersion, mClientVerAutoUpdateA.CurrentVersion) > 0).ToList();
                    if (lastServerVers != null && lastServerVers.Count > 0)
                    {
                        string upGrate = string.Empty;
                        // upGrate receives the mode that DownLoad2 picked and is not used
                        // afterwards; a false result returns without closing, so the error message
                        // and close box stay visible.
                        if (!DownLoad2("wdlauncher", lastServerVers, listClientVer, out upGrate))
                        {
                            return;
                        }
                    }
                }
                this.SetCloseForm(DialogResult.OK);
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the form is not closed here.
                Config.Log("FrmDownLoad_Class-UpGrade:" + ex.ToString());
            }
        }
        ///<summary>
        ///下载文件
        ///</summary>
        private bool DownLoad2(string ProgramName, List<mVersionInfor> listServerVer, List<mVersionInfor> listClientVer, out string param)
        {
            param = string.Empty;
            string path = AppDomain.CurrentDomain.BaseDirectory;
            //要升级模块的名称
            string moduleName = System.IO.Directory.GetParent(path).Parent.FullName;
            mVersionInfor mClientVer = listClientVer.Find(k => k.ProgramName == ProgramName);
            mVersionInfor targetPage = null;
            //此处为需要执行的目标版本。
            List<mVersionInfor> lastServerVers = listServerVer.Where(k => k.ProgramName == ProgramName).ToList();
            // No matching server entry means nothing to do, and the method falls through to return
            // true.
            if (lastServerVers.Count > 0)
            {
                if (lastServerVers.Count > 1)
                {
                    targetPage = lastServerVers[lastServerVers.Count - 1];
                    param = "下载完整包";
                }
                else
                {
                    targetPage = lastServerVers[0];
                    param = targetPage.CurrentVersion;
                }
                #region 下载文件
                //要下载文件的版本信息
                if (mClientVer != null)
                {
                    // This equality is where the recursion stops: once the installed version
                    // matches the target, nothing more is downloaded.
                    if (targetPage.CurrentVersion == mClientVer.CurrentVersion)
                    {
                        return true;
                    }
                    // Sets the form's opacity to 1 before the download status messages begin.
                    SetFormVisible();
                    this.SetMessage("下载升级文件……");
                    System.Threading.Thread.Sleep(100);
                    string pageDown = string.Empty;
                    string fileName = string.Empty;
                    string fileSize = string.Empty;
                    string md5Value = string.Empty;
                    // The mode decides which URL, file name, size and checksum are used, the
                    // full-package set or the incremental set.
                    if (param == "下载完整包")
                    {
                        pageDown = targetPage.FullPageDownUrl;
                        fileName = targetPage.FullFileName;
                        fileSize = targetPage.FullFileSize;
                        md5Value = targetPage.FullMd5.Trim();
                    }
                    else
                    {
                        pageDown = targetPage.VerDownUrl;
                        fileName = targetPage.FileName;
                        fileSize = targetPage.FileSize;
                        md5Value = targetPage.Md5.Trim();
                    }
                    // Packages are stored under moduleName\down\<ProgramName>\<fileName>; a file
                    // already there is reused when its MD5 matches the expected value.
                    string saveFileName = Path.Combine(moduleName, "down", targetPage.ProgramName, fileName);
                    if (System.IO.File.Exists(saveFileName) && FilesHelper.getMD5(saveFileName) == md5Value)
                    {
                        SetProcessBar(0, false);
                        SetMessage("升级文件已下载完成");
                    }
                    else
                    {
                        SetMessage("开始下载" + targetPage.ProgramName + "升级文件：大小" + fileSize + "字节");
                        SetProcessBar(0, true);
                        DownLoadHelper dHelper = new DownLoadHelper(pageDown, saveFileName);
                        // The download reports progress through hInfo; on failure the helper's
                        // stored exception message is shown.
                        if (!dHelper.DownloadFile(this.hInfo))
                        {
                            SetMessage(dHelper._Exception.Message);
                            SetCloseButten(true);
                            return false;
                        }
                        SetProcessBar(0, false);
                        SetMessage("升级文件已下载完成");
                        System.Threading.Thread.Sleep(200);
                        SetMessage("校验升级文件……");
                        // On an MD5 mismatch the file is deleted, so the next attempt downloads it
                        // again instead of reusing a bad copy.
                        if (FilesHelper.getMD5(saveFileName) == md5Value)
                        {
                            SetMessage("校验通过……");
                        }
                        else
                        {
                            if (File.Exists(saveFileName))
                            {
                                File.Delete(saveFileName);
                            }
                            SetMessage("校验失败……下载的包校验失败，请稍后重试……");
                            SetCloseButten(true);
                            return false;
                        }
                    }
                    ///<summary>
                    ///下载完成开始解压包——根据服务器的版本包（判断增量包还是全量）（完全包\增量包）
                    ///</summary>
                    if (!this.UnZip2(targetPage.ProgramName, targetPage, param))
                    {
                        return false;
                    }
                    listClientVer = ToolUtil.GetClientVerInfor();
                    return DownLoad2(ProgramName, listServerVer, listClientVer, out param);
                }
                else
                {
                    // A module with no client entry is treated as new: the full package is always
                    // downloaded, with no cached-file check and no recursion afterwards.
                    SetMessage(targetPage.ProgramName + "为新模块，开始安装……");
                    string pageDown = targetPage.FullPageDownUrl;
                    string fileName = targetPage.FullFileName;
                    // The full checksum may be null for a new module, so it is coalesced to an
                    // empty string before Trim.
                    string md5Value = (targetPage.FullMd5 ?? string.Empty).Trim();
                    string saveFileName = moduleName + @"\" + "down" + @"\" + targetPage.ProgramName + @"\" + fileName;
                    SetMessage("开始下载" + targetPage.ProgramName + "升级文件：大小" + targetPage.FullFileSize + "字节");
                    SetProcessBar(0, true);
                    DownLoadHelper dHelper = new DownLoadHelper(pageDown, saveFileName);
                    if (!dHelper.DownloadFile(this.hInfo))
                    {
                        SetMessage(dHelper._Exception.Message);
                        SetCloseButten(true);
                        return false;
                    }
                    // Forces full-package mode even when a single candidate had set param to a
                    // version string, so UnZip2 takes the full-package branch.
                    param = "下载完整包";
                    SetProcessBar(0, false);
                    SetMessage("升级文件已下载完成");
                    System.Threading.Thread.Sleep(200);
                    SetMessage("校验升级文件……");
                    if (FilesHelper.getMD5(saveFileName) == md5Value)
                    {
                        SetMessage("校验通过……");
                    }
                    else
                    {
                        if (File.Exists(saveFileName))
                        {
                            File.Delete(saveFileName);
                        }
                        SetMessage("校验失败……下载的包校验失败，请稍后重试……");
                        SetCloseButten(true);
                        return false;
                    }
                    ///<summary>
                    ///下载完成开始解压包——根据服务器的版本包（判断增量包还是全量）（完全包\增量包）
                    ///</summary>
                    if (!this.UnZip2(targetPage.ProgramName, targetPage, param))
                    {
                        return false;
                    }
                }
                #endregion
            }
            // Reached when there was no matching server entry, or after a new module was
            // installed.
            return true;
        }
        ///<summary>
        ///解压程序自己进行逐级更新
        ///</summary>
        ///<param name="ProgramName">要安装模块的程序名称</param>
        ///<param name="listServerVer">服务器模块信息</param>
        ///<param name="param">操作标记</param>
        private bool UnZip(string ProgramName, List<mVersionInfor> listServerVer, string param)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                //要升级模块的名称
                string moduleName = System.IO.Directory.GetParent(path).Parent.FullName;
                mVersionInfor targetPage = listServerVer.Find(k => k.ProgramName == ProgramName);
                if (targetPage == null)
                {
                    this.SetMessage("包升级失败，没有获取到该服务器目标文件信息，特征码是：车牌号");
                    SetCloseButten(true);
                    return false;
                }
                // Version strings carry a V prefix while the full-package marker has none, so
                // Contains("V") selects the incremental branch.
                if (param.Contains("V"))
                {   //升级增量包到目标环境
                    string fileName = targetPage.FileName;
                    string zipPath = moduleName + @"\" + "down" + @"\" + ProgramName + @"\" + fileName;
                    this.SetMessage("对" + ProgramName + "模块……");
                    //这里直接解压增量包到模块"temp"文件夹中
                    EVLAVAN.HR.Common.Zip.UnZipClass.UnZip(zipPath, Path.Combine(moduleName, "temp"));
                    System.Threading.Thread.Sleep(1000);
                    this.SetMessage("覆盖到客户端……");
                    this.SetMessage("覆盖" + ProgramName + "模块……");
                    //从"temp"文件夹覆盖增量包解压出来的文件到目标"ProgramName"文件夹中
                    FilesHelper.Copy(Path.Combine(moduleName, "temp", targetPage.CurrentVersion), Path.Combine(moduleName, ProgramName), true);
                    return true;
                }
                //这里是直接通过全量新安装包进行升级
                else if (param == "下载完整包")
                {   //升级到目标级别版本（逐级升级到客户端）
                    // The full archive is read from the same down folder, and its files are copied
                    // from temp\<full-package marker> into moduleName\<ProgramName>.
                    string fileName = targetPage.FullFileName;
                    string zipPath = moduleName + @"\" + "down" + @"\" + ProgramName + @"\" + fileName;
                    this.SetMessage("对" + ProgramName + "模块……");
                    //这里直接解压增量包到模块"temp"文件夹中
                    EVLAVAN.HR.Common.Zip.UnZipClass.UnZip(zipPath, Path.Combine(moduleName, "temp"));
                    System.Threading.Thread.Sleep(1000);
                    this.SetMessage("覆盖到客户端……");
                    this.SetMessage("覆盖" + ProgramName + "模块……");
                    //从"temp"文件夹覆盖增量包解压出来的文件到目标"ProgramName"文件夹中
                    FilesHelper.Copy(Path.Combine(moduleName, "temp", "下载完整包"), Path.Combine(moduleName, ProgramName), true);
                    return true;
                }
                else if (param == "无需下载")
                {
                    return true;
                }
                // Any other mode value fails and shows the close box so the user can leave.
                this.SetMessage("包升级失败，没有获取到该服务器目标文件信息，特征码是：车牌号");
                SetCloseButten(true);
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from unpacking or copying become a status message plus the close box;
                // they are not logged.
                this.SetMessage("程序异常：特征码——" + ex.Message);
                SetCloseButten(true);
                return false;
            }
        }
        ///<summary>
        ///解压程序自己进行逐级更新
        ///</summary>
        ///<param name="ProgramName">要安装模块的程序名称</param>
        ///<param name="sHRApp">服务器模块信息</param>
        ///<param name="param">操作标记</param>
        private bool UnZip2(string ProgramName, mVersionInfor sHRApp, string param)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                //要升级模块的名称
                string moduleName = System.IO.Directory.GetParent(path).Parent.FullName;
                if (sHRApp == null)
                {
                    this.SetMessage("包升级失败，没有获取到该服务器目标文件信息，特征码是：车牌号");
                    SetCloseButten(true);
                    return false;
                }
                // An incremental mode is recognised by the V in the version string that DownLoad2
                // put into param.
                if (param.Contains("V"))
                {   //升级增量包到目标环境
                    string fileName = sHRApp.FileName;
                    string zipPath = moduleName + @"\" + "down" + @"\" + ProgramName + @"\" + fileName;
                    this.SetMessage("对" + ProgramName + "模块……");
                    //这里直接解压增量包到模块"temp"文件夹中
                    EVLAVAN.HR.Common.Zip.UnZipClass.UnZip(zipPath, Path.Combine(moduleName, "temp"));
                    System.Threading.Thread.Sleep(1000);
                    this.SetMessage("覆盖到客户端……");
                    this.SetMessage("覆盖" + ProgramName + "模块……");
                    //从"temp"文件夹覆盖增量包解压出来的文件到目标"ProgramName"文件夹中
                    FilesHelper.Copy(Path.Combine(moduleName, "temp", sHRApp.CurrentVersion), Path.Combine(moduleName, ProgramName), true);
                    return true;
                }
                //这里是直接通过全量新安装包进行升级
                else if (param == "下载完整包")
                {   //升级到目标级别版本（逐级升级到客户端）
                    string fileName = sHRApp.FullFileName;
                    string zipPath = moduleName + @"\" + "down" + @"\" + ProgramName + @"\" + fileName;
                    this.SetMessage("对" + ProgramName + "模块……");
                    //这里直接解压增量包到模块"temp"文件夹中
                    EVLAVAN.HR.Common.Zip.UnZipClass.UnZip(zipPath, Path.Combine(moduleName, "temp"));
                    System.Threading.Thread.Sleep(1000);
                    this.SetMessage("覆盖到客户端……");
                    this.SetMessage("覆盖" + ProgramName + "模块……");
                    //从"temp"文件夹覆盖增量包解压出来的文件到目标"ProgramName"文件夹中
                    FilesHelper.Copy(Path.Combine(moduleName, "temp", "下载完整包"), Path.Combine(moduleName, ProgramName), true);
                    return true;
                }
                else if (param == "无需下载")
                {
                    return true;
                }
                // An unknown mode fails, with the message shown and the close box enabled.
                this.SetMessage("包升级失败，没有获取到该服务器目标文件信息，特征码是：车牌号");
                SetCloseButten(true);
                return false;
            }
            catch (Exception ex)
            {
                this.SetMessage("程序异常：特征码——" + ex.Message);
                SetCloseButten(true);
                return false;
            }
        }
        ///<summary>
        ///改变状态信息
        ///</summary>
        private delegate void DGSetMessage(string msg);
        ///<summary>
        ///控制窗体可见；升级过程中不可见，升级完成后显示
        ///</summary>
        private delegate void DGSetFormVisible();
        ///<summary>
        ///是否显示關閉按鈕
        ///</summary>
        private delegate void DGSetCloseButten(bool isVisible);
        ///<summary>
        ///进度条
        ///</summary>
        private delegate void DGSetProcessBar(int CurrentSetp, bool isVisible = true);
        ///<summary>
        ///关闭窗体
        ///</summary>
        private delegate void DGSetCloseForm(DialogResult dResult);
        ///<summary>
        ///改变状态信息
        ///</summary>
        private void SetMessage(string msg)
        {
            // Called from a worker thread, it calls itself again on the UI thread through Invoke,
            // which blocks the worker until the label has been updated; all the Set* helpers
            // follow this same pattern.
            if (this.InvokeRequired)
            {
                DGSetMessage dg = new DGSetMessage(SetMessage);
                this.Invoke(dg, msg);
            }
            else
            {
                this.lblWaitingMsg.Text = msg;
            }
        }
        private void SetFormVisible()
        {
            if (this.InvokeRequired)
            {
                DGSetFormVisible dg = new DGSetFormVisible(SetFormVisible);
                this.Invoke(dg);
            }
            else
            {
                // Opacity 1 makes the form fully visible; it is set from DownLoad2 just before
                // downloading.
                this.Opacity = 1;
            }
        }
        private void SetCloseButten(bool isVisible)
        {
            if (this.InvokeRequired)
            {
                DGSetCloseButten dg = new DGSetCloseButten(SetCloseButten);
                this.Invoke(dg, isVisible);
            }
            else
            {
                // Failure paths set this to true so the user can close the form after reading the
                // error.
                this.ControlBox = isVisible;
            }
        }
        private void SetProcessBar(int CurrentSetp, bool isVisible = true)
        {
            if (this.InvokeRequired)
            {
                DGSetProcessBar dg = new DGSetProcessBar(SetProcessBar);
                this.Invoke(dg, CurrentSetp, isVisible);
            }
            else
            {
                // Progress value and visibility change together; the bar is hidden with value 0
                // once a download ends.
                this.pb_DownLoad.Value = CurrentSetp;
                this.pb_DownLoad.Visible = isVisible;
            }
        }
        private void SetCloseForm(DialogResult dResult)
        {
            if (this.InvokeRequired)
            {
                DGSetCloseForm dg = new DGSetCloseForm(SetCloseForm);
                this.Invoke(dg, dResult);
            }
            else
            {
                // Setting DialogResult before Close lets the code that showed the form with
                // ShowDialog read the outcome.
                this.DialogResult = dResult;
                this.Close();
            }
        }
        ///<summary>
        ///信息变化
        ///</summary>
        protected void InfoChanged(object sender, object v)
        {
            // Only CurrentSetp changes move the bar; SetProcessBar marshals the update, so the
            // event may be raised on any thread.
            if (((PropertyChangedEventArgs)v).PropertyName == "CurrentSetp")
            {
                SetProcessBar(((HandleInfo)sender).CurrentSetp, true);
            }
        }
        #region 窗体事件
        ///<summary>
        ///关闭窗体
        ///</summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        ///<summary>
        ///升级程序
        ///</summary>
        private void btn_Upgrade_Click(object sender, EventArgs e)
        {
            // Closing with OK tells the caller to go ahead, the same result the workers give on
            // success.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Tick counter that picks the background image.
        /// </summary>
        private int n = 0;
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Cycles three images every 2000 ms tick: n = 0 shows ill_13, 1 shows ill_14, 2 shows
            // ill_15, and 3 shows ill_13 again.
            if (n % 3 == 0)
            {
                this.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ill_13;
            }
            else if (n % 3 == 1)
            {
                this.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ill_14;
            }
            else if (n % 3 == 2)
            {
                this.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ill_15;
            }
            n++;
        }
        private void FrmUpGrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the image timer so that no tick runs against a form that is closing.
            timer1.Stop();
        }
        #endregion
        private static int CompareVersion(string a, string b)
        {
            Version va, vb;
            if (Version.TryParse((a ?? string.Empty).TrimStart('V', 'v'), out va) && Version.TryParse((b ?? string.Empty).TrimStart('V', 'v'), out vb))
            {
                return va.CompareTo(vb);
            }
            return string.Compare(a, b);
        }
        /// <summary>
        /// Returns the file's version resource, or empty when the file is absent; FileVersion can
        /// be null for a file without version info, which callers cover with IsNullOrEmpty.
        /// </summary>
        private string GetFileVersion(string filePath)
        {
            if (File.Exists(filePath))
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(filePath);
                return myFileVersionInfo.FileVersion;
            }
            else
            {
                return string.Empty;
            }
        }
        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer-managed container that Dispose releases; it holds timer1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinLabel lblWaitingMsg;
        private DSkin.Controls.DSkinLabel lb_ver;
        private DSkin.Controls.DSkinLabel lb_newVer;
        private DSkin.Controls.DSkinPictureBox pic_new;
        private System.Windows.Forms.Timer timer1;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        ///<summary>
        ///清理所有正在使用的资源
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a 640 by 400 borderless, always-on-top form with no taskbar entry; the
        /// progress bar starts hidden, timer1 ticks every 2000 ms, and the Load and FormClosing
        /// handlers are wired here, so the upgrade work begins when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpGrade_new));
            this.lblWaitingMsg = new DSkin.Controls.DSkinLabel();
            this.lb_ver = new DSkin.Controls.DSkinLabel();
            this.lb_newVer = new DSkin.Controls.DSkinLabel();
            this.pic_new = new DSkin.Controls.DSkinPictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.SuspendLayout();
            // 
            // lblWaitingMsg
            // 
            this.lblWaitingMsg.AutoSize = false;
            this.lblWaitingMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWaitingMsg.ForeColor = System.Drawing.Color.White;
            this.lblWaitingMsg.Location = new System.Drawing.Point(4, 329);
            this.lblWaitingMsg.Name = "lblWaitingMsg";
            this.lblWaitingMsg.Size = new System.Drawing.Size(634, 18);
            this.lblWaitingMsg.TabIndex = 6;
            this.lblWaitingMsg.Text = "lblWaitingMsg";
            this.lblWaitingMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ver
            // 
            this.lb_ver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lb_ver.Location = new System.Drawing.Point(17, 174);
            this.lb_ver.Name = "lb_ver";
            this.lb_ver.Size = new System.Drawing.Size(2, 16);
            this.lb_ver.TabIndex = 11;
            // 
            // lb_newVer
            // 
            this.lb_newVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lb_newVer.Location = new System.Drawing.Point(40, 203);
            this.lb_newVer.Name = "lb_newVer";
            this.lb_newVer.Size = new System.Drawing.Size(2, 16);
            this.lb_newVer.TabIndex = 12;
            // 
            // pic_new
            // 
            this.pic_new.Image = null;
            this.pic_new.Images = null;
            this.pic_new.Location = new System.Drawing.Point(17, 204);
            this.pic_new.Name = "pic_new";
            this.pic_new.Size = new System.Drawing.Size(16, 16);
            this.pic_new.TabIndex = 13;
            this.pic_new.Text = "pic_new";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = System.Drawing.Color.FromArgb(0, 115, 255);
            this.pb_DownLoad.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(57, 176, 255);
            this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
            this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
            this.pb_DownLoad.ForeColor = System.Drawing.Color.White;
            this.pb_DownLoad.ForeColors = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(106, 250, 255),
                System.Drawing.Color.FromArgb(175, 253, 214),
                System.Drawing.Color.FromArgb(244, 255, 173),
                System.Drawing.Color.FromArgb(249, 230, 122),
                System.Drawing.Color.FromArgb(254, 204, 71)};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new System.Drawing.Point(80, 352);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(499, 8);
            this.pb_DownLoad.TabIndex = 16;
            this.pb_DownLoad.Text = "pb_DownLoad";
            this.pb_DownLoad.Visible = false;
            // 
            // FrmUpGrade_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(20, 80, 98, 142);
            this.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ill_13;
            this.CanResize = false;
            this.CaptionShowMode = DSkin.TextShowModes.None;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_close_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_close_nor;
            this.CloseBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_close_sel;
            this.CloseBox.Size = new System.Drawing.Size(32, 50);
            this.Controls.Add(this.pb_DownLoad);
            this.Controls.Add(this.pic_new);
            this.Controls.Add(this.lb_newVer);
            this.Controls.Add(this.lb_ver);
            this.Controls.Add(this.lblWaitingMsg);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpGrade_new";
            this.ShadowColor = System.Drawing.Color.FromArgb(160, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(10, 2);
            this.Text = "FrmUpGrade_new";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmUpGrade_FormClosing);
            this.Load += new System.EventHandler(this.FrmUpGrade_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
