/*
 * Handles calls from the embedded recruiting page, each method marked with a JSFunctin id, mostly
 * by opening modal WinForms dialogs. These cover editing or importing positions, binding or
 * unbinding third-party recruiting-site accounts, choosing an account's folder, checking or
 * rebinding accounts, and team actions. The string-returning methods reply with a
 * RecruitManageResult serialized to JSON, whose result flag starts false and turns true only on
 * the success path. Empty input and exceptions are answered with ShowWarn, and exceptions are also
 * written through WebApi.Log. Several actions only raise host events such as
 * CheckAccountIsException, RebindAccount, UpgradeTeamClick, ReLogin and ChangeTeam, and do nothing
 * when no handler is attached. Changing an account's folder updates the database, the
 * StaticData.list_Account cache and the client over IpcApi, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.RecruitManagement;
using EVLAVAN.HR.UpgradeUtil;
using BelriRio;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json;
using EVLAVAN.HR.Main.Forms.Team;
using System.Threading.Tasks;
using System.Reflection;
using EVLAVAN.HR.Main.Forms.PersonDemand;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.ThirdAccount;
using EVLAVAN.HR.Main.User;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    /// <summary>
    /// 招聘管理主面板
    /// </summary>
    public partial class ucRecruitManageMain : WebUIBase
    {
        /// <summary>
        /// 修改职位
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(3158103)]
        public void rcClient_ui_mng_EditPosition(string json)
        {
            // The try only guards the queuing of the work: BeginInvoke returns at once, so
            // anything thrown later inside rcClient_ui_mng_EditJob is raised on the UI thread and
            // never reaches this catch.
            try
            {
                // Queuing the work on the control's UI thread lets the page's call return without
                // waiting for the editor to close.
                BeginInvoke(new Action(() =>
                {
                    // Empty or null json does nothing at all: no warning is shown and no
                    // editor is opened.
                    if (!string.IsNullOrEmpty(json))
                    {
                        // The page's json is passed on unchanged, and parsing is left to
                        // rcClient_ui_mng_EditJob.
                        rcClient_ui_mng_EditJob(json);
                    }
                }));

            }
            catch (Exception ex)
            {
                WebApi.Log("修改职位调用报错：" + ex.ToString());
                ShowWarn(Constant.SystemException);
            }
        }

        /// <summary>
        /// 优化JD
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(3158105)]
        public string rcClient_ui_mng_JobDescImport(string json)
        {
            // The result starts false, so a cancelled dialog or an exception sends the page result
            // false.
            RecruitManageResult result = new RecruitManageResult() { result = false };
            try
            {
                    FrmPostEdit frmPostEdit = new FrmPostEdit();
                    // Building a delegate from this.UnbindClick.Invoke needs UnbindClick to
                    // already have a handler. The form then calls the handlers attached at this
                    // moment, and handlers added to UnbindClick later are not included.
                    frmPostEdit.UnbindClick += new FrmPostEdit.UnbindClickEventHandler(this.UnbindClick.Invoke);
                    frmPostEdit.isShowDialog = false;
                    // A saved position makes the page load its data again.
                    frmPostEdit.ReloadData += ReloadData;

                    // Filling the form waits for Shown, so the chosen job description is written
                    // into controls that already exist.
                    frmPostEdit.Shown += SelectJobDescription;

                    // Only an OK close counts as success; any other DialogResult leaves result
                    // false.
                    if (frmPostEdit.ShowDialog(this) == DialogResult.OK)
                    {
                        result.result = true;
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its result has been read.
                    frmPostEdit.Dispose();
            }
            catch (Exception e)
            {
                WebApi.Log("优化JD调用报错：" + e.ToString());
                ShowWarn(Constant.SystemException);
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// Handles ExtendJobClick from the import form by opening FrmExtendJob with the main form's
        /// current login results for the qcwy and zlzp accounts. The outcome goes back through
        /// e.blResult, which is true only when that dialog closes with OK, so the import form can
        /// act on it.
        /// </summary>
        private void SetExtendJob(object sender, NormalEventArgs e)
        {
            FrmExtendJob frm = new FrmExtendJob();
            frm.UnbindClick += new FrmExtendJob.UnbindClickEventHandler(this.UnbindClick.Invoke);
            // Only these two account types are passed to the extend dialog; the other types
            // handled in this file are not bound here.
            frm.ThridAccountBind(EnumAccountType.qcwy, SingleResume.GetInstance()._mainForm.qcwyLoginResult);
            frm.ThridAccountBind(EnumAccountType.zlzp, SingleResume.GetInstance()._mainForm.zlzpLoginResult);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                e.blResult = true;
            }
            else
            {
                e.blResult = false;
            }
            frm.Dispose();
        }

        /// <summary>
        /// 导入三方网站职位
        /// </summary>
        /// <returns></returns>
        [JSFunctin(3158104)]
        public string rcClient_ui_mng_ImportJob()
        {
            RecruitManageResult result = new RecruitManageResult() { result = false };
            try
            {
                FrmImportWebsiteJob frm = new FrmImportWebsiteJob(false);
                frm.ExtendJobClick += new FrmImportWebsiteJob.ExtendJobClickHandler(SetExtendJob);
                // Nothing further happens unless the import dialog closes with OK: no success
                // message, no navigation, and result stays false.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The success message shows the import form's SuccessNumber, so frm must not
                    // be disposed before this point.
                    FrmSuccessMsg successForm = new FrmSuccessMsg(frm.SuccessNumber);
                    // The success dialog's own result is ignored; it is shown only to inform the
                    // user.
                    if (successForm.ShowDialog(this) == DialogResult.OK)
                    {

                    }
                    successForm.Dispose();
                    // After an import the view switches to the open-positions page with all three
                    // arguments set to 0, and only then is the result set true.
                    EVLAVAN.HR.Main.Common.MenuManage.GetInstance().GotoRecruitManage_OpenPos(0, 0, 0);
                    result.result = true;
                }
                frm.Dispose();
            }
            catch (Exception e)
            {
                WebApi.Log("导入三方网站职位报错：" + e.ToString());
                ShowWarn(Constant.SystemException);
            }

            return result.ToJsonString();
        }

        

        /// <summary>
        /// 关联三方网站
        /// </summary>
        /// <param name="json"></param>
        [JSFunctin(3162113)]
        public void rcClient_ui_mng_Relevance(string json)
        {
            // Empty or whitespace-only json gets a parameter warning and stops before any parsing.
            if (json.Trim() == string.Empty)
            {
                ShowWarn(Constant.ErrorParams);
                return;
            }

            try
            {
                JObject jsonObj = JObject.Parse(json);
                // A missing "type" or "isBind" key, or a value that is not a number, throws, and
                // the catch shows the system-exception warning.
                int type = jsonObj["type"].Value<int>();
                int isBind = jsonObj["isBind"].Value<int>();

                // isBind 0 starts a binding and 1 starts an unbinding; any other value does
                // nothing.
                if (isBind == 0)
                {
                    // The ChannelAccountAssociation permission is checked only for binding;
                    // unbinding goes ahead without this check.
                    if(!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation))
                    {
                        ShowWarn(AuthorityManage.NoAuthorityMsg);
                        return;
                    }

                    FolderTreeNode_new selectForlder = null;
                    FrmSelectFolder frmSelect = new FrmSelectFolder();
                    // The folder dialog is owned by the top-level form. Cancelling it ends the
                    // call before any login form opens, so no account is bound.
                    if (frmSelect.ShowDialog(FindForm()) != DialogResult.OK)
                    {
                        frmSelect.Dispose();
                        
                        return;
                    }
                    selectForlder = frmSelect.SelectFolder;
                    frmSelect.Dispose();

                    // Each recognised type follows the same steps: its login form receives the
                    // chosen folder, RelatedForm opens only after a successful login, and
                    // ChanneRefresh runs whatever RelatedForm returns. A type outside these four
                    // still shows the folder dialog and then does nothing.
                    if (type == (int)EnumAccountType.qcwy)
                    {
                        QcwyLoginForm qcwyForm = new QcwyLoginForm(null);
                        qcwyForm.SelectFolder = selectForlder;
                        qcwyForm.BindClick += new QcwyLoginForm.BindClickEventHandler(this.BindClick.Invoke);
                        if (qcwyForm.ShowDialog(this) == DialogResult.OK)
                        {
                            RelatedForm forlder = new RelatedForm();
                            forlder.AccountType = EnumAccountType.qcwy;
                            // RelatedForm's DialogResult is not used; reaching this point already
                            // means the login succeeded.
                            if (forlder.ShowDialog(this) == DialogResult.OK)
                            {
                                
                            }
                            ChanneRefresh();
                            forlder.Dispose();
                            qcwyForm.Dispose();
                        }
                        else
                        {
                            qcwyForm.Dispose();
                        }
                    }
                    else if (type == (int)EnumAccountType.zlzp)
                    {
                        ZlLoginForm zlForm = new ZlLoginForm(null);
                        zlForm.SelectFolder = selectForlder;
                        zlForm.BindClick += new ZlLoginForm.BindClickEventHandler(this.BindClick.Invoke);
                        if (zlForm.ShowDialog(this) == DialogResult.OK)
                        {
                            RelatedForm forlder = new RelatedForm();
                            forlder.AccountType = EnumAccountType.zlzp;
                            if (forlder.ShowDialog(this) == DialogResult.OK)
                            {
                                
                            }
                            ChanneRefresh();
                            forlder.Dispose();
                            zlForm.Dispose();
                        }
                        else
                        {
                            zlForm.Dispose();
                        }
                    }
                    else if(type == (int)EnumAccountType.wbtc)
                    {
                        WbtcForm wbtcForm = new WbtcForm(null);
                        wbtcForm.SelectFolder = selectForlder;
                        wbtcForm.BindClick += new WbtcForm.BindClickEventHandler(this.BindClick.Invoke);
                        if (wbtcForm.ShowDialog(this) == DialogResult.OK)
                        {
                            RelatedForm forlder = new RelatedForm();
                            forlder.AccountType = EnumAccountType.wbtc;
                            if (forlder.ShowDialog(this) == DialogResult.OK)
                            {
                                
                            }
                            ChanneRefresh();
                            forlder.Dispose();
                            wbtcForm.Dispose();
                        }
                        else
                        {
                            wbtcForm.Dispose();
                        }
                    }
                    else if(type == (int)EnumAccountType.linkpeople)
                    {
                        LpwForm lpForm = new LpwForm(null);
                        lpForm.SelectFolder = selectForlder;
                        lpForm.BindClick += new LpwForm.BindClickEventHandler(this.BindClick.Invoke);
                        if (lpForm.ShowDialog(this) == DialogResult.OK)
                        {
                            RelatedForm forlder = new RelatedForm();
                            forlder.AccountType = EnumAccountType.wbtc;
                            if (forlder.ShowDialog(this) == DialogResult.OK)
                            {

                            }
                            ChanneRefresh();
                            forlder.Dispose();
                            lpForm.Dispose();
                        }
                        else
                        {
                            lpForm.Dispose();
                        }
                    }
                    
                }
                else if (isBind == 1)
                {
                    // Unbinding hands the account type to RelieveForm, and the channel list is
                    // refreshed only when that form confirms with OK.
                    RelieveForm relieveForm = new RelieveForm(type, null);
                    relieveForm.UnbindClick += new RelieveForm.UnbindClickEventHandler(this.UnbindClick.Invoke);
                    if(relieveForm.ShowDialog(this) == DialogResult.OK)
                    {
                        ChanneRefresh();
                    }
                    relieveForm.Dispose();
                }
            }
            catch (Exception e)
            {

                ShowWarn(Constant.SystemException);
                WebApi.Log("更改绑定状态出现未知错误" + e.ToString());
            }
        }

        /// <summary>
        /// 选择文件夹
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(3162144)]
        public string rcClient_ui_mng_SaveAccountFolder(string json)
        {
            // Replies with result true when there is no account to change or when a folder was
            // confirmed. Empty input or an exception gives false.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                ShowWarn(Constant.ErrorParams);
                return result.ToJsonString();
            }

            try
            {
                JObject jsonObj = JObject.Parse(json);
                int type = jsonObj["type"].Value<int>();
                string folder_id = jsonObj["folder_id"].Value<string>();
                // The account is looked up for the current user, the given type and the current
                // team; its folder_id is the local folder record used below.
                Zp_account accountInfo = new Zp_accountBLL().GetAccount(UserToken.UserId, type, UserToken.TeamId);
                string client_id = string.Empty;
                
                // With no account of this type, the call reports success straight away and never
                // opens the folder dialog.
                if (accountInfo != null)
                {
                    // The account's folder is looked up locally only to preselect it in the
                    // dialog. If that lookup finds nothing, client_id stays empty and the
                    // preselected node has an empty id.
                    MLocalFolder mlocal = BLocalFolder.GetInstance().QueryById(accountInfo.folder_id);
                    client_id = mlocal != null ? mlocal.client_id : string.Empty;
                }
                else
                {

                    result.result = true;
                    return result.ToJsonString();
                }

                var selectForlder = new FolderTreeNode_new() { id = client_id };
                var oriforlder = BLocalFolder.GetInstance().QueryById(client_id);
                FrmSelectFolder frmSelect = new FrmSelectFolder();
                frmSelect.SelectFolder = selectForlder;
                // This handler runs inside ShowDialog when the user confirms, with the chosen
                // FolderTreeNode_new as the sender. It captures result, so setting result.result
                // here changes the value returned below.
                frmSelect.OkButtonClick += (s, e) =>
                {


                    var forlder = (FolderTreeNode_new)s;
                    // The chosen folder also takes the delivered and downloaded resumes.
                    int serverFolderId = BLocalFolder.GetInstance().GetServerId(forlder.folderId);
                    BindAccountSuccess(serverFolderId, serverFolderId, serverFolderId, type);
                    result.result = true;

                };

                // The dialog's return value is ignored: result becomes true only if OkButtonClick
                // fired, and closing the dialog any other way leaves it false.
                frmSelect.ShowDialog(FindForm());
                frmSelect.Dispose();
            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("js调用设置文件夹报错：" + e.ToString());
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 绑定账号成功事件
        /// </summary>
        /// <param name="deliverFolderId"></param>
        /// <param name="downloadFolderId"></param>
        /// <param name="serverFolderId"></param>
        /// <param name="type"></param>
        private void BindAccountSuccess(int deliverFolderId, int downloadFolderId, int serverFolderId, int type)
        {
            // Stores a new server folder for an account type and tells the client which folders
            // receive delivered and downloaded resumes. The steps update the database, then the
            // cached account, then the client.
            EnumAccountType enumType = (EnumAccountType)type;
            // The account type is mapped to the source id the client uses over IPC; this mapping
            // is separate from the numeric account type.
            int sourceId = CommonOpt.GetSourId(enumType);
            Zp_accountBLL bll = new Zp_accountBLL();
            // The database record is updated only if one exists for this user, type and team; no
            // record is created when it is missing.
            bool isExist = bll.IsExist(UserToken.UserId, type, UserToken.TeamId);
            if (isExist)
            {

                bll.Update(UserToken.UserId, type, UserToken.TeamId, serverFolderId);

            }

            #region Mark 当前改变文件夹账号
            // The in-memory account list is changed as well, so later reads of folder_id agree
            // with the database without reloading. The match uses type and team only and changes
            // the first match.
            Zp_account accountInfo = StaticData.list_Account.Where(r => r.type == type && r.gid == UserToken.TeamId).FirstOrDefault();
            if(accountInfo != null)
            {
                accountInfo.folder_id = serverFolderId;
            }
            #endregion


            #region 告诉Client 绑定账号 发送 子文件夹
            // Only the deliver and download ids reach the client; serverFolderId is not sent. From
            // rcClient_ui_mng_SaveAccountFolder all three ids are the same value.
            IpcApi.SetFolderId((EnumSource)sourceId, deliverFolderId, downloadFolderId);

            #endregion
        }


        /// <summary>
        /// 账号是否异常
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(3162152)]
        public string rcClient_ui_mng_AccountIsException(string json)
        {
            RecruitManageResult result = new RecruitManageResult() { result = false };
            if (json.Trim() == string.Empty)
            {
                ShowWarn(Constant.ErrorParams);
                return result.ToJsonString(); 
            }

            try
            {
                JObject jsonObj = JObject.Parse(json);
                int type = jsonObj["type"].Value<int>();
                // With no CheckAccountIsException handler attached, false is returned and the account is never
                // checked.
                if (CheckAccountIsException != null)
                {
                    CheckAccountIsExceptionEventArgs args = new CheckAccountIsExceptionEventArgs((EnumAccountType)type);
                    // The handler runs synchronously, receives the raw json as its sender, and
                    // reports the state by setting args.AccountState.
                    CheckAccountIsException(json, args);
                    // data pairs the account state, cast to int, with the requested type, so the
                    // page can tell which account the state belongs to.
                    result.data = new TwoTuple<int, int>((int)args.AccountState, type);
                    result.result = true;
                }
            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("js调用判断账号状态报错：" + e.ToString());
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 重新绑定账号
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(3162153)]
        public string rcClient_ui_mng_RebindAccount(string json)
        {
            RecruitManageResult result = new RecruitManageResult() { result = false };
            if (json.Trim() == string.Empty)
            {
                ShowWarn(Constant.ErrorParams);
                return result.ToJsonString();
            }

            try
            {
                JObject jsonObj = JObject.Parse(json);
                int type = jsonObj["type"].Value<int>();
                // With no RebindAccount handler attached, false is returned and no rebind is attempted.
                if (RebindAccount != null)
                {
                    ReBindAccountEventArgs args = new ReBindAccountEventArgs((EnumAccountType)type);
                    // The handler receives the boxed int type as its sender. result turns true
                    // only if the handler set args.blResult, because args is read after the
                    // handler returns.
                    RebindAccount(type, args);
                    if (args.blResult)
                    {
                        result.result = true;
                    }
                }
            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("重新绑定账号报错：" + e.ToString());
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 系统常见问题
        /// </summary>
        /// <param name="json"></param>
        [JSFunctin(3162114)]
        public void rcClient_ui_mng_CommonProblem(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn(Constant.ErrorParams);
                return;
            }

            try
            {
                JObject jsonObj = JObject.Parse(json);
                // The question id is passed to GotoForum as a string; a missing "qid" key throws
                // and the catch handles it.
                string qid = jsonObj["qid"].Value<string>();

                EVLAVAN.HR.Main.Common.MenuManage.GetInstance().GotoForum(qid);
            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("更改绑定状态出现未知错误" + e.ToString());
            }
        }

        /// <summary>
        /// 升级团队
        /// </summary>
        /// <returns></returns>
        [JSFunctin(3162115)]
        public void rcClient_ui_mng_UpgradeTeam()
        {
            // Without an UpgradeTeamClick handler, neither the upgrade nor IntelligentRefresh
            // happens.
            if (null != UpgradeTeamClick)
            {
                // Both arguments are null, so the UpgradeTeamClick handler must not rely on its sender or its
                // event args.
                UpgradeTeamClick(null,null);

                // The refresh runs only after the handler has returned, because the handler is
                // called synchronously.
                IntelligentRefresh();
            }
        }

        

        /// <summary>
        /// Shows a message box described by json. "title" must be present, "backImg" falls back to
        /// an empty string, and "content" falls back to a fixed placeholder text.
        /// </summary>
        [JSFunctin(3162116)]
        public void rcClient_ui_mng_ShowTeamTip(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn(Constant.ErrorParams);
                return;
            }

            try
            {
                JObject jsonObj = JObject.Parse(json);
                // A missing title throws, and the catch shows the system-exception warning.
                string title = jsonObj["title"].Value<string>();
                string backImg = jsonObj["backImg"] != null ? jsonObj["backImg"].Value<string>() : string.Empty;
                string content = jsonObj["content"] != null ? jsonObj["content"].Value<string>() : "暂无内容";
                FrmMessageBox frmMesBox = new FrmMessageBox(title, MessageBoxButtons.OK, backImg, "", content, MessageBoxIcon.Hand);
                frmMesBox.ShowDialog(this);
                frmMesBox.Dispose();
            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("js调用系统常见问题报错：" + e.ToString());
            }
        }

        /// <summary>
        /// 退出团队
        /// </summary>
        /// <returns></returns>
        [JSFunctin(3162117)]
        public void rcClient_ui_mng_OutTeam()
        {
            try
            {
                // Without a ReLogin handler the call does nothing, and the page gets no sign of
                // it.
                if (ReLogin != null)
                {
                    // Invoke is used so ReLogin runs synchronously on the UI thread, even when the
                    // page calls in from another thread.
                    Invoke(new MethodInvoker(() => {
                        // The fixed message and the OutTeam result code tell the ReLogin handler
                        // why the session is being reset; the third argument is null.
                        ReLogin("退出团队成功", (int)WebApiReturnResultCode.OutTeam, null);
                    }));
                }
            }
            catch (Exception ex)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("js调用退出团队报错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 切换团队
        /// </summary>
        /// <returns></returns>
        [JSFunctin(3162119)]
        public void rcClient_ui_mng_ChangeTeam(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn(Constant.ErrorParams);
                return;
            }

            try
            {
                JObject jsonObj = JObject.Parse(json);
                // A missing "teamId" key, or one that is not a number, throws before the switch is
                // queued.
                int teamId = jsonObj["teamId"].Value<int>();
                // The host switches to the chosen team; like its team menu, it reads the team id
                // from the sender's Tag.
                if (ChangeTeam != null)
                {
                    // The switch is queued with BeginInvoke, so this method returns before
                    // ChangeTeam runs, and an exception thrown by the handler is not caught by
                    // this method's catch.
                    BeginInvoke(new MethodInvoker(() => ChangeTeam(new ToolStripMenuItem { Tag = teamId }, EventArgs.Empty)));
                }
            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("js调用切换团队报错：" + e.ToString());
            }
        }


        /// <summary>
        /// 重新加载团队
        /// </summary>
        /// <returns></returns>
        [JSFunctin(3162120)]
        public void rcClient_ui_mng_ReloadTeam()
        {
            try
            {
                // LoadTeamInfo runs on a thread-pool task and is not awaited. The call returns
                // before loading ends, and an exception thrown inside the task never reaches this
                // catch.
                Task task = new Task(() =>
                {
                    LoadTeamInfo();

                });
                task.Start();

            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("js调用重载团队报错：" + e.ToString());
            }

        }

        /// <summary>
        /// 升级版本
        /// </summary>
        /// <returns></returns>
        [JSFunctin(3162121)]
        public string rcClient_ui_mng_UpgradeTeamVer()
        {
            // The dialog's outcome is never read, so the page receives result false in every case.
            RecruitManageResult result = new RecruitManageResult() { result = false };
            try
            {
                FrmUpgradeTeam frm = new FrmUpgradeTeam();
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception e)
            {
                ShowWarn(Constant.SystemException);
                WebApi.Log("js调用升级版本报错：" + e.ToString());
            }

            return result.ToJsonString();
        }
    }
}
