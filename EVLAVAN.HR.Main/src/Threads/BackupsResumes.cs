/*
 * Runs one background thread per process that copies a team's resume files from cloud storage into
 * a local folder tree, resuming from the progress stored in a backup record. GetInstance builds
 * the single instance, whose constructor starts BackupsRun. Each pass of that loop loads the
 * record, stamps it with a fresh batch id, counts pending items, builds folder paths, then
 * downloads item by item, saving progress every ten files. Public methods (Suspend, Continue,
 * Stop, Reset, SetSavePath, ChangeMode) steer the loop only through shared fields. Reset and
 * SetSavePath replace the batch id, which makes a running pass abandon its work and start over.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.IO;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// Singleton driven by its own thread; callers touch it only through GetInstance, the public
    /// control methods, the two events and the IsSynchroing flag.
    /// </summary>
    public class BackupsResumes
    {
        #region 属性

        /// <summary>
        /// Created lazily by GetInstance; the same lock object also guards changes to the shared
        /// backup record.
        /// </summary>
        private static BackupsResumes uniqueInstance = null;
        private static readonly object locker = new object();

        /// <summary>
        /// 是否已停止
        /// </summary>
        private bool IsStop = false;

        /// <summary>
        /// 是否已挂起
        /// </summary>
        private bool IsSuspend = true;

        /// <summary>
        /// 是否睡眠中
        /// </summary>
        private bool IsSleeping = false;

        /// <summary>
        /// 用于自动备份的线程
        /// </summary>
        private Thread threadBackups = null;

        /// <summary>
        /// 备份记录
        /// </summary>
        RecodeBLL recodeBLL = null;
        /// <summary>
        /// 简历
        /// </summary>
        ResumeBLL resumeBLL = null;

        /// <summary>
        /// 备份记录实体
        /// </summary>
        EVLAVAN.HR.Model.r_backups_recode recode = null;

        /// <summary>
        /// 备份模式
        /// </summary>
        BackupsMode _backupsMode = BackupsMode.Auto;

        /// <summary>
        /// 是否正在同步，同步数据过程中暂停备份
        /// </summary>
        public bool IsSynchroing = false;

        /// <summary>
        /// 是否可以备份
        /// </summary>
        bool _isCanBackup = false;

        /// <summary>
        /// 手动备份时，通过该事件将进度通知到窗口
        /// </summary>
        public event EventHandler<BackupsResumeProgress> BackupsResumeProgressChange;

        /// <summary>
        /// 磁盘空间不足事件
        /// </summary>
        public event EventHandler BackupsResumeWarning;

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        private BackupsResumes()
        {
            // The BLL objects are created before the thread starts, because BackupsRun uses them
            // right away.
            recodeBLL = new RecodeBLL();
            resumeBLL = new ResumeBLL();

            // Subscribing here keeps _isCanBackup current for the lifetime of the process, since
            // the singleton is never released.
            AuthorityManage.GetInstance().UserPermissionChange += new EventHandler<UserPermissionChangeEventArgs>(AuthorityManage_UserPermissionChange);

            // Background thread, so it does not keep the process alive; it ends when Stop is
            // called or an exception escapes the inner catch.
            threadBackups = new Thread(BackupsRun);
            threadBackups.Name = "备份简历";
            threadBackups.IsBackground = true;
            threadBackups.Start();
        }

        /// <summary>
        /// 用户权限发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            // Re-reads the backup permission only when the change list contains code 106; any
            // other permission change leaves _isCanBackup as it was.
            if (e.ChangeList.Exists(k => k == 106))
            {
                _isCanBackup = AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableResumeBackup);
            }
        }

        #endregion

        #region 单例

        /// <summary>
        /// 构造方法
        /// </summary>
        public static BackupsResumes GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two racing callers from both constructing it and starting two
            // threads.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new BackupsResumes();
                    }
                }
            }
            return uniqueInstance;
        }


        #endregion

        #region 备份方法

        /// <summary>
        /// 备份线程执行方法
        /// </summary>
        private void BackupsRun()
        {
            try
            {
                // First wait of 10 seconds before reading the permission and team state.
                Sleep(10000);
                _isCanBackup = AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableResumeBackup);
                // Only the team's creator gets an automatic start; everyone else stays suspended
                // (IsSuspend starts true) until Continue is called.
                if (UserToken.teamInfor != null && UserToken.teamInfor.creater == UserToken.UserId.ToString())
                {
                    Continue();
                }
                // Each pass either idles, skips back to the top, or runs one batch; a Stop sets
                // IsStop and ends the loop within about 100 ms, because Sleep polls it.
                while (!IsStop)
                {
                    try
                    {
                    Sleep(500); //让出资源给其他线程
                    // While suspended or lacking permission, the loop polls every 3.5 seconds in
                    // total and does nothing else.
                    if (IsSuspend || !_isCanBackup)
                    {
                        Sleep(3000);
                        continue;
                    }

                    // In Auto mode a busy system only delays the pass by 5 seconds; the pass still
                    // goes ahead afterwards.
                    if (_backupsMode == BackupsMode.Auto && !SystemIdle.GetInstance().IsSystemIdle)
                    {
                        Sleep(5000);
                    }

                    // Membership may change while running, so the creator check is repeated on
                    // every pass, and a non-creator suspends the loop.
                    if (UserToken.teamInfor == null || UserToken.teamInfor.creater != UserToken.UserId.ToString())
                    {
                        Suspend();
                        continue;
                    }

                    int vernum = 0;
                    string batch = string.Empty; 
                    string save_path = string.Empty;

                    // Locked so that Reset and SetSavePath cannot change the record while it is
                    // being loaded and stamped; each continue inside the block also releases the
                    // lock.
                    lock (locker)
                    {
                        recode = recodeBLL.GetBackupsRecode(UserToken.TeamId);

                        // A missing record, Auto mode with is_auto set to 0, or an empty save path
                        // each suspend the loop until a caller runs Continue.
                        if (recode == null)
                        {
                            Suspend();
                            continue;
                        }
                        if (_backupsMode == BackupsMode.Auto)
                        {
                            if (recode.is_auto == 0)
                            {
                                Suspend();
                                continue;
                            }
                        }

                        if (string.IsNullOrEmpty(recode.save_path))
                        {
                            Suspend();
                            continue;
                        }

                        if (!Directory.Exists(recode.save_path))
                        {
                            Directory.CreateDirectory(recode.save_path);
                        }
                        save_path = recode.save_path;
                        vernum = recode.vernum;
                        // The fresh batch id stamped here is compared with recode.batch at every
                        // later checkpoint; Reset replaces recode.batch, so any mismatch means
                        // this pass is out of date and must be dropped.
                        batch = recode.batch = Guid.NewGuid().ToString();                   
                    }

                    // Blocks while the drive has under 100 MB free; a false result means Stop was
                    // called or the batch was replaced during the wait.
                    if (!SpaceVerification(save_path, batch)) //硬盘剩余空间不足100MB，暂停备份
                    {
                        continue;
                    }

                    // Clears any disk-space message left by an earlier pause, both in memory and
                    // in storage.
                    recode.remark = "";
                    recodeBLL.UpdateRemark(recode.gid, recode.remark);
                    //等待同步任务完成
                    Synchroing();

                    int totalCount = resumeBLL.GetResumeBackupsCount(UserToken.TeamId);
                    // The difference is taken as the work already done; for example, with 25 in
                    // total and 7 waiting, finished_count starts at 18.
                    int waitCount = resumeBLL.GetResumeBackupsCountNot(UserToken.TeamId, vernum);
                    // Reset may run during the two counts, so the batch is checked again before
                    // any counters are written.
                    if (batch != recode.batch)
                    {
                        continue;
                    }
                    if (waitCount > 0)
                    {
                        lock (locker)
                        {
                            recode.total_count = totalCount;
                            recode.finished_count = totalCount - waitCount;
                        }
                        //获取文件夹
                        List<FolderBackups> folders = GetFolder(UserToken.TeamId);
                        if (batch != recode.batch)
                        {
                            continue;
                        }
                        //创建文件夹
                        CreateFolder(folders, save_path);              

                        bool toNext = false;

                        // Items are fetched starting from the saved vernum, so a pass that was cut
                        // off resumes where its last saved checkpoint left it.
                        List<ResumeBackups> list = resumeBLL.GetResumeBackups(UserToken.TeamId, vernum);
                        if (list != null && list.Count > 0)
                        {
                            foreach (ResumeBackups item in list)
                            {
                                // In Auto mode each file waits 5 seconds while the system is busy,
                                // otherwise 100 ms, which keeps the download rate low.
                                if (_backupsMode == BackupsMode.Auto && !SystemIdle.GetInstance().IsSystemIdle)
                                {
                                    Sleep(5000);
                                }
                                else
                                {
                                    Sleep(100);
                                }

                                // Losing permission, a replaced batch, or automatic backup being
                                // switched off ends the loop with toNext, so the final progress
                                // save below is skipped.
                                if (!_isCanBackup)
                                {
                                    toNext = true;
                                    break;
                                }

                                if (batch != recode.batch)
                                {
                                    toNext = true;
                                    break;
                                }

                                #region 自动备份停止检测

                                if (_backupsMode == BackupsMode.Auto)
                                {
                                    if (recode.is_auto == 0)
                                    {
                                        Suspend();
                                        toNext = true;
                                        break;
                                    }
                                }

                                #endregion

                                //等待同步任务完成
                                Synchroing();

                                // Looks for a folder with the same id and cate first, then the id
                                // alone; a folder whose path was never set (null) fails
                                // IsInsideFolder, so its items go to the fallback subfolder under
                                // save_path.
                                FolderBackups folder = folders.Find(k => k.id == item.folder_id && k.cate == item.cate);
                                if (folder != null && IsInsideFolder(folder.path, save_path))
                                {
                                    DownloadFile(item, folder.path);
                                }
                                else
                                {
                                    folder = folders.Find(k => k.id == item.folder_id);
                                    if (folder != null && IsInsideFolder(folder.path, save_path))
                                    {
                                        DownloadFile(item, folder.path);
                                    }
                                    else
                                    {
                                        DownloadFile(item, Path.Combine(save_path, "无文件夹"));
                                    }
                                }
                                // The record takes the vernum of the last item downloaded; after a
                                // save, the next query starts from there.
                                recode.vernum = item.vernum;
                                recode.finished_count = recode.finished_count + 1;                              
                                recode.updated_time = UserToken.ServerTimeNowLong;
                                // Saves progress and rechecks disk space on every tenth item; with
                                // finished_count starting at 18, saves happen at 20, 30 and so on.
                                if (recode.finished_count % 10 == 0)
                                {
                                    if (batch != recode.batch)
                                    {
                                        toNext = true;
                                        break;
                                    }

                                    recodeBLL.UpdateVernum(recode.gid, recode.vernum, recode.updated_time, recode.total_count, recode.finished_count);

                                    // A false result sets toNext, so the loop ends after the
                                    // progress event below.
                                    if (!SpaceVerification(save_path, batch)) //硬盘剩余空间不足100MB，暂停备份
                                    {
                                        toNext = true;
                                    }
                                }

                                // Progress events are raised only in Manual mode, once per file,
                                // and they run on this backup thread.
                                if (_backupsMode == BackupsMode.Manual)
                                {
                                    if (BackupsResumeProgressChange != null)
                                    {
                                        BackupsResumeProgress brp = new BackupsResumeProgress();
                                        brp.total_count = recode.total_count;
                                        brp.finished_count = recode.finished_count;
                                        brp.msg = recode.remark;
                                        brp.save_path = recode.save_path;
                                        BackupsResumeProgressChange(this, brp);
                                    }
                                }
                                if (toNext)
                                {
                                    break;
                                }
                                // Stops once the counter reaches the total taken at the start,
                                // even if more items arrived since.
                                if (recode.finished_count == recode.total_count)
                                {
                                    break;
                                }
                            }
                        }

                        // An interrupted pass does not write its final progress; the record keeps
                        // the last tenth-item checkpoint.
                        if (toNext)
                        {
                            continue;
                        }

                        // The final save is made under the lock and only if the batch is still
                        // current, so a Reset's zeroed counters are not overwritten.
                        lock (locker)
                        {
                            if (batch != recode.batch)
                            {
                                continue;
                            }
                            recodeBLL.UpdateVernum(recode.gid, recode.vernum, recode.updated_time, recode.total_count, recode.finished_count);
                        }
                    }
                    else
                    {
                        // Nothing to back up: the next check comes after about 20 seconds, or
                        // sooner if Continue or Stop interrupts.
                        Sleep(20000);
                    }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one pass is logged and the loop tries again after 3
                        // seconds.
                        WebApi.Log("简历备份异常：" + ex.ToString());
                        Sleep(3000);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only by an exception thrown outside the loop body, such as during
                // startup; the thread then ends for good.
                WebApi.Log("简历备份异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 执行阻塞当前线程。
        /// </summary>
        /// <param name="millisecondsTimeout">超时（毫秒）。</param>
        private void Sleep(int millisecondsTimeout)
        {
            IsSleeping = true;
            // Sleeps in 100 ms steps so Stop and Continue take effect quickly; 3000 gives 30
            // steps, and any value under 100 gives none, so it returns at once.
            int count = millisecondsTimeout / 100;
            for (int i = 0; i < count; i++)
            {
                if (IsStop)
                {
                    return;
                }
                // Continue clears IsSleeping, which ends the current wait early; each new call
                // sets the flag again on entry.
                if (!IsSleeping)
                {
                    return;
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// 获取组文件夹
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        private List<FolderBackups> GetFolder(int gid)
        {
            List<FolderBackups> list = new List<FolderBackups>();
            JObject jo = WebApi.GetGroupFolder();
            if (jo["success"].Value<bool>())
            {
                // The server's data array is turned straight into FolderBackups objects; their
                // path values are filled in later by CreateSubFolder.
                list = jo["data"].ToObject(typeof(List<FolderBackups>)) as List<FolderBackups>;
            }
            return list;
        }

        /// <summary>
        /// 创建文件夹备份目录
        /// </summary>
        /// <param name="list"></param>
        /// <param name="save_path"></param>
        private void CreateFolder(List<FolderBackups> list, string save_path)
        {
            //创建简历夹
            CreateSubFolder(list.FindAll(k => k.type == 2 && k.id > 0), -1, Path.Combine(save_path, "简历夹"));
            //创建招聘流程
            CreateSubFolder(list.FindAll(k => k.type == 1 && k.id > 0), -1, Path.Combine(save_path, "招聘流程"));
        }
        /// <summary>
        /// 递归生成文件夹备份
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pid"></param>
        /// <param name="path_P"></param>
        private void CreateSubFolder(List<FolderBackups> list, int pid, string path_P)
        {
            // Walks the tree from pid -1 downward, setting each child's path below its parent's;
            // folders whose parent chain never reaches -1 keep no path.
            List<FolderBackups> subfolders = list.FindAll(k => k.pid == pid);
            if (subfolders != null)
            {
                foreach (var item in subfolders)
                {
                    // Top-level type-1 folders get an extra directory level named from studentid;
                    // deeper levels just add folder_name. Example: type 2, root folder A (id 5)
                    // with child B (pid 5) under D:\bk gives D:\bk\<type-2 root>\A\B.
                    if (pid == -1)
                    {
                        if (item.type == 1)
                        {
                            item.path = Path.Combine(path_P, "入职后-" + item.studentid, item.folder_name);
                        }
                        else
                        {
                            item.path = Path.Combine(path_P, item.folder_name);
                        }
                    }
                    else
                    {
                        item.path = Path.Combine(path_P, item.folder_name);
                    }
                    CreateSubFolder(list, item.id, item.path);
                }
            }
        }

        /// <summary>
        /// 从云端下载备份简历
        /// </summary>
        /// <param name="info"></param>
        /// <param name="save_path"></param>
        /// <returns></returns>
        private bool DownloadFile(ResumeBackups info, string save_path)
        {
            // Items without a keyFile are skipped and return false; the caller still counts them
            // as done.
            if (!string.IsNullOrEmpty(info.keyFile))
            {
                if (!Directory.Exists(save_path))
                {
                    Directory.CreateDirectory(save_path);
                }
                // The STS download credentials passed to FileDeal.DownFile are read right after
                // this call, once for each file.
                WebApi.GetSTS(2);
                string filename = Path.GetFileName(info.keyFile);
                if (!string.IsNullOrEmpty(info.file_name))
                {
                    //在备份文件的文件名加上唯一id，防止不同文件夹下的简历备份名相同而覆盖
                    int dotIndex = info.file_name.LastIndexOf(".");
                    // The id is placed before the last dot, or at the end if there is none:
                    // "cv.pdf" with id 42 gives "cv[id=42].pdf", and "cv" gives "cv[id=42]".
                    if (dotIndex < 0)
                    {
                        dotIndex = info.file_name.Length;
                    }
                    filename = info.file_name.Insert(dotIndex, string.Format("[id={0}]", info.id));
                }

                string filePath = Path.Combine(save_path, filename);
                // A file_name that resolves outside save_path, such as one with ".." segments or a
                // rooted path, is refused and the download returns false.
                if (!IsInsideFolder(filePath, save_path))
                {
                    return false;
                }

                return FileDeal.DownFile(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, info.keyFile, filePath, UserToken.time_diff);            
            }
            return false;
        }

        /// <summary>
        /// 判断路径是否位于指定目录之内
        /// </summary>
        /// <param name="path"></param>
        /// <param name="basePath"></param>
        /// <returns></returns>
        private static bool IsInsideFolder(string path, string basePath)
        {
            // A null or empty path on either side counts as outside, which sends items whose
            // folder has no path to the fallback subfolder.
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(basePath))
            {
                return false;
            }
            // Both paths are made full, trimmed of trailing separators and then given exactly one.
            // This way "D:\bk2\x" does not match root "D:\bk\", while a path equal to the root
            // counts as inside; the comparison ignores case.
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string root = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 等待同步完成
        /// </summary>
        private void Synchroing()
        {
            // Other code sets IsSynchroing; the backup thread checks it every second and waits
            // here until it is cleared or Stop is called.
            while (IsSynchroing && !IsStop)
            {
                Sleep(1000); //防止同步数据还没开始时，已经通过了这里
            }
        }

        /// <summary>
        /// 获取磁盘剩余容量大小
        /// </summary>
        /// <param name="str_HardDiskName"></param>
        /// <returns></returns>
        public long GetHardDiskFreeSpace(string str_HardDiskName)
        {
            long freeSpace = 0;
            string str_HardDiskName2 = str_HardDiskName;
            // Drive names are compared as exact strings, so the caller must pass a root in the
            // same form, such as "C:\" from Directory.GetDirectoryRoot.
            DriveInfo[] myDrive = DriveInfo.GetDrives();
            foreach (DriveInfo drive in myDrive)
            {
                if (drive.Name == str_HardDiskName2)
                {
                    // Integer division to whole megabytes: 157,286,400 free bytes gives 150. If no
                    // drive matches, the result stays 0.
                    freeSpace = drive.TotalFreeSpace / (1024 * 1024);
                }
            }
            return freeSpace;
        }

        /// <summary>
        /// 指参保存路径所在盘是否已不足100MB
        /// </summary>
        public bool IsNotEnoughSpace(string save_path)
        {
            bool result = false;
            try
            {
                // A result of 0, including a drive that was not found, is under 100 and so counts
                // as too little space.
                long size = GetHardDiskFreeSpace(Directory.GetDirectoryRoot(save_path));
                if (size < 100)
                {
                    result = true;
                    
                }
            }
            catch
            {}
            return result;
        }

        /// <summary>
        /// 硬盘空间验证，在备份进行到一半的时候，如果硬盘容量不足100MB，则提示用户并暂停备份，在后续每3秒的循环中监听是否可以继续备份，
        /// 可继续备份后继续备份。
        /// </summary>
        /// <returns></returns>
        private bool SpaceVerification(string save_path, string batch)
        {
            // While space is short, this blocks the backup thread: it records and reports the
            // message, then polls every 3 seconds until space is freed, Stop is called, or the
            // batch is replaced.
            if (IsNotEnoughSpace(save_path))
            {
                recode.remark = "硬盘容量不足100MB，备份暂停！"; 
                recodeBLL.UpdateRemark(recode.gid, recode.remark);
                if (BackupsResumeWarning != null)
                {
                    // Raised with null event args; subscribers receive only the sender.
                    BackupsResumeWarning(this, null);
                }

                if (_backupsMode == BackupsMode.Manual)
                {
                    if (BackupsResumeProgressChange != null)
                    {
                        BackupsResumeProgress brp = new BackupsResumeProgress();
                        brp.total_count = recode.total_count;
                        brp.finished_count = recode.finished_count;
                        brp.msg = recode.remark;
                        brp.save_path = recode.save_path;
                        BackupsResumeProgressChange(this, brp);
                    }
                }

                while (!IsStop)
                {
                    // Once space is freed, the message is cleared in storage and, in Manual mode,
                    // a progress event with an empty message lets the window reset its display.
                    if (!IsNotEnoughSpace(save_path))
                    {
                        recode.remark = "";
                        recodeBLL.UpdateRemark(recode.gid, recode.remark);
                        if (_backupsMode == BackupsMode.Manual)
                        {
                            if (BackupsResumeProgressChange != null)
                            {
                                BackupsResumeProgress brp = new BackupsResumeProgress();
                                brp.total_count = recode.total_count;
                                brp.finished_count = recode.finished_count;
                                brp.msg = recode.remark;
                                brp.save_path = recode.save_path;
                                BackupsResumeProgressChange(this, brp);
                            }
                        }
                        return true;                        
                    }

                    //提示刷新界面
                    if (_backupsMode == BackupsMode.Manual)
                    {
                        if (BackupsResumeProgressChange != null)
                        {
                            BackupsResumeProgress brp = new BackupsResumeProgress();
                            brp.total_count = recode.total_count;
                            brp.finished_count = recode.finished_count;
                            brp.msg = recode.remark;
                            brp.save_path = recode.save_path;
                            BackupsResumeProgressChange(this, brp);
                        }
                    }

                    //高频率循环监听batch
                    if (batch != recode.batch)
                    {
                        return false;
                    }
                    Sleep(3000);
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            // Only sets the flag; Sleep, Synchroing and SpaceVerification poll it, and there is no
            // way to restart the thread afterwards.
            IsStop = true;
        }

        /// <summary>
        /// 挂起
        /// </summary>
        public void Suspend()
        {
            // Takes effect at the next checkpoint of the loop: the top of a pass, or the Auto-mode
            // is_auto check for each file.
            IsSuspend = true;
        }

        /// <summary>
        /// 取消挂起
        /// </summary>
        public void Continue()
        {
            IsSuspend = false;
            // Also clearing IsSleeping cuts short any wait in progress, so a suspended loop reacts
            // within about 100 ms instead of 3 seconds.
            IsSleeping = false;
        }

        /// <summary>
        /// 重置备份记录中的vernum，已达到其他数据改变后，其备份备份简历也将更新（移动）文件路径
        /// </summary>
        public void Reset()
        {
            // Under the lock, a new batch id makes any running pass drop its work at the next
            // batch check; zeroing vernum makes the next pass fetch every item again.
            lock (locker)
            {
                if (recode != null)
                {
                    recode.batch = Guid.NewGuid().ToString();
                    recode.finished_count = 0;
                    recode.total_count = 0;
                    recode.updated_time = 0;
                    recode.vernum = 0;
                }
            }
            // Stored counters are zeroed even when nothing is loaded in memory, using the team id
            // as the record key, just as SetSavePath does for new records.
            recodeBLL.UpdateVernum(UserToken.TeamId, 0, 0, 0, 0);
        }

        /// <summary>
        /// 设置保存路径
        /// </summary>
        /// <param name="savepath"></param>
        /// <param name="is_auto"></param>
        public void SetSavePath(string savepath, int is_auto)
        {
            bool isReset = false;
            // Uses the loop's own record object when one is loaded, so these edits are also seen
            // by the running thread.
            EVLAVAN.HR.Model.r_backups_recode record = recode != null ? recode : recodeBLL.GetBackupsRecode(UserToken.TeamId);
            if (record != null)
            {
                // A new path discards progress, so every resume is downloaded again into the new
                // location; Reset then drops the pass in progress.
                if (record.save_path != savepath)
                {
                    record.vernum = 0;
                    record.remark = string.Empty;
                    record.total_count = 0;
                    record.finished_count = 0;
                    isReset = true;
                }
                record.is_auto = is_auto;
                record.save_path = savepath;
                recodeBLL.Update(record);
            }
            else
            {
                EVLAVAN.HR.Model.r_backups_recode record2 = new EVLAVAN.HR.Model.r_backups_recode();
                record2.gid = UserToken.TeamId;
                record2.is_auto = is_auto;
                record2.save_path = savepath;
                record2.vernum = 0;
                recodeBLL.Add(record2);
            }

            if (isReset)
            {
                Reset();
            }

            // is_auto 1 starts the loop at once; any other value suspends it.
            if(is_auto == 1)
            {
                Continue();
            }
            else
            {
                Suspend();
            }
        }

        /// <summary>
        /// 获取备份记录
        /// </summary>
        /// <returns></returns>
        public EVLAVAN.HR.Model.r_backups_recode GetRecode()
        {
            // Returns the live object shared with the backup thread when loaded, so the caller
            // sees counters as they change; otherwise it reads a fresh copy from storage.
            if (recode != null)
            {
                return recode;
            }
            else
            {
                return recodeBLL.GetBackupsRecode(UserToken.TeamId);
            }
        }

        /// <summary>
        /// 更改备份方式为：手动备份、自动备份
        /// </summary>
        /// <param name="mode"></param>
        public void ChangeMode(BackupsMode mode)
        {
            // Manual mode skips the idle-system waits and the is_auto stop checks, and raises
            // progress events; the switch applies to the next file or pass.
            _backupsMode = mode;
        }

        #endregion
    }
}
