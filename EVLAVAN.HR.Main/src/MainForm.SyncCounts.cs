/*
 * Handles the resume-management and menu actions of the main window, and works out the sync
 * counters shown above the resume list. The add, delete, comment and operation-record handlers
 * pass the chosen folder to shared singletons (ResumeLocalUpload, ResumeExcelImport, FolderManage,
 * SingleResume) and open modal dialogs on this form. The upload and sync callbacks follow a fixed
 * order: first SetUploadingBra, then GetSynchronCount for the list's selected folder and current
 * page, then the count, total and type are copied into ucResumesList_Detail, and last
 * SetSynchronCount(false) runs. Most handlers wrap their bodies in try/catch and log through
 * WebApi.Log, so a failure does not reach the WinForms message loop.
 */
using System;
using EVLAVAN.HR.Common;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Home;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 入口FrmMain
    /// </summary>
    public partial class MainForm : Forms.BaseForm.FrmBase
    {
        #region 简历管理相关操作

        /// <summary>
        /// 增加本地简历时触发的事件
        /// </summary>
        /// <param name="type">type=0批量导入 type=2excel导入 type=3单个添加 type=4绑定账号 type=5收件箱</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void ucLeft_My_AddResumesClick(int type)
        {
            // One try covers every branch, and any exception is logged with the method name and
            // swallowed. A type outside 0, 2, 3, 4 and 5 (for example 1) falls through every
            // branch and does nothing.
            try
            {
                if (type == 0)//批量导入
                {
                    // Batch import takes the selected folder whatever its type. Only when nothing
                    // is selected does it fall back to the system menu node looked up by the id
                    // "-1".
                    Model.FolderTreeNode_new ftnode = (ucCondition_new_My.SelectFolder == null) ? FolderManage.GetInstance().FindSystemMenu((-1).ToString()) : ucCondition_new_My.SelectFolder;
                    // The target folder reaches the uploader only through the shared singleton, so
                    // it must be assigned before OpenLocalUpload is called.
                    ResumeLocalUpload.GetInstance().SelectFolder = ftnode;
                    ResumeLocalUpload.GetInstance().OpenLocalUpload();
                }
                else if (type == 2)//excel导入
                {
                    // Excel import keeps the selected folder only when its type is 1 or 2. For
                    // example, a selected folder of type 3, or no selection, goes to the "-1"
                    // system node instead.
                    Model.FolderTreeNode_new ftnode = (ucCondition_new_My.SelectFolder != null && (ucCondition_new_My.SelectFolder.type == 1 || ucCondition_new_My.SelectFolder.type == 2)) ?
                        ucCondition_new_My.SelectFolder : FolderManage.GetInstance().FindSystemMenu((-1).ToString());

                    // As with batch import, the folder is set on the singleton first, and then the
                    // file picker opens.
                    ResumeExcelImport.GetInstance().SelectFolder = ftnode;
                    ResumeExcelImport.GetInstance().OpenExcelSelect();
                }
                else if (type == 3)//单个添加
                {
                    // Single add uses the same folder rule as Excel import, so a selection of any
                    // type other than 1 or 2 is replaced by the "-1" node.
                    Model.FolderTreeNode_new ftnode = (ucCondition_new_My.SelectFolder != null && (ucCondition_new_My.SelectFolder.type == 1 || ucCondition_new_My.SelectFolder.type == 2)) ?
                        ucCondition_new_My.SelectFolder : FolderManage.GetInstance().FindSystemMenu((-1).ToString());

                    // The edit form gets Rid 0 and the chosen folder node through properties
                    // before it is shown.
                    FrmEditResume frm = new FrmEditResume();
                    frm.Rid = 0;
                    frm.Ftnode = ftnode;
                    // The success message appears only when the dialog returns OK. Cancelling
                    // closes it with no message.
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        ShowSuccess(@"{TC_JRCG}", false);
                    }
                    // A form shown with ShowDialog is hidden, not disposed, when it closes, so it
                    // is disposed here by hand.
                    frm.Dispose();
                }
                else if (type == 4)//绑定账号
                {
                    FrmMyChannel frmMyChannel = new FrmMyChannel();
                    // Both events are wired to handlers on this form before the dialog opens, so
                    // clicks inside the modal channel dialog run MainForm logic while it is still
                    // open.
                    frmMyChannel.BindClick += new FrmMyChannel.BindClickEventHandler(PersonalCenterForm_UnbindClick);
                    frmMyChannel.ManageChannelAccountClick += new EventHandler(ucCondition_new_My_ManageChannelAccount);
                    // The dialog result is not used, and the form is disposed either way.
                    if (frmMyChannel.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    { }
                    frmMyChannel.Dispose();
                }
                else if (type == 5)
                {
                    // Type 5 opens no dialog; it only asks MenuManage to switch to the home inbox
                    // view.
                    MenuManage.GetInstance().GotoHomeInboxEmail();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->ucLeft_My_AddResumesClick出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 从redis读取数据后导入到本地
        /// </summary>
        /// <param name="path"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void ucLeft_My_AddResumesOfPath(object path, string folderParentId)
        {
            // The folder is looked up by folderParentId and stored on the uploader before the
            // call, and path is passed on untouched as an object. Unlike the other handlers here,
            // this one has no try/catch.
            ResumeLocalUpload.GetInstance().SelectFolder = FolderManage.GetInstance().FindFolderTreeNode(folderParentId);
            ResumeLocalUpload.GetInstance().OpenLocalUpload(path);
        }

        /// <summary>
        /// 简历列表删除
        /// </summary>
        /// <param name="rid"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  void ucRight21_DeleteClick(int rid)
        {
            try
            {
                // The permission check comes first. Without DeleteResume authority the user sees a
                // warning, and nothing is closed, hidden or deleted.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                // The full-resume window is closed on the UI thread before the background work is
                // scheduled.
                SingleResume.GetInstance().CloseFullResumeForm();
                // The body runs on a thread-pool task, so the delete calls do not block the UI.
                // Invoke marshals the visibility changes onto the UI thread and waits for them, so
                // the panels have switched to the workbench before any deletion starts.
                Task task = new Task(() =>
                {
                    this.Invoke(new Action(() =>
                    {
                        ucResumeDetail_my.Visible = false;
                        ucResumesList_Detail.Visible = false;
                        ucCondition_new_My.Visible = false;
                        ucTopNav_My.Visible = false;
                        ucSearchOne1.Visible = false;
                        ucPrompt1.Visible = false;
                        ucSearchTop1.Visible = false;

                        ucWorkbench_my.Visible = true;
                    }));
                    // With no folder selected, only the panel switch happens and no resume is
                    // deleted.
                    if (ucCondition_new_My.SelectFolder != null)
                    {
                        // GetIdToFolder maps the local folder id and type to a server id. The
                        // value -9900 chooses the delete by local folder id; any other value, for
                        // example 57, leads to DelteResumeServerId(57, rid).
                        int serverId = FolderManage.GetInstance().GetIdToFolder(ucCondition_new_My.SelectFolder.id, ucCondition_new_My.SelectFolder.type);
                        if (serverId == -9900)
                        {
                            if (!SingleResume.GetInstance().delteResume(ucCondition_new_My.SelectFolder.id, rid))
                            {
                                // Both delete paths show the same warning when the delete returns
                                // false.
                                ShowWarn(@"{TC_SBBQ_CZQDLDH}", false);
                            }
                        }
                        else
                        {
                            if (!SingleResume.GetInstance().DelteResumeServerId(serverId, rid))
                            {
                                ShowWarn(@"{TC_SBBQ_CZQDLDH}", false);
                            }
                        }
                    }
                });
                // Start queues the body and returns at once, so this handler ends before the
                // panels switch or the delete finishes.
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->ucRight21_DeleteClick出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 更新进度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  void UpdateSchedule(object obj, EventArgs e)
        {
            // Forwards to the workbench control. It serves as the handler for
            // CommentForm.UpdateSchedule below.
            this.ucWorkbench_my.UpdateSchedule();
        }

        /// <summary>
        /// 点评
        /// </summary>
        /// <param name="id"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  void ucRight_EvaluationClick(int id)
        {
            try
            {
                // The permission comes from the detail control's IsPermission flag, not from
                // AuthorityManage as in the delete handler.
                if (!ucResumeDetail_my.IsPermission)
                {
                    ShowWarn("{TC_QXBZDRLZYZLW}", false);
                    return;
                }
                CommentForm commentForm = new CommentForm();
                commentForm.ResumeId = id;
                // The subscription lets the comment dialog refresh the workbench progress while it
                // is still open.
                commentForm.UpdateSchedule += new EventHandler(UpdateSchedule);
                commentForm.ShowDialog(this);
                commentForm.Dispose();
                //刷新简历详情
                SingleResume.GetInstance().SetResumeDetail();
                // The refresh runs after the dialog closes, whatever result it returned. The null
                // check guards only the two calls on the detail control.
                if (ucResumeDetail_my != null)
                {
                    // The panel height is recomputed before ThreadGetResumeInfo(false) reloads the
                    // resume information.
                    ucResumeDetail_my.SetPanlInfoHeight();
                    ucResumeDetail_my.ThreadGetResumeInfo(false);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->ucRight_EvaluationClick出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 操作记录
        /// </summary>
        /// <param name="id"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void ucRight_OperationClick(int id)
        {
            try
            {
                // The record id goes in through the constructor. The dialog is modal and is
                // disposed once it closes.
                OperationRecordsForm operationRecordsForm = new OperationRecordsForm(id);
                operationRecordsForm.ShowDialog(this);
                operationRecordsForm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->ucRight_OperationClick出错:" + ex.ToString());
            }
        }

        #endregion

        #region 菜单的处理相关

        /// <summary>
        /// 注销
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void 注销登录_Click(object sender, EventArgs e)
        {
            try
            {
                // Any result other than OK cancels the logout and changes nothing.
                FrmMessageBox frmMessageBox = new FrmMessageBox("{TC_CFDQMYHZCDLM}",
                        MessageBoxButtons.OKCancel,
                        "{TC_ZCDL}", "{TC_QD}", "{TC_QX}",
                        MessageBoxIcon.Question);
                if (frmMessageBox.ShowDialog(this) == DialogResult.OK)
                {
                    // The helper processes are stopped by name first; 退出_Click below stops the
                    // same list.
                    ProcessHelper.KileProcess("PDFToDoc");
                    ProcessHelper.KileProcess("DocToDocx");
                    ProcessHelper.KileProcess("PdfWindowsPdfToText");
                    ProcessHelper.KileProcess("PdfToJpg");
                    ProcessHelper.KileProcess("PdfGetPictureCount");
                    ProcessHelper.KileProcess("{162210}");

                    // The cached login record is rewritten without auto-login and without a
                    // password before the relaunch.
                    SetRememberAutomaticLogin();
                    // The static recordMsgIdList is handed to SetMsgModel while the form is still
                    // running.
                    SetMsgModel(MainForm.recordMsgIdList);

                    // The tray icon is hidden before the next process is started.
                    this.nico_Main.Visible = false;
                    // BaseDirectory ends with a separator, so Directory.GetParent returns the base
                    // directory itself and .Parent is one level higher. For example, "C:\App\bin\"
                    // gives "C:\App", and the launched program is resolved under that folder.
                    string strPATH = AppDomain.CurrentDomain.BaseDirectory;
                    string parenstPath = Directory.GetParent(strPATH).Parent.FullName;
                    ProcessHelper.RunProcess("{259612735869964186258496}", "", Path.Combine(parenstPath, @"{295492037596110124158285}"));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->注销登录_Click出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads the cached login JSON from slot 0 and parses it into a UserModel. If parsing gives
        /// null, nothing is written. Otherwise it clears IsAutoLogin and Password and writes the
        /// record back under the same key, keeping the rest of its fields. Failures are logged, so
        /// the logout goes on even if the cache cannot be updated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SetRememberAutomaticLogin()
        {
            try
            {
                CacheBLL cacheBLL = new CacheBLL();
                string usernamejson = cacheBLL.GetUserTempData(0, "{TC_DLXX}");
                UserModel usermodel = UserModel.Parse(usernamejson);
                if (usermodel != null)
                {
                    usermodel.IsAutoLogin = false;
                    usermodel.Password = string.Empty;
                    cacheBLL.AddUserTempData(0, "{TC_DLXX}", usermodel.ToJsonString());
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->SetRememberAutomaticLogin出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 进度档回调事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void ucBottomTool_My_ProgressClick(object sender)
        {
            try
            {
                // The control is only moved and toggled when it exists. Without it a click does
                // nothing.
                if (this.ucUploading_My != null)
                {
                    // The panel is placed at the form's bottom-right: X is the form width minus
                    // the panel width, and Y is the form height minus the panel height minus 25.
                    // For example, a 1200x800 form and a 300x200 panel give (900, 575).
                    ucUploading_My.Location = new Point(this.Width - ucUploading_My.Width, this.Height - this.ucUploading_My.Height - 25);
                    // Passing the negated Visible flag turns one click into a show/hide toggle.
                    this.ucUploading_My.ShowBra(!this.ucUploading_My.Visible);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->ucBottomTool_My_ProgressClick出错:" + ex.ToString());
            }
        }

        #endregion 菜单的处理相关


        #region 上传简历的事件处理

        /// <summary>
        /// 上传简历处理完成回调
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void uploadResumes_UploadFiled(object sender)
        {
            try
            {
                //重写读取当前同步中的数量
                ResumeLocalUpload.GetInstance().SetUploadingBra();
                // The out values start at 0 and are overwritten by the folder-based overload
                // below. The list control gets all three values before SetSynchronCount(false)
                // redraws it.
                int SynchronType = 0;
                int TotalCount = 0;
                int SynchronCount = GetSynchronCount(ucResumesList_Detail.SelectFolder, ucResumesList_Detail.CurrentPage, out SynchronType, out TotalCount);
                ucResumesList_Detail.SynchronCount = SynchronCount;
                ucResumesList_Detail.TotalCount = TotalCount;
                ucResumesList_Detail.SynchronType = SynchronType;
                ucResumesList_Detail.SetSynchronCount(false);
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->uploadResumes_UploadFiled出错:" + ex.ToString());
            }
        }
        #endregion 上传简历的事件处理

        #region 获取上传第三方文件数量

        /// <summary>
        /// 获取文件夹下正在上传中的简历数量0为全选或看不上账户ID
        /// </summary>
        /// <param name="Type"></param>
        /// <param name="Source"></param>
        /// <param name="Cate"></param>
        /// <param name="FolderId">文件夹Id</param>
        /// <param name="CurrentPage"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  int GetSynchronCount(int Type, int Source, int Cate, string FolderId, int CurrentPage, out int SynchronType, out int TotalCount)
        {
            // The out values and the count start at 0, so every early return and every combination
            // not handled below reports zero count, zero total and type 0.
            EVLAVAN.HR.BLL.UploadFileInfoBLL uploadFileInfoBLL = new BLL.UploadFileInfoBLL();
            int SynchronCount = 0;
            SynchronType = 0;
            TotalCount = 0;
            int[] iArr = null;
            // Type 1 asks for the user/team count without a folder. Only page 1 queries; any other
            // page returns zeros.
            if (Type == 1)
            {
                //系统管理图标
                if (CurrentPage == 1)
                {
                    iArr = uploadFileInfoBLL.GetFolderSynchronCount(UserToken.UserId,UserToken.TeamId);
                    SynchronCount = iArr[0];
                    TotalCount = iArr[1];
                }
            }
            else
            {
                int serverId = -99;
                // The ids "-99" and "-9904" are used as server ids directly, and any other id is
                // mapped through BLocalFolder. serverId is read only by the folder query in the
                // last else branch.
                if (FolderId == "-99" || FolderId == "-9904")
                {
                    serverId = int.Parse(FolderId);
                }
                else
                {
                    BLocalFolder bFolder = BLocalFolder.GetInstance();
                    serverId = bFolder.GetServerId(FolderId);
                }
                

                // Counts are worked out only for the first page; later pages keep the zero
                // defaults.
                if (CurrentPage == 1)
                {
                    ResumeBLL resumeBLL = new ResumeBLL();
                    // Type 2 always reports a count of 0 and type 0.
                    if (Type == 2)
                    {
                        //收藏
                        SynchronCount = 0;
                        SynchronType = 0;
                    }
                    else
                    {
                        if (Source == 1)
                        {
                            // Each of sources 1, 2, 3 and 11 first checks its own IpcApi stop
                            // flag. When the flag is set, the method returns 0 at once with type 0
                            // and total 0.
                            if (IpcApi.GetIsStop_51())
                            {
                                SynchronCount = 0;
                                SynchronType = 0;
                                return SynchronCount;
                            }
                            // The array's index 0 decides the type, and indexes 1 and 2 give the
                            // counts. TotalCount is never set on these channel branches, so it
                            // stays 0.
                            iArr = IpcApi.GetExtranetResumeCountByUID(UserToken.UserId, UserToken.TeamId, Type, Source);
                            // Cate 1 takes iArr[1], Cate 2 takes iArr[2], and other values take
                            // their sum. The type is 1 when iArr[0] is 0; otherwise it is 0 when
                            // the count is above 0, and 2 when the count is 0. For example,
                            // {5,3,2} with Cate 1 gives count 3 and type 0, {0,3,2} gives type 1,
                            // and {4,0,0} gives count 0 and type 2.
                            if (Cate == 1)
                            {
                                //新增
                                SynchronCount = iArr[1];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 2)
                            {
                                //修改
                                SynchronCount = iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 3)
                            {
                                //新增和修改
                            }
                            else
                            {
                                // Example: {5,3,2} with a Cate value outside 1 to 3 gives count 5
                                // and type 0.
                                SynchronCount = iArr[1] + iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                        }
                        else if (Source == 2)
                        {
                            // Source 2 repeats the source 1 logic, but its stop flag comes from
                            // GetIsStop_Z.
                            if (IpcApi.GetIsStop_Z())
                            {
                                SynchronCount = 0;
                                SynchronType = 0;
                                return SynchronCount;
                            }
                            iArr = IpcApi.GetExtranetResumeCountByUID(UserToken.UserId, UserToken.TeamId, Type, Source);
                            if (Cate == 1)
                            {
                                //新增
                                SynchronCount = iArr[1];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 2)
                            {
                                //修改
                                SynchronCount = iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 3)
                            {
                                //新增和修改
                            }
                            else
                            {
                                SynchronCount = iArr[1] + iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                        }
                        else if (Source == 3)
                        {
                            // Source 3 repeats the same logic, with the stop flag from
                            // GetIsStop_T.
                            if (IpcApi.GetIsStop_T())
                            {
                                SynchronCount = 0;
                                SynchronType = 0;
                                return SynchronCount;
                            }
                            iArr = IpcApi.GetExtranetResumeCountByUID(UserToken.UserId, UserToken.TeamId, Type, Source);
                            if (Cate == 1)
                            {
                                //新增
                                SynchronCount = iArr[1];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 2)
                            {
                                //修改
                                SynchronCount = iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 3)
                            {
                                //新增和修改
                            }
                            else
                            {
                                SynchronCount = iArr[1] + iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                        }
                        else if (Source == 11)
                        {
                            // Source 11 repeats the same logic, with the stop flag from
                            // GetIsStop_P.
                            if (IpcApi.GetIsStop_P())
                            {
                                SynchronCount = 0;
                                SynchronType = 0;
                                return SynchronCount;
                            }
                            iArr = IpcApi.GetExtranetResumeCountByUID(UserToken.UserId, UserToken.TeamId, Type, Source);
                            if (Cate == 1)
                            {
                                //新增
                                SynchronCount = iArr[1];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 2)
                            {
                                //修改
                                SynchronCount = iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                            else if (Cate == 3)
                            {
                                //新增和修改
                            }
                            else
                            {
                                SynchronCount = iArr[1] + iArr[2];
                                if (iArr[0] == 0)
                                {
                                    SynchronType = 1;
                                }
                                else
                                {
                                    if (SynchronCount > 0)
                                    {
                                        SynchronType = 0;
                                    }
                                    else
                                    {
                                        SynchronType = 2;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any other source uses the folder query on the resolved serverId.
                            // Index 0 gives the syncing count and index 1 the total.
                            iArr = uploadFileInfoBLL.GetFolderSynchronCount(UserToken.UserId, UserToken.TeamId, serverId);
                            SynchronCount = iArr[0];
                            TotalCount = iArr[1];
                        }
                    }
                }
            }

            return SynchronCount;
        }

        /// <summary>
        /// 获取文件夹下正在上传中的简历数量0为全选或看不上账户ID
        /// </summary>
        /// <param name="selectFolder"></param>
        /// <param name="CurrentPage"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  int GetSynchronCount(FolderTreeNode_new selectFolder, int CurrentPage, out int SynchronType, out int TotalCount)
        {
            EVLAVAN.HR.BLL.UploadFileInfoBLL uploadFileInfoBLL = new BLL.UploadFileInfoBLL();
            int SynchronCount = 0;
            SynchronType = 0;
            TotalCount = 0;
            // With no selected folder, all three results stay 0.
            if (selectFolder == null)
            {
                return SynchronCount;
            }
            int[] iArr = null;
            // The folder id "-9904" uses the query without a folder id. It is answered only on
            // page 1.
            if (selectFolder.id == (-9904).ToString())
            {
                if (CurrentPage == 1)
                {
                    iArr = uploadFileInfoBLL.GetFolderSynchronCount(UserToken.UserId, UserToken.TeamId);
                    SynchronCount = iArr[0];
                    TotalCount = iArr[1];
                }
            }
            else
            {
                // A node without a folder object, or any page after the first, keeps the zero
                // defaults.
                if (selectFolder.folder != null)
                {
                    if (CurrentPage == 1)
                    {
                        iArr = uploadFileInfoBLL.GetFolderSynchronCount(UserToken.UserId, UserToken.TeamId, selectFolder.folder.serverID);
                        SynchronCount = iArr[0];
                        TotalCount = iArr[1];
                        // The channel check runs only when every counted file is still syncing.
                        // Two zeros are equal too, so a folder with no files also enters this
                        // branch.
                        if (SynchronCount == TotalCount)
                        {
                            //处理分享渠道简历
                            List<int> folderIdList = BLL.BLocalFolder.GetInstance().GetFolderIdList(selectFolder.folder.folderID, selectFolder.folder.type).Where(x => x.dir_level == 0).Select(x => x.id).ToList();
                            if (folderIdList.Count > 0)
                            {
                                //检测文件夹下的渠道账户有没有变动
                                SynchronType = 1;
                                // The folder's own server id is added, so channels bound to the
                                // folder itself are queried along with those of its children.
                                folderIdList.Add(selectFolder.folder.serverID);
                                List<EVLAVAN.HR.Model.MUserChannel> lstUserChannel = userChannelBLL.QueryByFolderId(folderIdList);
                                // Channels of the local auth type are dropped before their bind
                                // state is checked.
                                lstUserChannel = lstUserChannel.Where(x => x.AccountType != (int)EVLAVAN.HR.Common.Enums.EChannelAuthType.本地).ToList();
                                foreach (EVLAVAN.HR.Model.MUserChannel channel in lstUserChannel)
                                {
                                    EVLAVAN.HR.Common.Enums.EBindAccountState? bindState = GetAccountInfo(channel.AccountType);
                                    // A null bind state counts as bound-normal. A normal state
                                    // sets type 1 and goes on, an expired login skips the channel
                                    // with the type unchanged, and any other state sets type 2.
                                    switch (bindState ?? EVLAVAN.HR.Common.Enums.EBindAccountState.绑定正常)
                                    {
                                        case EVLAVAN.HR.Common.Enums.EBindAccountState.绑定正常:
                                            SynchronType = 1;
                                            continue;
                                        case EVLAVAN.HR.Common.Enums.EBindAccountState.登录失效:
                                            continue;
                                        default:
                                            SynchronType = 2;
                                            break;
                                    }
                                    // This break is reached only from the default case, because
                                    // the other cases continue. So the first channel in an
                                    // unexpected state ends the loop. For example, states [normal,
                                    // expired, other] give 1, then 1 unchanged, then 2, and the
                                    // loop stops.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return SynchronCount;
        }

        #endregion 获取上传第三方文件数量

        #region 处理同步第三方处理完一页或者一个文件夹了

        /// <summary>
        /// 同步第三方处理完列表每页我们的服务器云站外文件夹的简历错误回调
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void synchronResumes_HandlingErroFileInfoed(object sender)
        {
            // Forwards the sync error callback to the uploader's error-file update; the sender is
            // ignored.
            ResumeLocalUpload.GetInstance().UpdateErrorFile();
        }

        /// <summary>
        /// 保存完简历文件信息后的回调事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void synchronResumes_GetFileQeued(object sender, List<RecvFileQeue> list)
        {
            try
            {
                // A null or empty list skips the refresh. Otherwise the steps match
                // uploadResumes_UploadFiled: first the bar, then the recount, then the list
                // update.
                if(!(list == null || list.Count == 0))
                {
                    //重写读取当前同步中的数量
                    ResumeLocalUpload.GetInstance().SetUploadingBra();
                    int SynchronType = 0;
                    int TotalCount = 0;
                    int SynchronCount = GetSynchronCount(ucResumesList_Detail.SelectFolder, ucResumesList_Detail.CurrentPage, out SynchronType, out TotalCount);
                    ucResumesList_Detail.SynchronCount = SynchronCount;
                    ucResumesList_Detail.TotalCount = TotalCount;
                    ucResumesList_Detail.SynchronType = SynchronType;
                    ucResumesList_Detail.SetSynchronCount(false);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->synchronResumes_GetFileQeued出错:" + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void synchronResumes_IsSynchronFinishedChange(object sender, EventArgs e)
        {
            // Changes are applied only while ucPrompt1 reports a network. Offline, both the
            // message and IsSynchroing keep their previous values.
            if (ucPrompt1.IsNetWork)
            {
                // The finished flag arrives as the sender, not in e, and is unboxed directly, so
                // the raising code has to pass a bool.
                bool isFinished = (bool)sender;
                if (isFinished)
                {
                    // When finished, the prompt text is cleared with mode 1 and the backup
                    // singleton is marked as not syncing.
                    this.ucPrompt1.SetMsg("", 1);
                    BackupsResumes.GetInstance().IsSynchroing = false;
                }
                else
                {
                    // While not finished, the prompt shows the syncing text with mode 2 and the
                    // backup singleton is marked as syncing.
                    this.ucPrompt1.SetMsg("{TC_BFLYSJXZZ}", 2);
                    BackupsResumes.GetInstance().IsSynchroing = true;
                }
            }
        }

        #endregion 处理同步第三方处理完一页或者一个文件夹了


        #region 新圆角弹窗菜单事件

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void MainForm_SystemButtonMouseClick(object sender, DSkin.Forms.SystemButtonMouseClickEventArgs e)
        {
            try
            {
                var btn = (Control)sender;
                //设置显示的位置
                this.menu_set.Show(this, new Point(this.ucUserHead_My.Location.X + this.ucUserHead_My.Width + ucMessage_my.Width / 2, this.ucUserHead_My.Location.Y + this.ucUserHead_My.Height + 12));
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->MainForm_EffectiveBtnMouseClick出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void 退出_Click(object sender, EventArgs e)
        {
            try
            {
                // The tray icon is hidden first, because Kill ends the process without the normal
                // disposal that would remove it from the notification area.
                this.nico_Main.Visible = false;

                // The same helper processes as in the logout handler are stopped by name before
                // exit.
                ProcessHelper.KileProcess("PDFToDoc");
                ProcessHelper.KileProcess("DocToDocx");
                ProcessHelper.KileProcess("PdfWindowsPdfToText");
                ProcessHelper.KileProcess("PdfToJpg");
                ProcessHelper.KileProcess("PdfGetPictureCount");
                ProcessHelper.KileProcess("{162210}");
                // ExitThread and Exit ask the message loops to stop, and Kill then ends the
                // process at once, even if other threads are still running. No statement after it
                // runs.
                Application.ExitThread();
                Application.Exit();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->退出_Click出错:" + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void 关于三茅招聘_Click(object sender, EventArgs e)
        {
            try
            {
                // ShellExecute opens the domain from UrlManage with its default handler. The last
                // argument, 1, is the normal show-window command.
                WindowsAPI.ShellExecute(IntPtr.Zero, "{3133371}", UrlManage.webDomainName, null, null, 1);
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->关于三茅招聘_Click出错:" + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void 使用帮助_Click(object sender, EventArgs e)
        {
            try
            {
                // The forum tab is selected first, and then its browser is pointed at the domain
                // plus the fixed path.
                TabBar_Menu.SetSelect(tab_Forum);
                browser_forum.Url = UrlManage.webDomainName + @"{3133412}";
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->使用帮助_Click出错:" + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void 设置_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings form is modal and is disposed after it closes; its result is not
                // read.
                AutoPowerForm myform = new AutoPowerForm();
                myform.ShowDialog(this);
                myform.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm.cs-->设置_Click出错:" + ex.ToString());
            }
        }
        #endregion 新圆角弹窗菜单事件
    }
}
