/*
 * Handles the login and rebinding of external recruiting accounts for the main window, plus the
 * layout of the resume detail panel. Saved accounts arrive through
 * synchronResumes_GetAccountQeued, which builds one UserInfo per account type and either starts
 * that type's client through IpcApi or reuses today's error state from GetAccountInfo. Login
 * results come back through ComLoginResult, which is marshalled onto the UI thread, stores the
 * code in the per-type result fields, may open a SynchInfoForm, and then refreshes the sync
 * counters of the resume list. SynchInfoForm's RebindAccount event leads to ReBindAccount, which
 * runs the bind dialog and then RelatedForm. The last region keeps the resume detail panel and its
 * bottom scrollbar in step when the right panel is narrower than ResumesRightMinWidth.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.ThirdAccount;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : FrmBase
    {
        #region Common Login Method LP智联猎聘时候调用使用

        /// <summary>
        /// Handler for the LP client's login result; it only forwards the code to ComLoginResult as
        /// an LPW account.
        /// </summary>
        void ClientAPI_LoginResultLPEvent(int LoginResult)
        {
            try
            {
                // ComLoginResult catches its own exceptions as well, so this catch only sees
                // failures that escape it, such as those raised by Invoke itself.
                ComLoginResult(LoginResult, EnumAccountType.LPW);
            }
            catch (Exception ex)
            {
                WebApi.Log("LP登录异常：" + ex.ToString());
            }
        }

        #endregion

        #region Common Login Method 配置初始化 相当于就是调用Init_data初始化各种配置信息

        /// <summary>
        /// Handler that asks WebApi.Init_data to load the configuration and reports whether it
        /// succeeded.
        /// </summary>
        bool ClientAPI_StrategyInitEvent()
        {
            bool init_data_result = false;
            try
            {
                // If Init_data throws, the exception is logged and the method returns false, the
                // same as a normal failed init.
                init_data_result = WebApi.Init_data();
            }
            catch (Exception ex)
            {
                WebApi.Log("ClientAPI_StrategyInitEvent" + ex.ToString());
            }

            return init_data_result;
        }

        #endregion

        #region Common Login Method 登录结果调用方法 处理验证类异常

        /// <summary>
        /// Delegate whose signature matches ComLoginResult, so that method can re-invoke itself on
        /// the UI thread.
        /// </summary>
        delegate void DGComLoginResult(int LoginResult, EnumAccountType accountType);

        /// <summary>
        /// Central handler for login result codes from every account type; it normalizes the code
        /// against the stored accounts, records it, and refreshes the resume list counters.
        /// </summary>
        void ComLoginResult(int LoginResult, EnumAccountType accountType)
        {
            try
            {
                // Login results can arrive on a non-UI thread. Invoke runs this same method
                // synchronously on the UI thread and blocks the caller until it finishes, so all
                // the control access below happens on one thread.
                if (this.InvokeRequired)
                {
                    DGComLoginResult dGComLoginResult = new DGComLoginResult(ComLoginResult);
                    this.Invoke(dGComLoginResult, new object[] { LoginResult, accountType });
                }
                else
                {
                    #region 收藏账号未登录情况及和服务器断开连接

                    // A code of -1 is reserved for "no stored account of this type for the current
                    // user and team". If no such account exists, any code becomes -1. If one does
                    // exist, an incoming -1 becomes 0. Example: an incoming -1 for a stored ZPW
                    // account becomes 0, falls into the default branch and sets zlzpLoginResult to
                    // 0.
                    bool b = ztBLL.IsExist(UserToken.UserId, (int)accountType, UserToken.TeamId);
                    if (!b)
                    {
                        LoginResult = -1;
                    }
                    else
                    {
                        if (LoginResult == -1)
                        {
                            LoginResult = 0;
                        }
                    }
                    // This flag is set before the early return below, so it is set on every path
                    // that reaches this point, including an unknown account.
                    isStartLogin = true;

                    #region 如果登录出问题

                    // Every case of this switch is empty, so for -1 the method only returns early.
                    // No result field is written and the sync counters are not refreshed.
                    if (LoginResult == -1)
                    {
                        switch (accountType)
                        {
                            case EnumAccountType.QCWY:
                                break;
                            case EnumAccountType.ZPW:
                                break;
                            case EnumAccountType.LPW:
                                break;
                            case EnumAccountType.TYC:
                                break;
                            case EnumAccountType.WBTC:
                                break;
                        }
                        return;
                    }
                    #endregion

                    // Codes 1, 2, 9, 5 and 6 open the authorization window. Every other code, 0
                    // included, is only stored in the result field for its account type.
                    switch (LoginResult)
                    {
                        case 1:
                        case 2:
                        case 9:
                        case 5:
                        case 6:
                            // Each of these codes creates a new SynchInfoForm and replaces the
                            // synchInfoForm field. TYC gets no title and no stored result, but the
                            // form is still shown.
                            synchInfoForm = new Forms.Resume.SynchInfoForm();
                            synchInfoForm.mf = this;
                            switch (accountType)
                            {
                                case EnumAccountType.QCWY:
                                    synchInfoForm.Title = "前程无忧客户端授权";
                                    qcwyLoginResult = LoginResult;
                                    break;
                                case EnumAccountType.ZPW:
                                    synchInfoForm.Title = "智联招聘客户端授权";
                                    zlzpLoginResult = LoginResult;
                                    break;
                                case EnumAccountType.LPW:
                                    synchInfoForm.Title = "猎聘网客户端授权";
                                    lpwLoginResult = LoginResult;
                                    break;
                                case EnumAccountType.TYC:
                                    break;
                                case EnumAccountType.WBTC:
                                    synchInfoForm.Title = "58同城客户端授权";
                                    wbtcLoginResult = LoginResult;
                                    break;
                            }
                            // The handler is attached to the newly created form, so ReBindAccount
                            // runs once per window created here.
                            synchInfoForm.RebindAccount += ReBindAccount;
                            synchInfoForm.LoginResultStatus = LoginResult;
                            synchInfoForm.Content = "";
                            synchInfoForm.Type = accountType;
                            // ShowScreen is called only when the form is hidden and IsFirstLoad is
                            // false; BindData and Show run in every case.
                            if (!synchInfoForm.Visible && synchInfoForm.IsFirstLoad == false)
                            {
                                synchInfoForm.ShowScreen();
                            }
                            synchInfoForm.BindData();
                            synchInfoForm.Show();
                            ShowWindow(synchInfoForm.Handle, 8);
                            break;
                        // Codes outside the window list, including 0 from the normalization above,
                        // only update the per-type result field. TYC keeps no field.
                        default:
                            switch (accountType)
                            {
                                case EnumAccountType.QCWY:
                                    qcwyLoginResult = LoginResult;
                                    break;
                                case EnumAccountType.ZPW:
                                    zlzpLoginResult = LoginResult;
                                    break;
                                case EnumAccountType.LPW:
                                    lpwLoginResult = LoginResult;
                                    break;
                                case EnumAccountType.TYC:
                                    break;
                                case EnumAccountType.WBTC:
                                    wbtcLoginResult = LoginResult;
                                    break;
                            }
                            break;
                    }
                    #endregion


                    #region 获取数量
                    // Runs after both branches of the switch, so every non-negative result
                    // refreshes the counters for the folder and page currently selected in
                    // ucResumesList_Detail. GetSynchronCount returns the overall count and fills
                    // the type and total through out parameters.
                    int synchronType = 0; int synchronCount = 0;
                    int synchronCountAll = GetSynchronCount(ucResumesList_Detail.SelectFolder, ucResumesList_Detail.CurrentPage, out synchronType, out synchronCount);
                    ucResumesList_Detail.SynchronCount = synchronCountAll;
                    ucResumesList_Detail.TotalCount = synchronCount;
                    ucResumesList_Detail.SynchronType = synchronType;
                    ucResumesList_Detail.SetSynchronCount(false);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("登录以后处理异常" + ex.ToString());
            }
        }

        #endregion

        #region Common Login Method 获取所有文件夹的所有的账号信息（收藏账号）

        /// <summary>
        /// Starts or restores each saved account in the list. It waits, blocking whichever thread
        /// raised the event, until the initial data is loaded and FolderManage reports that every
        /// folder is synchronized. A null or empty list does nothing.
        /// </summary>
        void synchronResumes_GetAccountQeued(object sender, List<Zp_account> list)
        {
            if (list != null && list.Count > 0)
            {
                //取消了授权的时候，没有LIANZHONG的userName，所以先确保下已经授权成功了
                if (string.IsNullOrEmpty(LianZhong.UserName))
                {
                    // Init_data is called only when LianZhong.UserName is still empty; otherwise
                    // the existing configuration is reused.
                    WebApi.Init_data();
                }

                //等待Init_data执行完毕
                Thread.Sleep(2000);
                //如果没有全部同步过
                while (!FolderManage.GetInstance().IsSynchronDataAll)
                {
                    // Polls every 500 ms with no timeout, so the loop continues only after
                    // IsSynchronDataAll becomes true.
                    Thread.Sleep(500);
                }


                // For each account, null or empty account, member and password values are replaced
                // with empty strings before they are copied into UserInfo. name is copied as is.
                for (int i = 0; i < list.Count; i++)
                {

                    string account = "";
                    string member = "";
                    int type = 0;
                    string name = "";
                    string pwd = "";

                    name = list[i].name;

                    if (!string.IsNullOrEmpty(list[i].account))
                    {
                        account = list[i].account;
                    }

                    if (!string.IsNullOrEmpty(list[i].member))
                    {
                        member = list[i].member;
                    }

                    if (!string.IsNullOrEmpty(list[i].password))
                    {
                        pwd = list[i].password;
                    }

                    type = list[i].type;

                    // The server folder bound to the account must have both a "发送简历" child and a
                    // "下载简历" child. Their serverID values become FolderSend and FolderDownload in
                    // the UserInfo built below.
                    int folderId = list[i].folder_id; //这个folderId是 服务器上的收藏账号绑定的文件夹ID
                    int folderSendID = 0;//发送简历
                    int folderID = 0;//下载的简历

                    #region 获取发送简历文件夹和下载简历文件夹的信息
                    // If there are no child folders, or either named child is missing, the account
                    // is skipped with continue and never starts. A diagnostic line is logged
                    // first.
                    List<MLocalFolder> list1 = BLocalFolder.GetInstance().GetChirlFolderList(folderId);
                    if (list1 != null && list1.Count > 0)
                    {
                        MLocalFolder ml1 = list1.Find(m => m.folderName == "发送简历");
                        MLocalFolder ml2 = list1.Find(m => m.folderName == "下载简历");

                        folderSendID = ml1 != null ? ml1.serverID : 0;
                        folderID = ml2 != null ? ml2.serverID : 0;
                        if (ml1 == null || ml2 == null)
                        {
                            // Logging is wrapped in an empty catch, so a failure while querying
                            // the folder count cannot stop the loop over the other accounts.
                            try
                            {
                                int countx = BLocalFolder.GetInstance().Query().Count;
                                WebApi.Log(string.Format("folderId,type,account,folderlist,{0},{1},{2},{3},{4},{5}", folderId, type, account, countx, ml1 == null, ml2 == null));
                            }
                            catch
                            {
                            }
                            continue;
                        }
                    }
                    else
                    {
                        try
                        {
                            int countx = BLocalFolder.GetInstance().Query().Count;
                            WebApi.Log(string.Format("folderId,type,account,folderlist,{0},{1},{2},{3}", folderId, type, account, countx));
                        }
                        catch
                        {
                        }
                        continue;
                    }
                    #endregion

                    #region 根据账号类型启动客户端
                    // type selects the shared per-type field: 1 is QCWY, 2 is ZPW, 3 is LPW and 5
                    // is WBTC. Case 4 and any other value start nothing. If two accounts share a
                    // type, the later one overwrites the field.
                    switch (type)
                    {
                        case 1: //前程无忧

                            qcwyUserInfo = new EVLAVAN.HR.Model.UserInfo();
                            qcwyUserInfo.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
                            qcwyUserInfo.Ctname = member;
                            qcwyUserInfo.UserName = account;
                            qcwyUserInfo.account = account;
                            qcwyUserInfo.Psw = pwd;
                            qcwyUserInfo.name = name;
                            qcwyUserInfo.FolderSend = folderSendID;
                            qcwyUserInfo.FolderDownload = folderID;
                            qcwyUserInfo.gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId;

                            // GetAccountInfo reads qcwyUserInfo, so the field has to be assigned
                            // above before this call; with a null field it would return null and
                            // the client would always be started.
                            EBindAccountState? _synchAccountState = GetAccountInfo(EnumAccountType.QCWY);

                            //如果这个账号当天登录过
                            if (_synchAccountState != null)
                            {
                                qcwyLoginResult = (int)_synchAccountState;
                            }
                            else
                            {
                                // The client is started only when no error was logged for this
                                // account today. Otherwise today's IsError state is stored as the
                                // login result instead.
                                IpcApi.Start_False_51(qcwyUserInfo, true);
                            }

                            break;
                        case 2: //智联招聘

                            zlzpUserInfo = new EVLAVAN.HR.Model.UserInfo();
                            zlzpUserInfo.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
                            zlzpUserInfo.Ctname = member;
                            zlzpUserInfo.UserName = account;
                            zlzpUserInfo.account = account;
                            zlzpUserInfo.Psw = pwd;
                            zlzpUserInfo.name = name;
                            zlzpUserInfo.FolderSend = folderSendID;
                            zlzpUserInfo.FolderDownload = folderID;
                            zlzpUserInfo.gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId;

                            EBindAccountState? __synchAccountState = GetAccountInfo(EnumAccountType.ZPW);

                            //如果这个账号当天登录过
                            if (__synchAccountState != null)
                            {
                                zlzpLoginResult = (int)__synchAccountState;
                            }
                            else
                            {
                                IpcApi.Start_False_Z(zlzpUserInfo, true);
                            }

                            break;
                        case 5:
                            wbtcUserInfo = new EVLAVAN.HR.Model.UserInfo();
                            wbtcUserInfo.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
                            wbtcUserInfo.Ctname = member;
                            wbtcUserInfo.UserName = account;
                            wbtcUserInfo.account = account;
                            wbtcUserInfo.Psw = pwd;
                            wbtcUserInfo.name = name;
                            wbtcUserInfo.FolderSend = folderSendID;
                            wbtcUserInfo.FolderDownload = folderID;
                            wbtcUserInfo.gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId;

                            EBindAccountState? _synchAccountStateW = GetAccountInfo(EnumAccountType.WBTC);

                            //如果这个账号当天登录过
                            if (_synchAccountStateW != null)
                            {
                                wbtcLoginResult = (int)_synchAccountStateW;
                            }
                            else
                            {
                                IpcApi.Start_False_T(wbtcUserInfo, true);
                            }

                            break;
                        case 3: //猎聘网

                            lpwUserInfo = new EVLAVAN.HR.Model.UserInfo();
                            lpwUserInfo.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
                            lpwUserInfo.Ctname = member;
                            lpwUserInfo.UserName = account;
                            lpwUserInfo.account = account;
                            lpwUserInfo.Psw = pwd;
                            lpwUserInfo.name = name;
                            lpwUserInfo.FolderSend = folderSendID;
                            lpwUserInfo.FolderDownload = folderID;
                            lpwUserInfo.gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId;

                            EBindAccountState? __synchAccountState3 = GetAccountInfo(EnumAccountType.LPW);

                            //如果这个账号当天登录过
                            if (__synchAccountState3 != null)
                            {
                                lpwLoginResult = (int)__synchAccountState3;
                            }
                            else
                            {
                                IpcApi.Start_False_P(lpwUserInfo, true);
                            }

                            break;
                        // Type 4 has a case but no action, so these accounts are read and their
                        // folders checked, but no client is started.
                        case 4://猎头账号

                            break;
                    }
                    #endregion
                }
            }
        }

        #endregion

        #region Common Login Method 获取所有文件夹的所有的账号信息（团队账号）

        /// <summary>
        /// The list passed with the event is not read; the handler reloads the channel accounts
        /// through ucCondition_new_My and logs any exception.
        /// </summary>
        void synchronResumes_GetTeamAccountQeued(object sender, List<ChannelAccountModel> list)
        {
            try
            {
                //绑定账号
                ucCondition_new_My.GetChannelAccount();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("synchronResumes_GetChannelAccountQeued 捕获异常" + ex.ToString());
            }
        }

        #endregion

        #region Common Login Method 获取账号状态

        /// <summary>
        /// Returns IsError only when the per-type UserInfo field is set, its log record exists, the
        /// record's date falls on the current day and fail_times is not zero. In every other case
        /// it returns null, including for TYC and for a type whose UserInfo has not been built yet.
        /// </summary>
        EBindAccountState? GetAccountInfo(EnumAccountType _enumAccountType)
        {
            EBindAccountState? _syncAccountState = null;
            switch (_enumAccountType)
            {
                case EnumAccountType.QCWY:
                    {
                        // Each case leaves early with null when its UserInfo field is still unset,
                        // because the log lookup is keyed on that object.
                        if (qcwyUserInfo == null)
                        {
                            return _syncAccountState;
                        }
                        EVLAVAN.HR.BLL.WebCrawlerWBLL webBLL = new BLL.WebCrawlerWBLL();
                        EVLAVAN.HR.Model.LogInfoW logInfoW = webBLL.GetLogInfoW(qcwyUserInfo);

                        if (logInfoW != null)
                        {
                            // A failure logged on an earlier day is ignored, so an account that
                            // failed yesterday is treated as unknown and will be started again.
                            if (WebCrawler.Core.CommonFunc.IsTodayTimeStamp(logInfoW.date))
                            {
                                if (logInfoW.fail_times != 0)
                                {
                                    _syncAccountState = EBindAccountState.IsError;
                                }
                            }
                        }
                        break;
                    }

                case EnumAccountType.ZPW:
                    {
                        if (zlzpUserInfo == null)
                        {
                            return _syncAccountState;
                        }
                        EVLAVAN.HR.BLL.WebCrawlerZBLL webBLL = new BLL.WebCrawlerZBLL();
                        EVLAVAN.HR.Model.LogInfoZ logInfow = webBLL.GetLogInfoZ(zlzpUserInfo);
                        if (logInfow != null)
                        {
                            if (WebCrawler.Core.CommonFunc.IsTodayTimeStamp(logInfow.date))
                            {
                                if (logInfow.fail_times != 0)
                                {
                                    _syncAccountState = EBindAccountState.IsError;
                                }
                            }
                        }
                        break;
                    }
                case EnumAccountType.WBTC:
                    {
                        if (wbtcUserInfo == null)
                        {
                            return _syncAccountState;
                        }
                        EVLAVAN.HR.BLL.WebCrawlerTBLL webBLL = new BLL.WebCrawlerTBLL();
                        EVLAVAN.HR.Model.LogInfoT logInfoT = webBLL.GetLogInfoT(wbtcUserInfo);
                        if (logInfoT != null)
                        {
                            if (WebCrawler.Core.CommonFunc.IsTodayTimeStamp(logInfoT.date))
                            {
                                if (logInfoT.fail_times != 0)
                                {
                                    _syncAccountState = EBindAccountState.IsError;
                                }
                            }
                        }
                        break;
                    }
                case EnumAccountType.LPW:
                    {
                        if (lpwUserInfo == null)
                        {
                            return _syncAccountState;
                        }
                        EVLAVAN.HR.BLL.WebCrawlerPBLL webBLL = new BLL.WebCrawlerPBLL();

                        EVLAVAN.HR.Model.LogInfoP logInfoP = webBLL.GetLogInfoP(lpwUserInfo);
                        if (logInfoP != null)
                        {
                            if (WebCrawler.Core.CommonFunc.IsTodayTimeStamp(logInfoP.date))
                            {
                                if (logInfoP.fail_times != 0)
                                {
                                    _syncAccountState = EBindAccountState.IsError;
                                }
                            }
                        }
                        break;
                    }
                // TYC has no log lookup, so its state is always null.
                case EnumAccountType.TYC:
                    break;
            }
            return _syncAccountState;
        }

        #endregion

        void UploadResumes_GetAccountDownload(object sender, string data)
        {
        }



        #region Common Login Method 从主面板检测账号状态

        /// <summary>
        /// Answers a status query from the recruitment panel. A null state from GetAccountInfo is
        /// passed back as the enum value 0, so "no error today" and "unknown" look the same to the
        /// caller.
        /// </summary>
        void ucRecruitManageMain_My_CheckAccountIsException(object sender, CheckAccountIsExceptionEventArgs e)
        {
            e.AccountState = GetAccountInfo(e.AccountType) ?? 0;
        }

        #endregion

        #region Common Method 重新绑定账号
        /// <summary>
        /// Reopens the bind dialog for the account type in the event and sets e.blResult to true
        /// only if the user completes both the bind dialog and the following RelatedForm. TYC, and
        /// a cancelled dialog, leave blResult unchanged.
        /// </summary>
        void ReBindAccount(object obj, ReBindAccountEventArgs e)
        {
            var type = e.AccountType;
            Zp_accountBLL bll = new Zp_accountBLL();
            EVLAVAN.HR.Model.Zp_account model = bll.GetAccount(EVLAVAN.HR.Common.Modl.UserToken.UserId, (int)type, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
            string client_id = string.Empty;

            // The stored account's server folder id is translated to the local folder's client_id.
            // If either the account or the local folder is missing, client_id stays empty and the
            // dialog gets a node whose folderId is empty.
            if (model != null)
            {
                var md1 = BLocalFolder.GetInstance().QueryById(model.folder_id);
                client_id = md1 != null ? md1.client_id : string.Empty;
            }
            // The node has only folderId set; it is passed to each bind dialog as its
            // SelectFolder.
            FolderTreeNode_new folderTreeNode = new FolderTreeNode_new() { folderId = client_id };

            // Each branch follows the same order: create the dialog, hook
            // PersonalCenterForm_UnbindClick to BindClick, show it modally, and only on OK show
            // RelatedForm modally for the same type, then dispose both forms.
            switch (type)
            {
                case EnumAccountType.QCWY:
                    var qcwyBindForm = new QcwyLoginForm(null) { SelectFolder = folderTreeNode };
                    //绑定账号成功
                    qcwyBindForm.BindClick += PersonalCenterForm_UnbindClick;
                    // ShowDialog does not dispose a form when it closes, so the explicit Dispose
                    // calls that follow release the dialogs whatever their result.
                    if (qcwyBindForm.ShowDialog(this) == DialogResult.OK)
                    {
                        //重新登录账号
                        RelatedForm relatedForm = new RelatedForm { AccountType = EnumAccountType.QCWY };
                        relatedForm.ShowDialog(this);
                        relatedForm.Dispose();
                        e.blResult = true;
                    }
                    qcwyBindForm.Dispose();
                    break;

                case EnumAccountType.ZPW:
                    var zpwlBindForm = new ZlLoginForm(null) { SelectFolder = folderTreeNode };
                    //绑定账号成功
                    zpwlBindForm.BindClick += PersonalCenterForm_UnbindClick;
                    if (zpwlBindForm.ShowDialog(this) == DialogResult.OK)
                    {
                        //重新登录账号
                        RelatedForm relatedForm = new RelatedForm { AccountType = EnumAccountType.ZPW };
                        relatedForm.ShowDialog(this);
                        relatedForm.Dispose();
                        e.blResult = true;
                    }
                    zpwlBindForm.Dispose();
                    break;
                case EnumAccountType.WBTC:
                    var wbtcForm = new WbtcForm(null) { SelectFolder = folderTreeNode };
                    //绑定账号成功
                    wbtcForm.BindClick += PersonalCenterForm_UnbindClick;
                    if (wbtcForm.ShowDialog(this) == DialogResult.OK)
                    {
                        //重新登录账号
                        RelatedForm relatedForm = new RelatedForm { AccountType = EnumAccountType.WBTC };
                        relatedForm.ShowDialog(this);
                        relatedForm.Dispose();
                        e.blResult = true;
                    }
                    wbtcForm.Dispose();
                    break;
                case EnumAccountType.LPW:
                    var lpwForm = new LpwForm(null) { SelectFolder = folderTreeNode };

                    //绑定账号成功
                    lpwForm.BindClick += PersonalCenterForm_UnbindClick;
                    if (lpwForm.ShowDialog(this) == DialogResult.OK)
                    {
                        //重新登录账号
                        RelatedForm relatedForm = new RelatedForm { AccountType = EnumAccountType.LPW };
                        relatedForm.ShowDialog(this);
                        relatedForm.Dispose();
                        e.blResult = true;
                    }
                    lpwForm.Dispose();
                    break;
                // TYC has no bind dialog, so no form is shown and e.blResult is not changed.
                case EnumAccountType.TYC:
                    break;
            }

        }
        #endregion

        #region RightPanel - 头部UserCenter

        /// <summary>
        /// 点击图标打开菜单
        /// </summary>
        private void ucUserHead_My_PicDownClick(object sender, EventArgs e)
        {
            try
            {
                Control btn = (Control)sender;
                // sender is cast to Control, and the menu is placed 12 pixels below its bottom
                // edge. The point is taken from the sender's Location but applied relative to this
                // form. A sender that is not a Control throws, and the exception is logged.
                menu_Head.Show(this, new Point(btn.Location.X, btn.Location.Y + btn.Height + 12));
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucUserHead_My_PicDownClick异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 点击文字打开菜单
        /// </summary>
        private void ucUserHead_My_Click(object sender, EventArgs e)
        {
            try
            {
                Control btn = (Control)sender;
                // Same placement as the icon handler, so clicking the text or the icon opens the
                // menu in the same spot.
                menu_Head.Show(this, new Point(btn.Location.X, btn.Location.Y + btn.Height + 12));
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucUserHead_My_Click" + ex.ToString());
            }
        }
        #endregion

        #region RightPanel - 简历列表

        /// <summary>
        /// 简历面板改变宽度
        /// </summary>
        private void pnl_ResumesRight_Resize(object sender, EventArgs e)
        {
            try
            {

                // The bottom scrollbar always matches the right panel's width, and the thumb
                // length computed below is based on that width.
                dscrbar_Bottom.Width = pnl_ResumesRight.Width;

                ucResumeDetailTop_SizeChangeBtnEdit(ucResumeDetail_my.ucResumeDetailTop_my.btn_edit_my);

                // If the panel is wider than ResumesRightMinWidth, the detail panel fills the
                // width, the scrollbar is hidden and reset, and the panel goes back to x = 0. At
                // exactly the minimum width the else branch runs, with a scroll range of 0.
                if (pnl_ResumesRight.Width > ResumesRightMinWidth)
                {
                    pnl_ResumesDetail.Width = pnl_ResumesRight.Width;
                    ucResumeDetail_my.Width = pnl_ResumesRight.Width;
                    ucMultiResume_my.Width = pnl_ResumesRight.Width;
                    dscrbar_Bottom.Visible = false;
                    dscrbar_Bottom.ScrollBarNormalColor = Color.Transparent;
                    dscrbar_Bottom.ScrollBarHoverColor = Color.Transparent;
                    dscrbar_Bottom.ScrollBarPressColor = Color.Transparent;
                    dscrbar_Bottom.Value = 0;
                    pnl_ResumesDetail.Location = new Point(0, pnl_ResumesDetail.Location.Y);
                    pnl_ResumesDetail.Height = pnl_ResumesRight.Height;
                }
                else
                {
                    // If the panel is narrower, the detail panel keeps the minimum width and
                    // overflows to the right, while ucMultiResume_my still follows the real width.
                    pnl_ResumesDetail.Width = ResumesRightMinWidth;
                    ucResumeDetail_my.Width = ResumesRightMinWidth;
                    ucMultiResume_my.Width = pnl_ResumesRight.Width;
                    // The scrollbar is shown only while the single resume detail is visible.
                    dscrbar_Bottom.Visible = ucResumeDetail_my.Visible;
                    dscrbar_Bottom.ScrollBarNormalColor = ColorTranslator.FromHtml("#E9E9E9");
                    dscrbar_Bottom.ScrollBarHoverColor = ColorTranslator.FromHtml("#E9E9E9");
                    dscrbar_Bottom.ScrollBarPressColor = ColorTranslator.FromHtml("#E9E9E9");
                    // The scroll range is the hidden overflow. Example: right panel 600 and
                    // minimum 800 give a Maximum of 200, and the thumb length is 600 / 800 of a
                    // 600-wide bar, which is 450.
                    dscrbar_Bottom.Maximum = pnl_ResumesDetail.Width - pnl_ResumesRight.Width;
                    dscrbar_Bottom.ScrollBarLenght = (int)((pnl_ResumesRight.Width * 1d / pnl_ResumesDetail.Width) * dscrbar_Bottom.Width);
                    // The panel height is reduced by 8 pixels to leave room for the scrollbar.
                    // MouseLeave restores the full height and MouseEnter reduces it again.
                    pnl_ResumesDetail.Height = pnl_ResumesRight.Height - 8;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("pnl_ResumesRight_Resize" + ex.ToString());
            }

        }

        private void ucResumesBrowser_My_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void dscrbar_Bottom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Scrolling moves the panel only when the right panel is strictly narrower than
                // the minimum. At the minimum or above, the panel stays where Resize placed it.
                if (pnl_ResumesRight.Width < ResumesRightMinWidth)
                {
                    int val = dscrbar_Bottom.Value;
                    // The scroll value is applied as a negative x offset. Example: a value of 150
                    // moves the panel to x = -150, showing its columns from 150 onward.
                    pnl_ResumesDetail.Location = new Point(val * -1, pnl_ResumesDetail.Location.Y);
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历右滚动条值改变异常：" + ex.ToString());
            }
        }

        private void browser_ResumeDetail_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The scrollbar is made visible and the panel shortened by 8 pixels only in narrow
                // mode, matching the else branch of the resize handler.
                if (pnl_ResumesRight.Width < ResumesRightMinWidth)
                {
                    dscrbar_Bottom.ScrollBarNormalColor = ColorTranslator.FromHtml("#E9E9E9");
                    pnl_ResumesDetail.Height = pnl_ResumesRight.Height - 8;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("鼠标移动到简历详情异常：" + ex.ToString());
            }
        }

        private void browser_ResumeDetail_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // On leave, the bar is made transparent and the full height restored whatever the
                // width, so in narrow mode the bar is visible only while the mouse is over the
                // detail.
                dscrbar_Bottom.ScrollBarNormalColor = Color.Transparent;
                pnl_ResumesDetail.Height = pnl_ResumesRight.Height;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("鼠标移出简历内容异常：" + ex.ToString());
            }
        }

        #endregion
    }
}
