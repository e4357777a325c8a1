/*
 * Imports resumes from the local disk into the resume upload queue, through one shared instance. A
 * caller first shows the upload control over the mask panel. DistinguishResumes, or
 * OpenLocalReUpload for a list of earlier uploads, then starts a background thread that checks
 * each file (format, size, empty, MD5 duplicate, already uploaded), builds MDistinguish records
 * and a flat list of folder records linked by generated ids, and hands the result to the control.
 * Upload starts a second thread: CreadFolder creates the folder tree on the server, the file
 * records are inserted into the upload table, and synchronisation resumes. The batch string, root
 * folder, folder list, uploaded list, progress object and stop flag are instance fields shared
 * between these steps, so a scan must finish before Upload reads list_Folder.
 */
#pragma warning disable 1591

namespace EVLAVAN.HR.Main.Common
{
    using DSkin.Controls;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using EVLAVAN.HR.BLL;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Enums;
    using EVLAVAN.HR.Common.Modl;
    using EVLAVAN.HR._2haoZP.Common;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Threads;
    using EVLAVAN.HR.Main.usContrl;
    using EVLAVAN.HR.Model;
    using EVLAVAN.HR.UpgradeUtil;


    /// <summary>
    /// There is one instance, reached through GetInstance. The host must set pnl_Mask before any
    /// Open method is called, because the create methods do nothing while it is null.
    /// </summary>
    public class ResumeLocalUpload
    {
        /// <summary>
        /// Raised from the upload thread after the file records are queued, so handlers run on that
        /// background thread.
        /// </summary>
        public delegate void ContinueUploadEventHandler();

        [Description("继续上传")]
        public event ContinueUploadEventHandler ContinueUpload;

        /// <summary>
        /// Signature of the OpenResumes event, which passes on the same sender and arguments it
        /// gets from either child control.
        /// </summary>
        public delegate void OpenResumesEventHandler(object sender, EVLAVAN.HR.Main.Model.OpenResumesEventArgs e);

        /// <summary>
        /// Raised whenever the upload control or the detail control raises its own OpenResumes.
        /// </summary>
        [Description("点击打开简历时时")]
        public event OpenResumesEventHandler OpenResumes;

        /// <summary>
        /// ParentFolder holds the placeholder id given to every top-level scanned folder and to
        /// loose top-level files; ThreadUpload and CreadFolder swap it for the chosen target folder
        /// id.
        /// </summary>
        private ResumeLocalUpload()
        {

            ParentFolder = "init";
        }

        /// <summary>
        /// Filled lazily by GetInstance and never replaced after that.
        /// </summary>
        private static ResumeLocalUpload uniqueInstance;
        /// <summary>
        /// Lock object used only to serialise creation of the single instance.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both passed the outer test from each creating one.
        /// </summary>
        public static ResumeLocalUpload GetInstance()
        {

            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ResumeLocalUpload();

                    }
                }
            }

            return uniqueInstance;
        }

        /// <summary>
        /// Host panel that holds and covers the upload controls. The create methods need it to be
        /// set, and use its size to centre their controls.
        /// </summary>
        public DSkinPanel pnl_Mask;
        public ucLeft ucLeft_My;
        /// <summary>
        /// Optional uploading view. When it is null, ShowUploading refreshes the bottom toolbar
        /// instead, and SetUploadingBra and UpdateErrorFile do nothing.
        /// </summary>
        public ucUploading ucUploading_My;

        /// <summary>
        /// Created on demand by CreatUcLocalUpload, and set back to null by its Disposed handler so
        /// that the next open builds a new one.
        /// </summary>
        private ucLocalUpload ucLocalUpload_My;
        /// <summary>
        /// Created once by CreatUcLocalUploadDetail. Its Disposed handler sets it back to null.
        /// </summary>
        private ucLocalUploadDetail ucLocalUploadDetail_My;

        /// <summary>
        /// Builds the upload control the first time, or resets an existing one to the add-files
        /// state, then sizes it, centres it on the mask and shows both of them. The detail control
        /// is hidden so that only one dialog is visible.
        /// </summary>
        private void CreatUcLocalUpload(bool isRecruit = false)
        {
            if (null != pnl_Mask)
            {

                // IsDisposed is checked as well as null, because a control disposed elsewhere must
                // not be added to the panel again.
                if (ucLocalUpload_My == null || ucLocalUpload_My.IsDisposed)
                {
                    ucLocalUpload_My = new ucLocalUpload();

                    ucLocalUpload_My.SizeChanged += ucLocalUpload_My_SizeChanged;
                    ucLocalUpload_My.OpenResumes += ucLocalUpload_My_OpenResumes;

                    // On dispose the handlers are unhooked and the control is removed from the
                    // panel. The field is cleared so that the next call builds a new control
                    // instead of touching a dead one.
                    ucLocalUpload_My.Disposed += delegate
                    {

                        ucLocalUpload_My.SizeChanged -= new System.EventHandler(this.ucLocalUpload_My_SizeChanged);
                        ucLocalUpload_My.OpenResumes -= ucLocalUpload_My_OpenResumes;
                        this.pnl_Mask.Controls.Remove(this.ucLocalUpload_My);

                        ucLocalUpload_My = null;
                    };
                    pnl_Mask.Controls.Add(ucLocalUpload_My);
                }
                else
                {
                    // Reusing a control drops the previous batch id and puts the panels back to
                    // the add state, so no result from the last scan is still shown.
                    _currentBatch = string.Empty;
                    ucLocalUpload_My.SetPnlUpload(false);
                    ucLocalUpload_My.SetPnlAdd(true);
                    ucLocalUpload_My.SetDistinguishing(false);
                }

                // Centres the control inside the mask. For example, a 1000x800 panel and a 600x590
                // control give the point (200, 105).
                ucLocalUpload_My.Location = new System.Drawing.Point((pnl_Mask.Width - ucLocalUpload_My.Width) / 2, (pnl_Mask.Height - ucLocalUpload_My.Height) / 2);
                pnl_Mask.Visible = true;
                if (ucLocalUploadDetail_My != null)
                {
                    ucLocalUploadDetail_My.Visible = false;
                }

                // The recruit layout is shorter, 440 against 590. Because the height changes,
                // SizeChanged fires and the control is centred again.
                if (isRecruit)
                {
                    ucLocalUpload_My.Height = 440;

                }
                else
                {
                    ucLocalUpload_My.Height = 590;
                }

                ucLocalUpload_My.SetRecruit(isRecruit);
                // Passes the current tree selection to the control. This is the same node whose
                // cate value is stamped on each scanned record.
                ucLocalUpload_My.SetFolder(_selectFolder);
                ucLocalUpload_My.Visible = true;
                ucLocalUpload_My.BringToFront();
                pnl_Mask.BringToFront();
            }
        }

        /// <summary>
        /// Passes OpenResumes from either child control on to this class's subscribers, keeping the
        /// original sender.
        /// </summary>
        void ucLocalUpload_My_OpenResumes(object sender, EVLAVAN.HR.Main.Model.OpenResumesEventArgs e)
        {
            if (OpenResumes != null)
            {
                OpenResumes(sender, e);
            }
        }

        /// <summary>
        /// Shows the detail control over the mask. It is built and hooked only once, and OpenCtrl
        /// is called on every show so the control can reload its content.
        /// </summary>
        private void CreatUcLocalUploadDetail()
        {
            if (null != pnl_Mask)
            {
                if (ucLocalUploadDetail_My == null)
                {
                    ucLocalUploadDetail_My = new ucLocalUploadDetail();
                    ucLocalUploadDetail_My.OpenResumes += ucLocalUpload_My_OpenResumes;

                    // Position is set only when the control is created. Later shows reuse that
                    // point even if the mask has been resized.
                    ucLocalUploadDetail_My.Location = new System.Drawing.Point((pnl_Mask.Width - ucLocalUploadDetail_My.Width) / 2, (pnl_Mask.Height - ucLocalUploadDetail_My.Height) / 2);

                    ucLocalUploadDetail_My.Disposed += delegate
                    {

                        ucLocalUploadDetail_My.OpenResumes -= ucLocalUpload_My_OpenResumes;
                        this.pnl_Mask.Controls.Remove(this.ucLocalUploadDetail_My);



                        ucLocalUploadDetail_My = null;
                    };
                    pnl_Mask.Controls.Add(ucLocalUploadDetail_My);
                }
                pnl_Mask.Visible = true;
                ucLocalUploadDetail_My.Visible = true;
                ucLocalUploadDetail_My.BringToFront();
                ucLocalUploadDetail_My.OpenCtrl();
                pnl_Mask.BringToFront();
            }
        }

        /// <summary>
        /// Centres the upload control again after any size change, including the height changes
        /// made by CreatUcLocalUpload.
        /// </summary>
        void ucLocalUpload_My_SizeChanged(object sender, EventArgs e)
        {

            if (ucLocalUpload_My != null)
            {
                ucLocalUpload_My.Location = new System.Drawing.Point((pnl_Mask.Width - ucLocalUpload_My.Width) / 2, (pnl_Mask.Height - ucLocalUpload_My.Height) / 2);

            }
        }

        /// <summary>
        /// 通过路径遍历 文件/文件夹
        /// </summary>
        /// <param name="path"></param>
        private void ThreadDistinguishResumes(object path)
        {
            // Scan thread started by DistinguishResumes. The argument must be a string[]; any
            // other type makes the cast give null, the Length test throws, and the catch shows the
            // cannot-parse message.
            try
            {
                bool _isDistingFinish = false;
                // A new folder list for each scan, so Upload only ever sees folders from the
                // latest scan.
                list_Folder = new List<MLocalFolder>();
                string[] strPaths = path as string[];
                List<MDistinguish> list_File = new List<MDistinguish>();


                // With an empty array nothing is scanned, _isDistingFinish stays false, and the
                // control goes back to the add panel.
                if (strPaths.Length > 0)
                {
                    int fileCount = 0;
                    for (int i = 0; i < strPaths.Length; i++)
                    {
                        // A counting pass first, so that the progress total is known before any
                        // file is checked.
                        GetAllFileCount(strPaths[i], ref fileCount);
                    }

                    // One batch value is shared by every record in this scan.
                    _currentBatch = DateTime.Now.ToString(COMMON.DateFormatYear);

                    if (ucLocalUpload_My != null)
                    {
                        ucLocalUpload_My.SetProcessBarMax(100);
                    }


                    // Progress runs in steps up to the bar maximum of 100. The file count is the
                    // total that currentCount is measured against, and InfoChanged passes each
                    // step change to the bar.
                    hInfo = new HandleInfo(100, string.Empty);
                    hInfo.totalCount = fileCount;
                    hInfo.PropertyChanged += new PropertyChangedEventHandler(InfoChanged);
                    hInfo.CurrentSetp = 0;
                    string msg = string.Empty;
                    _isStopDistinguish = false;
                    _rootFolder = string.Empty;
                    // The root is worked out from the first path only. A file gives its own
                    // directory and a folder gives its parent, so C:\cv\a.pdf and C:\cv\2020 both
                    // give C:\cv. A drive root has no parent and gives itself. Duplicate messages
                    // strip this prefix.
                    if (File.Exists(strPaths[0]))
                    {
                        FileInfo file = new FileInfo(strPaths[0]);
                        _rootFolder = file.DirectoryName;
                    }
                    else if (Directory.Exists(strPaths[0]))
                    {
                        _rootFolder = (Directory.GetParent(strPaths[0]) ?? new DirectoryInfo(strPaths[0])).FullName;
                    }
                    UploadFileInfoBLL bll = new UploadFileInfoBLL();

                    // Files the user or team has already uploaded, loaded once per scan, so that
                    // resumes from earlier batches are flagged.
                    _list_Uploaded = bll.GetUploaded(UserToken.UserId, UserToken.TeamId);

                    List<String> list_EorroFolder = new List<string>();
                    for (int i = 0; i < strPaths.Length; i++)
                    {
                        // Each top path is scanned as a child of the placeholder ParentFolder,
                        // with its index as the starting sort and level 1.
                        GetAllResumes(_currentBatch, strPaths[i], list_File, list_Folder, ParentFolder, i, 1, ref msg, hInfo, list_EorroFolder);
                    }


                    // Paths that were too long or threw take priority: their message is shown even
                    // when msg is also set. The scan counts as finished only when both are empty.
                    if (list_EorroFolder.Count > 0)
                    {
                        if (ucLocalUpload_My != null)
                        {
                            ucLocalUpload_My.ShowHtmlMsg2("当前有" + list_EorroFolder.Count + "份简历路径异常无法解析，其它简历已完成解析。<br/>建议您将异常简历按路径<a  bb_href='javascript:resume_folder_open_folder();'>所在文件夹</a>。将简历名重命名简短简历.PDF", list_EorroFolder);
                        }
                    }
                    else
                    {
                        if (msg != string.Empty)
                        {
                            if (ucLocalUpload_My != null)
                            {
                                ucLocalUpload_My.ShowHtmlMsg(msg);
                            }
                        }
                        else
                        {
                            _isDistingFinish = true;
                        }
                    }

                }
                // Runs after a normal scan or after an early return caused by the stop flag.
                // Either way the control leaves the distinguishing state.
                ucLocalUpload_My.SetDistinguishing(false);
                if (_isDistingFinish)
                {
                    // Success changes to the upload panel and hands over all records, including
                    // rejected ones that still have state 0 and a remark.
                    ucLocalUpload_My.SetPnlAdd(false);
                    ucLocalUpload_My.SetPnlUpload(true);
                    ucLocalUpload_My.SetDistingResult(list_File);
                }
                else
                {
                    ucLocalUpload_My.SetPnlAdd(true);
                    ucLocalUpload_My.SetPnlUpload(false);
                    // Failure clears the shared scan state, so a later Upload cannot send folders
                    // or compare against uploads from this failed scan.
                    list_Folder = new List<MLocalFolder>();
                    _rootFolder = string.Empty;
                    _list_Uploaded = new List<UploadFileInfo>();

                }

            }
            catch (Exception ex)
            {
                // Any exception during the scan ends here. The fields set so far are left as they
                // are and the control is not reset.
                ucLocalUpload_My.ShowHtmlMsg("当前文件夹暂时无法解析。\n建议您将该文件夹中的简历放置到根目录<br/>或者选择文件夹中的简历文件进行上传。");
                WebApi.Log("ResumeLocalUpload_ThreadDistinguishResumes:Error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Time-based batch id of the current scan. It is cleared when the upload control is
        /// reused.
        /// </summary>
        private string _currentBatch;
        /// <summary>
        /// Directory prefix that is removed from paths in duplicate messages.
        /// </summary>
        private string _rootFolder;

        /// <summary>
        /// Folder records built by GetAllResumes, and later sent to the server by CreadFolder.
        /// </summary>
        private List<MLocalFolder> list_Folder;
        /// <summary>
        /// Progress object of the running scan, created fresh at the start of each scan.
        /// </summary>
        HandleInfo hInfo = null;
        /// <summary>
        /// Placeholder parent id, fixed at "init" by the constructor.
        /// </summary>
        string ParentFolder;
        /// <summary>
        /// Earlier uploads used for cross-batch duplicate checks. It is replaced on every scan.
        /// </summary>
        List<UploadFileInfo> _list_Uploaded;

        /// <summary>
        /// Returns the live list object. A new list is created on every scan, so a reference taken
        /// earlier goes stale.
        /// </summary>
        public List<MLocalFolder> List_Folder
        {
            get
            {
                return list_Folder;
            }
        }

        /// <summary>
        /// 递归获得所有文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="list"></param>
        /// <param name="client_folder_pid"></param>
        private void GetAllResumes(string batch, string path, List<MDistinguish> list_file, List<MLocalFolder> list_Folder, string client_folder_pid, int sort, int level, ref string msg, HandleInfo handleInfo, List<string> list_EorroFolder)
        {
            //如果需要停止操作
            if (_isStopDistinguish)
            {
                // A stop request, from outside or from the 200-folder and depth limits, ends this
                // level at once, leaving its partial records out of the caller's list.
                return;
            }

            // Directory paths of 248 characters or more are not opened. Their whole subtree is
            // skipped and the path is reported, the same way as the 260-character limit for file
            // paths further down.
            if (path.Length >= 248)
            {
                list_EorroFolder.Add(path);
                return;
            }


            // Collects this folder's files, and through the recursion every subfolder's files too.
            // It is merged into the caller's list only after the whole subtree is done.
            List<MDistinguish> list_file2 = new List<MDistinguish>();


            if (Directory.Exists(path))
            {
                string[] filenames = Directory.GetFiles(path);
                string[] directoryPath = Directory.GetDirectories(path);
                // Each directory gets a new GUID, which links its files and its child folders to
                // it before any server id exists.
                string pFolderId = System.Guid.NewGuid().ToString();

                // A top-level folder gets its index plus one, so the second chosen path gets 2.
                // Subfolders are called with 0 and so always get 1. CreadFolder later replaces the
                // top-level value.
                sort++;

                foreach (string item in filenames)
                {

                    //如果需要停止操作
                    if (_isStopDistinguish)
                    {
                        return;
                    }
                    try
                    {
                        int _state = 1;
                        int _error_flag = 0;

                        string md5_value = string.Empty;

                        string _remark = string.Empty;
                        string _errormsg = string.Empty;

                        // File paths of 260 characters or more are reported instead of opened.
                        if (item.Length >= 260)
                        {
                            list_EorroFolder.Add(item);
                            continue;
                        }

                        // The checks below run in a fixed order, and each runs only while _state
                        // is still 1, so the first failure sets the flag and the remark: 1 format,
                        // 2 size, 3 empty, 5 no MD5, 4 duplicate, 7 already parsed.
                        FileInfo file = new FileInfo(item);

                        //文件是否支持
                        if (!ResumeManage.CheckResumeFormat(file.Extension))
                        {
                            _state = 0;
                            _error_flag = 1;
                            _remark = "不支持的文件类型。";
                        }

                        //是否超过最大限制
                        if (_state == 1 && !ResumeManage.CheckFileExceedMax(file.Length))
                        {
                            _state = 0;
                            _error_flag = 2;
                            _remark = "文件超过4M。";
                        }

                        //是否空文件
                        if (_state == 1 && file.Length == 0)
                        {
                            _state = 0;
                            _error_flag = 3;
                            _remark = "不能解析空文件。";
                        }
                        //计算md5
                        md5_value = FilesHelper.getMD5(item);

                        // An empty MD5 result is treated like an empty file, with a different
                        // flag.
                        if (_state == 1 && string.IsNullOrEmpty(md5_value))
                        {
                            _state = 0;
                            _error_flag = 5;
                            _remark = "不能解析空文件。";
                        }

                        //检测是否与已解析的md5相同
                        if (_state == 1 && (list_file.Exists(k => k.md5_value == md5_value) || list_file2.Exists(k => k.md5_value == md5_value)))
                        {

                            // A match in the current folder is preferred. For example, with root
                            // C:\cv and a match at C:\cv\2020\a.pdf, errormsg becomes
                            // "@R\2020\a.pdf@R".
                            MDistinguish tmpFile = list_file2.Find(k => k.md5_value == md5_value);
                            if (tmpFile != null)
                            {
                                _errormsg = string.Format("@R{0}@R", tmpFile.source_path.Replace(_rootFolder, ""));
                            }
                            else
                            {
                                tmpFile = list_file.Find(k => k.md5_value == md5_value);
                                if (tmpFile != null)
                                {
                                    _errormsg = string.Format("@R{0}@R", tmpFile.source_path.Replace(_rootFolder, ""));
                                }
                            }

                            _state = 0;
                            _error_flag = 4;
                            _remark = "重复文件。";
                        }

                        // Cross-batch match. When the earlier upload has a positive rid, flag 7 is
                        // set and errormsg holds the rid. Otherwise flag 4 is set and the full
                        // earlier path is quoted.
                        if (_state == 1 && _list_Uploaded.Exists(k => k.md5_value == md5_value))
                        {
                            _state = 0;
                            UploadFileInfo tmpFile = _list_Uploaded.Find(k => k.md5_value == md5_value);
                            //存在最新列表中
                            if (tmpFile.rid > 0)
                            {
                                _error_flag = 7;
                                _remark = "该简历已在您的上传列表中已解析成功。";
                                _errormsg = tmpFile.rid.ToString();
                            }
                            else
                            {
                                _error_flag = 4;
                                _remark = "重复文件。";
                                _errormsg = string.Format("该简历已在您上传列表中已存在，无需重复上传。@R{0}@R", tmpFile.source_path);
                            }


                        }

                        // Files with flag 4, the duplicates, produce no record at all. Every other
                        // outcome, rejected files included, is kept so that the UI can show the
                        // reason.
                        if (_error_flag != 4)
                        {
                            MDistinguish distinguish = new MDistinguish();
                            distinguish.batch = batch;
                            distinguish.client_file_id = Guid.NewGuid().ToString();
                            distinguish.uid = UserToken.UserId;
                            distinguish.gid = UserToken.TeamId;
                            // Ties the file to this directory's GUID, which becomes a server
                            // folder when CreadFolder runs.
                            distinguish.client_folder_id = pFolderId;

                            distinguish.md5_value = md5_value;
                            distinguish.state = _state;
                            distinguish.error_flag = _error_flag;
                            distinguish.addTime = UserToken.ServerTimeNowLong;
                            distinguish.modifyTime = UserToken.ServerTimeNowLong;
                            distinguish.extension = file.Extension;
                            distinguish.file_name = file.Name;
                            distinguish.file_size = file.Length;
                            distinguish.source = (int)ParseResumeSource.Local;
                            // Category comes from the selected tree node, or 0 when nothing is
                            // selected.
                            distinguish.cate = SelectFolder != null ? SelectFolder.cate : 0;
                            distinguish.source_path = file.FullName;

                            distinguish.remark = _remark;
                            distinguish.errormsg = _errormsg;

                            list_file2.Add(distinguish);
                        }




                        // Moves the step forward by at most one per file. With totalCount 300 and
                        // StepCount 100, the threshold is 3 times the current step: file 1 passes
                        // 0 and gives step 1, and file 4 passes 3 and gives step 2.
                        if (handleInfo != null)
                        {
                            handleInfo.currentCount++;
                            if (handleInfo.currentCount > handleInfo.totalCount / handleInfo.StepCount * handleInfo.CurrentSetp)
                            {
                                handleInfo.CurrentSetp += 1;
                            }
                        }


                    }
                    catch (Exception e2)
                    {

                        // Any exception for one file puts its path in the error list and scanning
                        // goes on. In the end that list shows the path-error message instead of
                        // the results.
                        list_EorroFolder.Add(item);
                    }

                }

                // Each subfolder goes one level deeper, and its parent id is this folder's GUID.
                for (int i = 0; i < directoryPath.Length; i++)
                {
                    //如果需要停止操作
                    if (_isStopDistinguish)
                    {
                        return;
                    }
                    // Passes list_file2 as the child's list_file, so a child checks duplicates
                    // against this folder's records and those of earlier siblings.
                    GetAllResumes(batch, directoryPath[i], list_file2, list_Folder, pFolderId, 0, level + 1, ref msg, handleInfo, list_EorroFolder);
                }

                // Child folders are added to list_Folder before their parent. A folder is recorded
                // when list_file2 holds any records, including records merged from its subfolders.
                list_file.AddRange(list_file2);
                if (list_file2.Count > 0)
                {
                    list_Folder.Add(
                        new MLocalFolder
                        {
                            folderID = pFolderId,
                            uid = FolderManage.GetInstance().SelectUid,
                            gid = UserToken.TeamId,
                            folderName = Path.GetFileName(path),
                            folderParentId = client_folder_pid,
                            sort = sort,
                            type = 1
                        });

                    // The count is of folder records in list_Folder. Going past 200, or deeper
                    // than level 5, sets the message and raises the stop flag, which makes every
                    // pending level return.
                    if (list_Folder.Count > 200)
                    {
                        msg = "您选择的文件夹中找到超过200个待解析简历。简历中心每个批次只支持同时处理200份简历。请选择其它文件夹。";
                        _isStopDistinguish = true;
                    }
                    else if (level > 5)
                    {
                        msg = "您选择的文件夹可以解析简历数超出我们的接收范围。为了保证简历解析效率。请您选择第3层以内的文件夹。";
                        _isStopDistinguish = true;
                    }
                    else
                    {
                    }
                }



            }
            else if (File.Exists(path))
            {

                // A path that is a single file, given directly. Its record takes the caller's
                // parent id, which is the placeholder for top-level files, and no folder record is
                // made for it.
                try
                {
                    int _state = 1;
                    int _error_flag = 0;
                    string md5_value = string.Empty;

                    string _remark = string.Empty;
                    string _errormsg = string.Empty;

                    FileInfo file = new FileInfo(path);

                    //文件是否支持
                    if (!ResumeManage.CheckResumeFormat(file.Extension))
                    {
                        _state = 0;
                        _error_flag = 1;
                        _remark = "不支持的文件类型。";
                    }

                    //是否超过最大限制
                    if (_state == 1 && !ResumeManage.CheckFileExceedMax(file.Length))
                    {
                        _state = 0;
                        _error_flag = 2;
                        _remark = "文件超过4M。";
                    }

                    //是否空文件
                    if (_state == 1 && file.Length == 0)
                    {
                        _state = 0;
                        _error_flag = 3;
                        _remark = "不能解析空文件。";
                    }

                    md5_value = FilesHelper.getMD5(path);

                    if (_state == 1 && string.IsNullOrEmpty(md5_value))
                    {
                        _state = 0;
                        _error_flag = 5;
                        _remark = "不能解析空文件。";
                    }


                    //检测是否与已解析的md5相同
                    if (_state == 1 && list_file.Exists(k => k.md5_value == md5_value))
                    {

                        MDistinguish tmpFile = list_file.Find(k => k.md5_value == md5_value);
                        if (tmpFile != null)
                        {
                            _errormsg = string.Format("@R{0}@R", tmpFile.source_path.Replace(_rootFolder, ""));
                        }

                        _state = 0;
                        _error_flag = 4;
                        _remark = "重复文件。";

                    }


                    if (_state == 1 && _list_Uploaded.Exists(k => k.md5_value == md5_value))
                    {
                        _state = 0;
                        UploadFileInfo tmpFile = _list_Uploaded.Find(k => k.md5_value == md5_value);
                        //存在最新列表中
                        if (tmpFile.rid > 0)
                        {
                            _error_flag = 7;
                            _remark = "该简历已在您的上传列表中已解析成功。";
                            _errormsg = tmpFile.rid.ToString();
                        }
                        else
                        {
                            _error_flag = 4;
                            _remark = "重复文件。";
                            _errormsg = string.Format("该简历已在您上传列表中已存在，无需重复上传。@R{0}@R", tmpFile.source_path);
                        }


                    }

                    // As with folder files, duplicates with flag 4 are dropped and every other
                    // outcome is recorded.
                    if (_error_flag != 4)
                    {
                        MDistinguish distinguish = new MDistinguish();
                        distinguish.batch = batch;
                        distinguish.client_file_id = Guid.NewGuid().ToString();
                        distinguish.uid = UserToken.UserId;
                        distinguish.gid = UserToken.TeamId;
                        // For a file chosen directly this is ParentFolder. ThreadUpload later
                        // changes it to the target folder id.
                        distinguish.client_folder_id = client_folder_pid;

                        distinguish.md5_value = md5_value;
                        distinguish.state = _state;
                        distinguish.error_flag = _error_flag;
                        distinguish.addTime = UserToken.ServerTimeNowLong;
                        distinguish.modifyTime = UserToken.ServerTimeNowLong;
                        distinguish.extension = file.Extension;
                        distinguish.file_name = file.Name;
                        distinguish.file_size = file.Length;
                        distinguish.source = (int)ParseResumeSource.Local;
                        distinguish.cate = SelectFolder != null ? SelectFolder.cate : 0;
                        distinguish.source_path = file.FullName;
                        distinguish.remark = _remark;

                        distinguish.errormsg = _errormsg;
                        list_file.Add(distinguish);
                    }

                    // Same step arithmetic as the directory branch, so single files also move the
                    // bar.
                    if (handleInfo != null)
                    {
                        handleInfo.currentCount++;
                        if (handleInfo.currentCount > handleInfo.totalCount / handleInfo.StepCount * handleInfo.CurrentSetp)
                        {
                            handleInfo.CurrentSetp += 1;
                        }
                    }
                }
                catch (Exception e2)
                {

                }
            }
        }


        /// <summary>
        /// 获取文本文件数
        /// </summary>
        /// <param name="path"></param>
        /// <param name="list"></param>
        private void GetAllFileCount(string path, ref int fileCount)
        {
            //如果需要停止操作
            if (_isStopDistinguish)
            {
                return;
            }

            // Counts every file in the tree, whatever its type and without the length limits, so
            // the total can be larger than the number of files the scan goes on to check.
            if (Directory.Exists(path))
            {
                string[] filenames = Directory.GetFiles(path);
                string[] directoryPath = Directory.GetDirectories(path);
                fileCount += filenames.Length;
                for (int i = 0; i < directoryPath.Length; i++)
                {
                    //如果需要停止操作
                    if (_isStopDistinguish)
                    {
                        return;
                    }
                    GetAllFileCount(directoryPath[i], ref fileCount);
                }


            }
            else if (File.Exists(path))
            {
                // A file given directly counts as one.
                fileCount += 1;
            }
        }



        /// <summary>
        /// Handles changes to HandleInfo properties. Only CurrentSetp changes reach the progress
        /// bar, and they are forwarded on the scan thread.
        /// </summary>
        void InfoChanged(Object sender, Object v)
        {
            PropertyChangedEventArgs args = (PropertyChangedEventArgs)v;
            if (args.PropertyName == "CurrentSetp")
            {

                if (ucLocalUpload_My != null)
                {
                    ucLocalUpload_My.SetProcessBar(((HandleInfo)sender).CurrentSetp, true);
                }

            }
        }
        /// <summary>
        /// Shared stop flag, read by both recursive walks. The scan threads clear it to false at
        /// the start of each scan.
        /// </summary>
        bool _isStopDistinguish = false;
        /// <summary>
        /// Lets the UI ask a running scan to stop. The recursion checks the flag before each file
        /// and before each subfolder.
        /// </summary>
        public bool IsStopDistinguish
        {
            get
            {
                return _isStopDistinguish;
            }
            set
            {
                _isStopDistinguish = value;
            }
        }

        /// <summary>
        /// 线程上传简历
        /// </summary>
        /// <param name="list"></param>
        private void ThreadUpload(object obj)
        {

            try
            {
                // Unpacks the seven values in the order Upload packs them. Items 1 to 3 must not
                // be null because ToString is called on them directly, while items 4 to 6 become
                // empty strings when null.
                List<MDistinguish> list = (obj as object[])[0] as List<MDistinguish>;
                string folderId = (obj as object[])[1].ToString();
                string job_id = (obj as object[])[2].ToString();
                string recruitManageStatus = (obj as object[])[3].ToString();
                string source_id = (obj as object[])[4] == null ? string.Empty : (obj as object[])[4].ToString();
                string out_reason = (obj as object[])[5] == null ? string.Empty : (obj as object[])[5].ToString() ;
                string remark = (obj as object[])[6] == null ? string.Empty : (obj as object[])[6].ToString();

                // The button is enabled again so the user can choose files and try once more.
                if (list == null || list.Count == 0)
                {
                    ucLocalUpload_My.SetLbUploadMsg("请先选择简历。");
                    ucLocalUpload_My.SetButtonUpload(true);
                    return;
                }
                string msg = string.Empty;

                // Folders are created first, so that the folder records exist on the server and in
                // the local store before the files that point to them are inserted.
                if (CreadFolder(list_Folder, folderId, out msg))
                {

                    WebApi.CleanMd5();
                    //执行上传
                    UploadFileInfoBLL bll_Info = new UploadFileInfoBLL();

                    // Loose top-level files still carry the placeholder. For example, a record
                    // with client_folder_id "init" is moved to the chosen folderId before the
                    // insert.
                    list.Where(k => k.client_folder_id == ParentFolder).ToList().ForEach(k => k.client_folder_id = folderId);
                    if (bll_Info.InsertIntoUploadFileInfo(list, job_id, recruitManageStatus, source_id, out_reason, remark))
                    {
                        // The sync fails queued files after 15 s without data; the count starts again with the new queue.
                        ContinueFileQeueAndResume();
                        // ContinueUpload is raised once before SetSuccessColse and once again
                        // after ShowUploading.
                        if (ContinueUpload != null)
                        {
                            ContinueUpload();
                        }
                        ucLocalUpload_My.SetSuccessColse();

                        // Opens or refreshes the uploading view, or the toolbar counters, so the
                        // new queue shows up.
                        ShowUploading(true);
                        if (ContinueUpload != null)
                        {
                            ContinueUpload();
                        }
                    }
                    else
                    {
                        ucLocalUpload_My.SetLbUploadMsg("添加到简历队列中失败！");
                    }


                }
                else
                {
                    // CreadFolder's reason is written only to the log. The user sees a general
                    // retry message.
                    ucLocalUpload_My.SetLbUploadMsg("数据保存失败，请重试");
                    WebApi.Log("ThreadUpload_InsertIntoLocalFolderList_CreadFolder:" + msg);
                }

                // The button is enabled again after success and after any handled failure. The
                // catch below does the same for exceptions.
                if (ucLocalUpload_My != null)
                {
                    ucLocalUpload_My.SetButtonUpload(true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from CreadFolder, the insert or the event handlers all end here.
                ucLocalUpload_My.SetLbUploadMsg("数据保存异常，请重试。");
                ucLocalUpload_My.SetButtonUpload(true);
                WebApi.Log("ThreadUpload:Error:" + ex.ToString());
            }

        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="list_FolderNew"></param>
        /// <param name="objFolderId"></param>
        /// <returns></returns>
        private bool CreadFolder(List<MLocalFolder> list_FolderNew, string objFolderId, out string msg)
        {
            // Sends the scanned folder tree to the server under the target folder, then stores the
            // returned ids locally and in memory. It returns false, with msg set, when the target
            // is unknown or the server refuses.
            msg = string.Empty;
            if (list_FolderNew == null || list_FolderNew.Count() == 0)
            {
                // When the scan made no folder records, because only single files were chosen,
                // there is nothing to create and the upload goes on.
                return true;
            }

            BLocalFolder bFolder = BLocalFolder.GetInstance();
            //获取上级目录
            MLocalFolder pFolder = bFolder.QueryById(objFolderId);
            // A root (我的简历 "-1", whose tree node has no folder behind it) is stored nowhere: its server id (-1)
            // and type are those GetServerIdAndFolderType gives it.
            int[] serverIdAndType = bFolder.GetServerIdAndFolderType(objFolderId);
            if (pFolder == null && serverIdAndType[0] == -1)
            {
                pFolder = new MLocalFolder { folderID = objFolderId, serverID = -1, type = serverIdAndType[1] };
            }
            // A target found neither in local storage nor as a root cannot be a parent.
            if (pFolder == null)
            {
                msg = string.Format("上传文件失败。请检查临时文件是否丢失 folderid：{0}", objFolderId);
                return false;
            }

            //获取上级目录的serverid
            int parentServerId = pFolder.serverID;

            //获取兄弟目录中的最大序号
            int objFolderMaxSort = bFolder.GetMaxSort(objFolderId, pFolder.type);

            //使用上级目录的类型
            list_FolderNew.ForEach(k => k.type= pFolder.type);

            //获取待上传的父目录集合
            List<MLocalFolder> parentList = list_FolderNew.Where(k => k.folderParentId == ParentFolder).ToList();
         

            // Offset for top-level folders. With a maximum sort of 4, the first two new folders
            // get 5 and 6, replacing the scan-time sort.
            int i = 1;

            //设置父目录的排序并且将子目录添加到父目录
            foreach (MLocalFolder folder in parentList)
            {
            MLocalFolder item = folder;

            item.sub = new List<MLocalFolder>();
            //获取子目录
            List<MLocalFolder> folderList = GetFolderTree(list_FolderNew, item.folderID);
            // GetFolderTree also fills the sub list of every deeper folder, so the full tree goes
            // into the JSON.
            if (folderList.Count > 0)
                {
                    item.sub.AddRange(folderList);
                }
                //最大排序号+偏移量
                item.sort = objFolderMaxSort + i;
                i++;
            }

            //序列化提交的目录
            string folderlist = JsonHelper.SerializeObject(parentList);


            //替换为选定的文件夹ID
            folderlist = folderlist.Replace(ParentFolder, objFolderId);
            if (folderlist == string.Empty)
            {
                msg = "目录数据为空。";
                return false;
            }

            // Only -1 (a root) or a positive server id can be a parent. Zero or any other negative
            // value means the target was never created on the server.
            if (parentServerId == -1 || parentServerId > 0)
            {
                //调用服务器创建目录
                JObject jobj = null;

                //根据用户选择的文件夹类型调用不同服务
                if (pFolder.type == (int)FolderType.Personal)
                {
                    jobj = WebApi.CreatePersonalFolders(parentServerId, folderlist, FolderManage.GetInstance().SelectUid);
                }
                else {
                    jobj = WebApi.CreateShareFolders(parentServerId,folderlist);
                }

                // The reply must report success and contain folderInfo keyed by each client GUID,
                // with the new server id and parent id.
                if (jobj != null && jobj["success"].Value<bool>() && jobj["folderInfo"].Count() > 0)
                {
                    foreach (MLocalFolder item in list_FolderNew)
                    {
                        // A folder missing from the reply keeps its local ids. A value that fails
                        // to parse is ignored, leaving serverID as it was.
                        if (jobj["folderInfo"][item.folderID].Count() > 0)
                        {
                            try
                            {
                                //修正本地的父文件夹id为选定的id
                                if (item.folderParentId == ParentFolder)
                                {
                                    // Top-level folders now point to the chosen folder instead of
                                    // the placeholder.
                                    item.folderParentId = objFolderId;
                                }

                                item.serverID = int.Parse((jobj["folderInfo"][item.folderID]["id"]).ToString());
                                item.parentserverId = int.Parse((jobj["folderInfo"][item.folderID]["pid"]).ToString());
                            }
                            catch { }

                        }
                    }
                    //写入本地数据库
                    bFolder.AddLocalFolderList(list_FolderNew);
                    //级联更新内存文件夹
                    FolderManage.GetInstance().InsertFolderList(list_FolderNew, objFolderId);


                }
                else
                {
                    // When the reply is null, indexing jobj throws and the exception goes up to
                    // ThreadUpload's catch, which shows the save-error message.
                    msg = jobj["msg"].Value<string>();
                    return false;
                }
            }
            else
            {
                msg = "上传文件失败。请检查临时文件是否丢失 folderid：未创建";
                return false;
            }
            return true;


        }

        /// <summary>
        /// Recursively finds the children of parentFolderId in the flat list and rebuilds each
        /// child's sub list. For example, folders B and C with parent A give A.sub = [B, C], and
        /// each of them gets its own children in turn.
        /// </summary>
        private List<MLocalFolder> GetFolderTree(List<MLocalFolder> list, string parentFolderId)
        {
            List<MLocalFolder> folderList = new List<MLocalFolder>();

            folderList = list.FindAll(k => k.folderParentId == parentFolderId);

            foreach (MLocalFolder item in folderList)
            {
                // sub is reset on every visit, so a second build does not repeat children.
                item.sub = new List<MLocalFolder>();
                //获取子目录
                List<MLocalFolder> folder = GetFolderTree(list, item.folderID);
                if (folder.Count > 0)
                {
                    item.sub.AddRange(folder);
                }
            }

            return folderList;

        }


        /// <summary>
        /// Checks earlier upload records again for a new batch. Each record keeps its fileid and
        /// rid, and every record is placed under the given parent id. No folder records are made.
        /// </summary>
        private List<MDistinguish> ReGetResume(string batch, List<UploadFileInfo> list, string client_folder_pid, ref string msg, HandleInfo handleInfo)
        {
            List<MDistinguish> list_File = new List<MDistinguish>();
            try
            {
                foreach (var file in list)
                {
                    int _state = 1;
                    int _error_flag = 0;
                    string md5_value = string.Empty;

                    string _remark = string.Empty;
                    string _errormsg = string.Empty;


                    // A blank or missing source path still gives a record, with flag 6 and size 0,
                    // so the UI can say which file could not be read.
                    if (file.source_path.Trim() == string.Empty || !File.Exists(file.source_path.Trim()))
                    {
                        _state = 0;
                        _error_flag = 6;
                        _remark = "无法读取计算机中文件。";
                        _errormsg = @"无法读取计算机中文件。@R原始文件路径：" + file.source_path.Trim();
                        list_File.Add(new MDistinguish
                        {

                            batch = batch,
                            client_file_id = file.fileid,
                            rid = file.rid,
                            uid = UserToken.UserId,
                            gid = UserToken.TeamId,
                            client_folder_id = client_folder_pid,

                            md5_value = md5_value,
                            state = _state,
                            error_flag = _error_flag,
                            addTime = UserToken.ServerTimeNowLong,
                            modifyTime = UserToken.ServerTimeNowLong,

                            extension = file.extension,
                            file_name = file.file_name,
                            file_size = 0,
                            source = (int)ParseResumeSource.Local,
                            cate = SelectFolder != null ? SelectFolder.cate : 0,
                            source_path = file.source_path,

                            remark = _remark,
                            errormsg = _errormsg
                        });

                    }
                    else
                    {
                        // Same order of checks as the scan, but duplicates are only compared
                        // within this list, and errormsg quotes the full path because no root
                        // prefix is removed.
                        FileInfo fileCall = new FileInfo(file.source_path.Trim());
                        //文件是否支持

                        if (!ResumeManage.CheckResumeFormat(fileCall.Extension))
                        {
                            _state = 0;
                            _error_flag = 1;
                            _remark = "不支持的文件类型。";
                        }

                        //是否超过最大限制
                        if (_state == 1 && !ResumeManage.CheckFileExceedMax(fileCall.Length))
                        {
                            _state = 0;
                            _error_flag = 2;
                            _remark = "文件超过4M。";
                        }


                        //是否空文件
                        if (_state == 1 && fileCall.Length == 0)
                        {
                            _state = 0;
                            _error_flag = 3;
                            _remark = "不能解析空文件。";
                        }

                        md5_value = FilesHelper.getMD5(file.source_path.Trim());

                        if (_state == 1 && string.IsNullOrEmpty(md5_value))
                        {
                            _state = 0;
                            _error_flag = 5;
                            _remark = "不能解析空文件。";
                        }

                        if (_state == 1 && list_File.Exists(k => k.md5_value == md5_value))
                        {

                            MDistinguish tmpFile = list_File.Find(k => k.md5_value == md5_value);
                            if (tmpFile != null)
                            {
                                _errormsg = "@R" + tmpFile.source_path + "@R";
                            }

                            _state = 0;
                            _error_flag = 4;
                            _remark = "重复文件。";

                        }

                        if (_state == 1 && _list_Uploaded.Exists(k => k.md5_value == md5_value))
                        {
                            _state = 0;
                            UploadFileInfo tmpFile = _list_Uploaded.Find(k => k.md5_value == md5_value);
                            //存在最新列表中
                            if (tmpFile.rid > 0)
                            {
                                _error_flag = 7;
                                _remark = "该简历已在您的上传列表中已解析成功。";
                                _errormsg = tmpFile.rid.ToString();
                            }
                            else
                            {
                                _error_flag = 4;
                                _remark = "重复文件。";
                                _errormsg = string.Format("该简历已在您上传列表中已存在，无需重复上传。@R{0}@R", tmpFile.source_path);
                            }


                        }
                        // Duplicates with flag 4 are dropped and every other outcome is kept, as
                        // in GetAllResumes.
                        if (_error_flag != 4)
                        {
                            list_File.Add(new MDistinguish
                            {

                                batch = batch,
                                client_file_id = file.fileid,
                                rid = file.rid,
                                uid = UserToken.UserId,
                                gid = UserToken.TeamId,
                                client_folder_id = client_folder_pid,

                                md5_value = md5_value,
                                state = _state,
                                error_flag = _error_flag,
                                addTime = UserToken.ServerTimeNowLong,
                                modifyTime = UserToken.ServerTimeNowLong,
                                extension = fileCall.Extension,
                                file_name = fileCall.Name,
                                file_size = fileCall.Length,
                                source = (int)ParseResumeSource.Local,
                                cate = SelectFolder != null ? SelectFolder.cate : 0,
                                source_path = fileCall.FullName,

                                remark = _remark,
                                errormsg = _errormsg

                            });
                        }

                    }

                    // Every entry moves the progress count on, including the ones that could not
                    // be read.
                    if (handleInfo != null)
                    {
                        handleInfo.currentCount++;
                        if (handleInfo.currentCount > handleInfo.totalCount / handleInfo.StepCount * handleInfo.CurrentSetp)
                        {
                            handleInfo.CurrentSetp += 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop. The records built up to that point are still
                // returned.
                WebApi.Log("ResumeLocalUpload_ReGetResume:" + ex.ToString());
            }
            return list_File;
        }


        /// <summary>
        /// 通过路径遍历 文件/文件夹
        /// </summary>
        /// <param name="path"></param>
        private void ThreadReDistinguishResumes(object path)
        {
            try
            {
                // Thread body for re-checking earlier uploads. The argument must be a
                // List<UploadFileInfo>. The folder list stays empty, so CreadFolder has nothing to
                // create and the files are later sent to the target folder.
                bool _isDistingFinish = false;
                list_Folder = new List<MLocalFolder>();
                List<UploadFileInfo> strPaths = path as List<UploadFileInfo>;
                List<MDistinguish> list_File = new List<MDistinguish>();


                if (strPaths.Count > 0)
                {
                    // The total is simply the number of records, since there is no directory walk
                    // to count.
                    int fileCount = strPaths.Count;

                    _currentBatch = DateTime.Now.ToString(COMMON.DateFormatYear);

                    ucLocalUpload_My.SetProcessBarMax(100);


                    hInfo = new HandleInfo(100, string.Empty);
                    hInfo.totalCount = fileCount;
                    hInfo.PropertyChanged += new PropertyChangedEventHandler(InfoChanged);
                    hInfo.CurrentSetp = 0;
                    string msg = string.Empty;

                    _isStopDistinguish = false;


                    UploadFileInfoBLL bll = new UploadFileInfoBLL();

                    _list_Uploaded = bll.GetUploaded(UserToken.UserId, UserToken.TeamId);

                    // ReGetResume never assigns msg, so for a non-empty list the result panel is
                    // always shown.
                    list_File = ReGetResume(_currentBatch, strPaths, ParentFolder, ref msg, hInfo);

                    if (msg != string.Empty)
                    {
                        ucLocalUpload_My.ShowHtmlMsg(msg);
                    }
                    else
                    {
                        _isDistingFinish = true;
                    }
                }
                ucLocalUpload_My.SetDistinguishing(false);
                if (_isDistingFinish)
                {
                    ucLocalUpload_My.SetPnlAdd(false);
                    ucLocalUpload_My.SetPnlUpload(true);
                    ucLocalUpload_My.SetDistingResult(list_File);
                }
                else
                {
                    ucLocalUpload_My.SetPnlAdd(true);
                    ucLocalUpload_My.SetPnlUpload(false);
                    // Same reset as the first scan, so a failed re-check leaves no stale state for
                    // Upload.
                    list_Folder = new List<MLocalFolder>();
                    _rootFolder = string.Empty;
                    _list_Uploaded = new List<UploadFileInfo>();

                }

            }
            catch (Exception ex)
            {
                // Exceptions in the re-check end here, with the same message as the first scan.
                ucLocalUpload_My.ShowHtmlMsg("当前文件夹暂时无法解析。\n建议您将该文件夹中的简历放置到根目录<br/>或者选择文件夹中的简历文件进行上传。");
                WebApi.Log("ResumeLocalUpload_ThreadReDistinguishResumes:Error:" + ex.ToString());
            }
        }

        /// <summary>
        /// 检索本地的文件夹
        /// </summary>
        public void OpenLocalUpload()
        {

            // Opens the dialog in normal mode with no scan. The user then adds files through the
            // control.
            CreatUcLocalUpload();


        }

        /// <summary>
        /// Opens the dialog in the shorter recruit layout.
        /// </summary>
        public void OpenLocalUpload_Recruit()
        {
            CreatUcLocalUpload(true);
        }

        /// <summary>
        /// Recruit layout with a job set in advance. The control must already exist, which
        /// CreatUcLocalUpload makes sure of when pnl_Mask is set.
        /// </summary>
        public void OpenLocalUpload_Recruit(int? jobid, string jobName)
        {
            CreatUcLocalUpload(true);
            ucLocalUpload_My.SetPosition(jobid, jobName);

        }

        /// <summary>
        /// Shows the detail control, which CreatUcLocalUploadDetail builds on its first use.
        /// </summary>
        public void OpenLocalUploadDetail()
        {
            CreatUcLocalUploadDetail();

        }






        /// <summary>
        /// 检索本地的文件夹
        /// </summary>
        public void OpenLocalUpload(object path)
        {
            // Opens the dialog and starts scanning at once. The path object is passed to the
            // thread, which needs a string[].
            CreatUcLocalUpload();

            DistinguishResumes(path);


        }


        public void OpenLocalReUpload(List<UploadFileInfo> list)
        {

            // Opens the dialog and re-checks the given earlier uploads in the background.
            CreatUcLocalUpload();

            ReDistinguishResumes(list);
        }

        /// <summary>
        /// 开始识别简历
        /// </summary>
        public bool DistinguishResumes(object path)
        {
            // The control is put into the distinguishing state on the calling thread before the
            // scan thread starts. The scan thread puts it back when it ends. The method always
            // returns true.
            ucLocalUpload_My.SetDistinguishing(true);
            ucLocalUpload_My.SetPnlUpload(false);
            ucLocalUpload_My.SetPnlAdd(false);
            System.Threading.Thread t1 = new System.Threading.Thread(ThreadDistinguishResumes);
            // As a background thread, it does not keep the process alive after the main window
            // closes.
            t1.IsBackground = true;
            t1.Start(path);
            return true;
        }

        private void ReDistinguishResumes(List<UploadFileInfo> list)
        {
            // Same UI preparation as DistinguishResumes, for the re-check thread.
            ucLocalUpload_My.SetDistinguishing(true);
            ucLocalUpload_My.SetPnlUpload(false);
            ucLocalUpload_My.SetPnlAdd(false);
            System.Threading.Thread t1 = new System.Threading.Thread(ThreadReDistinguishResumes);
            t1.IsBackground = true;
            t1.Start(list);

        }

        /// <summary>
        /// 上传解析
        /// </summary>
        /// <param name="list_File"></param>
        public bool Upload(List<MDistinguish> list_File, string folderId, string job_id, string recruitManageStatus, string source_id, string out_reason, string remark)
        {

            // The upload button stays disabled until ThreadUpload enables it again on every path
            // it finishes. The array order must match the indexes ThreadUpload reads, and the
            // method always returns true.
            ucLocalUpload_My.SetButtonUpload(false);
            System.Threading.Thread t1 = new System.Threading.Thread(ThreadUpload);
            t1.IsBackground = true;
            t1.Name = "初稿上传线程";
            t1.Start(new object[] { list_File, folderId, job_id, recruitManageStatus, source_id, out_reason, remark });

            return true;
        }

        /// <summary>
        /// Tree node chosen in the UI. Scanned records take their cate from it, and the upload
        /// control is given it when opened.
        /// </summary>
        private FolderTreeNode_new _selectFolder;

        public FolderTreeNode_new SelectFolder
        {
            get
            {
                return _selectFolder;
            }
            set
            {
                _selectFolder = value;
            }
        }


        /// <summary>
        /// 显示简历解析中心
        /// </summary>
        public void ShowUploading(bool isVisible)
        {
            // Without an uploading view, only the bottom toolbar counters are refreshed, from the
            // progress count.
            if (null != ucUploading_My)
            {
                // Passes the visibility flag to the uploading view.
                ucUploading_My.ShowBra(isVisible);

            }
            else
            {
                //获取缓存总数
                UploadFileInfoBLL bll = new UploadFileInfoBLL();
                // The toolbar gets the third count and the sum of all the counts in the array.
                int[] _result = bll.GetProgressCountK18(UserToken.UserId, UserToken.TeamId);
                ucBottomTool.GetInstance().SetLocalValues(_result[2], _result.Sum());
            }
        }

        /// <summary>
        /// Reloads the uploading view's data when there is one.
        /// </summary>
        public void SetUploadingBra()
        {

            if (null != ucUploading_My)
            {
                ucUploading_My.BindData();
            }
        }

        /// <summary>
        /// Only when an uploading view exists and not every item has succeeded, files older than
        /// resumeAnalysisOvertime are marked failed. The view is reloaded only when some rows
        /// changed.
        /// </summary>
        public void UpdateErrorFile()
        {
            if (ucUploading_My != null && ucUploading_My.SuccessCount != ucUploading_My.TotalCount)
            {
                //更新失败简历的状态
                UploadFileInfoBLL bll = new UploadFileInfoBLL();
                if (bll.UpdateErrorFile(UserToken.UserId.ToString(), UserToken.TeamId, UserToken.resumeAnalysisOvertime) > 0)
                {
                    ucUploading_My.BindData();
                }
            }
        }

        /// <summary>
        /// Passes the call to the synchronisation singleton, which carries on with the queued
        /// files.
        /// </summary>
        public void ContinueFileQeueAndResume()
        {

            SynchronResumes.GetInstance().ContinueSynchronResumes();



        }



    }
}
