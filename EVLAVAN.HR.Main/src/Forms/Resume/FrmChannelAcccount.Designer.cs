using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Forms.ThirdAccount;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.User;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 渠道账号管理窗体
    /// </summary>
    public class FrmChannelAcccount : FrmBaseForm
    {
        private delegate void DGThridAccountBind(EnumAccountType accountType, int bindState);
        public event UnbindClickEventHandler UnbindClick;
        public delegate void UnbindClickEventHandler(EnumAccountType accountType, int bindState);

        [Description("升级团队")]
        public event UpgradeTeamClickEventHandler UpgradeTeamClick;

        /// <summary>
        /// 升级团队触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void UpgradeTeamClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 重新绑定账号
        /// </summary>
        [Description("重新绑定账号")]
        public event EventHandler<ReBindAccountEventArgs> RebindAccount;
        /// <summary>
        /// 账户业务逻辑层
        /// </summary>
        private Zp_accountBLL ztBLL;

        public FrmChannelAcccount()
        {
            ztBLL = new Zp_accountBLL();
            InitializeComponent();
        }

        /// <summary>
        /// 第三方账号绑定状态
        /// </summary>
        /// <param name="accountType">账户类型(51job, 智联, 猎聘, 中华英才)</param>
        /// <param name="bindState">绑定参数值</param>
        public void ThridAccountBind(EnumAccountType accountType, int bindState)
        {
            try
            {
                if (InvokeRequired)
                {
                    DGThridAccountBind dele = new DGThridAccountBind(ThridAccountBind);
                    this.Invoke(dele, new object[] { accountType, bindState });
                }
                else
                {
                    string conmmayName = string.Empty;
                    var account = ztBLL.GetAccount(UserToken.UserId, (int)accountType, UserToken.TeamId);
                    int folder_id = 0;
                    if (account != null)
                    {
                        conmmayName = !String.IsNullOrEmpty(account.name) ? "【" + account.name + "】" : "";
                        bindState = 0;
                        folder_id = account.folder_id;
                    }
                    else
                    {
                        bindState = -1;
                    }
                    EBindAccountState bindAccountState = (EBindAccountState)bindState;
                    bool isRelation = false;
                    switch (bindAccountState)
                    {
                        case EBindAccountState.绑定成功:
                            isRelation = true;
                            break;
                        case EBindAccountState.未绑定:
                        case EBindAccountState.需要验证码:
                        case EBindAccountState.绑定失败:
                        case EBindAccountState.密码错误:
                        case EBindAccountState.次数上限:
                            isRelation = false;
                            break;
                    }
                    Image image = null;
                    string backupPath = FolderManage.GetInstance().GetFolderPath(folder_id, out image);
                    string message = backupPath;
                    SetCtrlLocation(accountType, isRelation, conmmayName, message, image);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("第三方账号绑定状态:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置控件位置
        /// </summary>
        /// <param name="accountType">账户类型</param>
        /// <param name="isRelation">是否已经关联 false：未关联，true：关联</param>
        /// <param name="conmmayName">账户公司名称</param>
        /// <param name="backupPath">文件夹备份路径</param>
        private void SetCtrlLocation(EnumAccountType accountType, bool isRelation, string conmmayName, string backupPath, Image image)
        {
            switch (accountType)
            {
                case EnumAccountType.前程无忧:
                    pnl_qcwy_move.Location = isRelation ? new Point(0, 8) : new Point(0, 16);
                    dui_lb_qcwy.Text = conmmayName;
                    dui_qcwy_backup_path.Text = backupPath;
                    dui_qcwy_backup_path.ToolTip = backupPath;
                    dui_qcwy_pic_backup.Image = image;
                    pic_relation_qcwy.Visible = isRelation;
                    lb_qcwy_backup.Visible = isRelation;
                    btn_dir_qcwy.Visible = isRelation;
                    btn_qcwy.Visible = !isRelation;
                    lb_qcwy_relieve.Visible = isRelation;
                    break;
                case EnumAccountType.智联招聘:
                    pnl_zlzp_move.Location = isRelation ? new Point(0, 8) : new Point(0, 16);
                    dui_lb_zlzp.Text = conmmayName;
                    dui_zlzp_backup_path.Text = backupPath;
                    dui_zlzp_backup_path.ToolTip = backupPath;
                    dui_zlzp_pic_backup.Image = image;
                    pic_relation_zlzp.Visible = isRelation;
                    lb_zlzp_backup.Visible = isRelation;
                    btn_dir_zlzp.Visible = isRelation;
                    btn_zlzp.Visible = !isRelation;
                    lb_zlzp_relieve.Visible = isRelation;
                    break;
                case EnumAccountType.猎聘:
                    pnl_liepin_move.Location = isRelation ? new Point(0, 8) : new Point(0, 16);
                    dui_lb_liepin.Text = conmmayName;
                    dui_liepin_backup_path.Text = backupPath;
                    dui_liepin_backup_path.ToolTip = backupPath;
                    dui_liepin_pic_backup.Image = image;
                    pic_relation_liepin.Visible = isRelation;
                    lb_liepin_backup.Visible = isRelation;
                    btn_dir_lpw.Visible = isRelation;
                    btn_liepin.Visible = !isRelation;
                    lb_liepin_relieve.Visible = isRelation;
                    break;
                case EnumAccountType.中华英才:
                    break;
                case EnumAccountType.万办:
                    pnl_wbtc_move.Location = isRelation ? new Point(0, 8) : new Point(0, 16);
                    dui_lb_wbtc.Text = conmmayName;
                    dui_wbtc_backup_path.Text = backupPath;
                    dui_wbtc_backup_path.ToolTip = backupPath;
                    dui_wbtc_pic_backup.Image = image;
                    pic_relation_wbtc.Visible = isRelation;
                    lb_wbtc_backup.Visible = isRelation;
                    btn_dir_wbtc.Visible = isRelation;
                    btn_wbtc.Visible = !isRelation;
                    lb_wbtc_relieve.Visible = isRelation;
                    break;
            }
            if (isRelation)
            {
                EBindAccountState? accountstate = GetAccountInfo(accountType);
                if (accountstate != null)
                {
                    switch (accountstate.Value)
                    {
                        case EBindAccountState.需要验证码:
                        case EBindAccountState.绑定失败:
                        case EBindAccountState.密码错误:
                        case EBindAccountState.次数上限:
                            if (accountType == EnumAccountType.前程无忧)
                            {
                                lb_qcwy_reload.Visible = true;
                                pic_relation_qcwy.Image = Resources.pic_relation_fail;
                            }
                            else if (accountType == EnumAccountType.智联招聘)
                            {
                                lb_zlzp_reload.Visible = true;
                                pic_relation_zlzp.Image = Resources.pic_relation_fail;
                            }
                            else if (accountType == EnumAccountType.万办)
                            {
                                lb_wbtc_reload.Visible = true;
                                pic_relation_wbtc.Image = Resources.pic_relation_fail;
                            }
                            else if (accountType == EnumAccountType.猎聘)
                            {
                                lb_liepin_reload.Visible = true;
                                pic_relation_liepin.Image = Resources.pic_relation_fail;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 解除列表应用程序鼠标进入事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">EventArgs值</param>
        private void lb_qcwy_relieve_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            lab.Font = new Font("Microsoft YaHei", 12F, FontStyle.Underline, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 解除列表应用程序鼠标离开事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">EventArgs值</param>
        private void lb_qcwy_relieve_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            lab.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 按钮按下事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">EventArgs值</param>
        private void btn_qcwy_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation))
                {
                    base.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                SmButton btn = (SmButton)sender;
                if (btn != null)
                {
                    FolderTreeNode_new oldSelectFolder = null;
                    FrmSelectFolder frmSelectFolder = new FrmSelectFolder();
                    if (frmSelectFolder.ShowDialog(FindForm()) != DialogResult.OK)
                    {
                        frmSelectFolder.Dispose();
                        return;
                    }
                    oldSelectFolder = frmSelectFolder.SelectFolder;
                    frmSelectFolder.Dispose();

                    int type = 1;
                    int.TryParse(btn.Tag.ToString(), out type);
                    RelatedForm frm;
                    switch ((EnumAccountType)type)
                    {
                        case EnumAccountType.前程无忧:
                            QcwyLoginForm form_qcwy = new QcwyLoginForm(this);
                            form_qcwy.SelectFolder = oldSelectFolder;
                            form_qcwy.BindClick += RelieveForm_UnbindClick;
                            if (form_qcwy.ShowDialog(this) == DialogResult.OK)
                            {
                                frm = new RelatedForm();
                                frm.AccountType = EnumAccountType.前程无忧;
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    Dispose();
                                }
                                frm.Dispose();
                            }
                            form_qcwy.Dispose();
                            break;
                        case EnumAccountType.智联招聘:
                            ZlLoginForm form_zlzp = new ZlLoginForm(this);
                            form_zlzp.SelectFolder = oldSelectFolder;
                            form_zlzp.BindClick += RelieveForm_UnbindClick;
                            if (form_zlzp.ShowDialog(this) == DialogResult.OK)
                            {
                                frm = new RelatedForm();
                                frm.AccountType = EnumAccountType.智联招聘;
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    Dispose();
                                }
                                frm.Dispose();
                            }
                            form_zlzp.Dispose();
                            break;
                        case EnumAccountType.猎聘:
                            LpwForm form_liepin = new LpwForm(this);
                            form_liepin.SelectFolder = oldSelectFolder;
                            form_liepin.BindClick += RelieveForm_UnbindClick;
                            if (form_liepin.ShowDialog(this) == DialogResult.OK)
                            {
                                frm = new RelatedForm();
                                frm.AccountType = EnumAccountType.猎聘;
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    Dispose();
                                }
                                frm.Dispose();
                            }
                            form_liepin.Dispose();
                            break;
                        case EnumAccountType.中华英才:
                            break;
                        case EnumAccountType.万办:
                            WbtcForm form_wbtc = new WbtcForm(this);
                            form_wbtc.SelectFolder = oldSelectFolder;
                            form_wbtc.BindClick += RelieveForm_UnbindClick;
                            if (form_wbtc.ShowDialog(this) == DialogResult.OK)
                            {
                                frm = new RelatedForm();
                                frm.AccountType = EnumAccountType.万办;
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    Dispose();
                                }
                                frm.Dispose();
                            }
                            form_wbtc.Dispose();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("第三方账号绑定状态:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 解除关联点击事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">EventArgs值</param>
        private void lb_qcwy_relieve_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinLabel lb = (DSkinLabel)sender;
                if (lb != null)
                {
                    int type = 1;
                    int.TryParse(lb.Tag.ToString(), out type);
                    RelieveForm relieveForm = new RelieveForm(type, this);
                    relieveForm.UnbindClick += new RelieveForm.UnbindClickEventHandler(RelieveForm_UnbindClick);
                    relieveForm.ShowDialog(this);
                    relieveForm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("解除绑定账户点击:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 第三方账号绑定状态
        /// </summary>
        /// <param name="accountType">账户类型(51job, 智联, 猎聘, 中华英才)</param>
        /// <param name="bindState">绑定参数值</param>
        private void RelieveForm_UnbindClick(EnumAccountType accountType, int bindState)
        {
            if (UnbindClick != null)
            {
                UnbindClick(accountType, bindState);
            }
        }

        /// <summary>
        /// 按钮鼠标进入事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">EventArgs值</param>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            SmButton btn = (SmButton)sender;
            btn.DuiBackgroundRender.RenderBorders = false;
        }

        /// <summary>
        /// 按钮鼠标离开事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">EventArgs值</param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            SmButton btn = (SmButton)sender;
            btn.DuiBackgroundRender.BorderType = BorderTypes.Solid;
            btn.DuiBackgroundRender.RenderBorders = true;
        }

        /// <summary>
        /// 升级团队事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">DuiMouseEventArgs值</param>
        private void dui_lb_upgrade_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (UpgradeTeamClick != null)
            {
                UpgradeTeamClick(sender, e);
            }
            this.Close();//关闭
        }

        /// <summary>
        /// 重新绑定账号点击事件
        /// </summary>
        /// <param name="sender">Object值</param>
        /// <param name="e">EventArgs值</param>
        private void lb_qcwy_reload_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation))
                {
                    base.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                DSkinLabel lb = (DSkinLabel)sender;
                if (lb != null)
                {
                    EnumAccountType accountType = (EnumAccountType)Convert.ToInt32(lb.Tag.ToString());
                    if (RebindAccount != null)
                    {
                        ReBindAccountEventArgs args = new ReBindAccountEventArgs(accountType);
                        RebindAccount(lb.Tag.ToString(), args);
                        if (args.blResult)//绑定账号成功的情况下关闭当前窗体
                        {
                            this.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("重新绑定账户点击:\r\n" + ex.ToString());
            }
        }


        /// <summary>
        ///  获取账户绑定信息
        /// </summary>
        /// <param name="_enumAccountType">账户类型</param>
        /// <returns>绑定状态(null:正常绑定状态  EBindAccountState:错误绑定状态)</returns>
        private EBindAccountState? GetAccountInfo(EnumAccountType _enumAccountType)
        {
            EBindAccountState? bindAccountState = null;
            UserInfo userinfo = null;
            var account = ztBLL.GetAccount(UserToken.UserId, (int)_enumAccountType, UserToken.TeamId);
            if (account != null)
            {
                var folderArr = BLL.BLocalFolder.GetInstance().GetChirlFolderList(account.folder_id);
                int folderSendid = 0, folderDownid = 0;
                if (folderArr != null && folderArr.Count > 0)
                {
                    var fold1 = folderArr.Find(p => p.account_type == EnumAccountType.前程无忧.GetHashCode());
                    var fold2 = folderArr.Find(p => p.account_type == EnumAccountType.智联招聘.GetHashCode());
                    folderSendid = fold1 != null ? fold1.serverID : 0;
                    folderDownid = fold2 != null ? fold2.serverID : 0;
                }

                userinfo = new UserInfo
                {
                    uid = UserToken.UserId,
                    Ctname = account.member,
                    UserName = account.account,
                    account = account.account,
                    Psw = account.password,
                    name = account.name,
                    FolderSend = folderSendid,
                    FolderDownload = folderDownid,
                    gid = UserToken.TeamId
                };
            }
            switch (_enumAccountType)
            {
                case EnumAccountType.前程无忧:
                    if (userinfo == null)
                    {
                        return bindAccountState;
                    }
                    WebCrawlerWBLL problemWBLL = new WebCrawlerWBLL();
                    LogInfoW problemLogInW = problemWBLL.GetLogInfoW(userinfo);
                    if (problemLogInW != null)
                    {
                        if (CommonFunc.IsTodayTimeStamp(problemLogInW.date))
                        {
                            if (problemLogInW.fail_times != 0)
                            {
                                bindAccountState = EBindAccountState.需要验证码;
                            }
                        }
                    }
                    break;
                case EnumAccountType.智联招聘:
                    if (userinfo == null)
                    {
                        return bindAccountState;
                    }
                    WebCrawlerZBLL problemZBLL = new WebCrawlerZBLL();
                    LogInfoZ problemLogInZ = problemZBLL.GetLogInfoZ(userinfo);
                    if (problemLogInZ != null)
                    {
                        if (CommonFunc.IsTodayTimeStamp(problemLogInZ.date))
                        {
                            if (problemLogInZ.fail_times != 0)
                            {
                                bindAccountState = EBindAccountState.需要验证码;
                            }
                        }
                    }
                    break;
                case EnumAccountType.万办:
                    if (userinfo == null)
                    {
                        return bindAccountState;
                    }
                    WebCrawlerTBLL problemTBLL = new WebCrawlerTBLL();
                    LogInfoT problemLogInT = problemTBLL.GetLogInfoT(userinfo);
                    if (problemLogInT != null)
                    {
                        var date = DateTime.Now;
                        if (CommonFunc.IsTodayTimeStamp(problemLogInT.date))
                        {
                            if (problemLogInT.fail_times != 0)
                            {
                                bindAccountState = EBindAccountState.需要验证码;
                            }
                        }
                    }
                    break;
                case EnumAccountType.猎聘:
                    if (userinfo == null)
                    {
                        return bindAccountState;
                    }
                    WebCrawlerPBLL problemPBLL = new WebCrawlerPBLL();
                    LogInfoP problemLogInP = problemPBLL.GetLogInfoP(userinfo);
                    if (problemLogInP != null)
                    {
                        var date = DateTime.Now;
                        if (EVLAVAN.HR.WebCrawler.Core.CommonFunc.IsTodayTimeStamp(problemLogInP.date))
                        {
                            if (problemLogInP.fail_times != 0)
                            {
                                bindAccountState = EBindAccountState.需要验证码;
                            }
                        }
                    }
                    break;
                case EnumAccountType.中华英才:
                    break;
            }

            return bindAccountState;
        }

        #region 设置账号选择文件夹

        private void btn_dir_qcwy_Click(object sender, EventArgs e)
        {
            try
            {
                SmButton btn = (SmButton)sender;
                if (btn != null)
                {
                    int type = 1;
                    int.TryParse(btn.Tag.ToString(), out type);
                    EnumAccountType accountType = (EnumAccountType)type;
                    SetDir(accountType);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("设置账户的文件夹点击:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置账号文件夹目录
        /// </summary>
        /// <param name="accountType"></param>
        private void SetDir(EnumAccountType accountType)
        {
            Zp_accountBLL ztBLL = new Zp_accountBLL();
            Zp_account accountInfo = ztBLL.GetAccount(UserToken.UserId, (int)accountType, UserToken.TeamId);
            string oldFolderClientId = string.Empty;
            if (accountInfo != null)
            {
                MLocalFolder tmpLocalFolder = BLL.BLocalFolder.GetInstance().QueryById(accountInfo.folder_id);
                oldFolderClientId = tmpLocalFolder != null ? tmpLocalFolder.client_id : string.Empty;
            }
            FolderTreeNode_new oldSelectFolder = new FolderTreeNode_new() { id = oldFolderClientId };

            MLocalFolder oriLocalFolder = BLL.BLocalFolder.GetInstance().QueryById(oldFolderClientId);

            FrmSelectFolder frmSelectFolder = new FrmSelectFolder();
            frmSelectFolder.SelectFolder = oldSelectFolder;
            frmSelectFolder.OkButtonClick += (ojb, e) =>
            {
                frmSelectFolder.SetOkButton(false, "正在切换文件夹中...");
                Task.Factory.StartNew(() =>
                {
                    if (accountInfo != null)
                    {
                        int serverFolderId = frmSelectFolder.SelectFolder != null ? BLL.BLocalFolder.GetInstance().GetServerId(frmSelectFolder.SelectFolder.folderId) : 0;
                        var job = WebApi.CurrentSwitchFolder((int)accountType, accountInfo.account, accountInfo.member, accountInfo.password, serverFolderId.ToString(), accountInfo.name);
                        if (job["success"] != null && job["success"].Value<bool>())
                        {
                            int sourceId = CommonOpt.GetSourId(accountType);
                            EVLAVAN.HR.BLL.UserChannelBLL userChannelBLL = new UserChannelBLL();
                            EVLAVAN.HR.Model.MUserChannel userChannelModel = userChannelBLL.QueryBySourceId(sourceId);
                            if (userChannelModel != null)
                            {
                                userChannelModel.folder_id = serverFolderId;
                                userChannelBLL.Update(userChannelModel);
                            }
                            if (!this.IsHandleCreated)
                            {
                                return;
                            }
                            this.Invoke(new MethodInvoker(() =>
                            {
                                var folderList = EVLAVAN.HR.Common.Config.JSONStringToList<MLocalFolder>(job["data"].ToString());
                                if (folderList != null && folderList.Count > 0)
                                {
                                    int deliverFolderId = folderList.Find(p => p.account_type == EnumAccountType.前程无忧.GetHashCode()).serverID;
                                    int downloadFolderId = folderList.Find(p => p.account_type == EnumAccountType.智联招聘.GetHashCode()).serverID;
                                    EVLAVAN.HR.Main.Common.FolderManage.GetInstance().BindAccountCreateFolder(serverFolderId, folderList);
                                    BindAccountSuccess(deliverFolderId, downloadFolderId, serverFolderId, (int)accountType);

                                    MLocalFolder selectFolder = EVLAVAN.HR.BLL.BLocalFolder.GetInstance().QueryById(serverFolderId);
                                    if (selectFolder != null)
                                    {
                                        if (selectFolder.type == (int)EnumFolderType.个人目录 && oriLocalFolder.type == (int)EnumFolderType.个人目录)
                                        {
                                            EVLAVAN.HR.Main.Common.FolderManage.GetInstance().UpdatePersonalFolder(new List<int> { EVLAVAN.HR.Main.Common.FolderManage.GetInstance().SelectUid });
                                        }
                                        else if (selectFolder.type == (int)EnumFolderType.团队目录 && oriLocalFolder.type == (int)EnumFolderType.团队目录)
                                        {
                                            EVLAVAN.HR.Main.Common.FolderManage.GetInstance().UpdateShareDir();
                                        }
                                        else
                                        {
                                            EVLAVAN.HR.Main.Common.FolderManage.GetInstance().UpdatePersonalFolder(new List<int> { EVLAVAN.HR.Main.Common.FolderManage.GetInstance().SelectUid });
                                            EVLAVAN.HR.Main.Common.FolderManage.GetInstance().UpdateShareDir();
                                        }
                                    }
                                    frmSelectFolder.DialogResult = DialogResult.OK;

                                    ThridAccountBind(accountType, 0);
                                }
                            }));
                        }
                    }
                });

            };
            frmSelectFolder.ShowDialog(this.FindForm());
            frmSelectFolder.Dispose();
        }

        private void BindAccountSuccess(int deliverFolderId, int downloadFolderId, int serverFolderId, int type)
        {
            EnumAccountType accountType = (EnumAccountType)type;
            int sourceId = CommonOpt.GetSourId(accountType);
            Zp_accountBLL ztBLL = new Zp_accountBLL();
            //修改账户文件夹
            if (ztBLL.IsExist(UserToken.UserId, type, UserToken.TeamId))
            {
                ztBLL.Update(UserToken.UserId, type, UserToken.TeamId, serverFolderId);
            }
            Zp_account account = StaticData.list_Account.Where(p => p.uid == UserToken.UserId && p.gid == UserToken.TeamId && p.type == type).FirstOrDefault();
            if (account != null)
            {
                account.folder_id = serverFolderId;
            }
            EVLAVAN.HR.Main.Common.IpcApi.SetFolderId(
                               (EnumSource)sourceId,
                               deliverFolderId, downloadFolderId);

            ShowSuccess("账户文件夹修改成功", false);
        }

        #endregion 设置账号选择文件夹

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChannelAcccount));
            this.pnl_top = new DSkinNewPanel();
            this.dSkinPictureBox26 = new DSkinPictureBox();
            this.dSkinLabel2 = new DSkinLabel();
            this.dui_lb_left = new DuiLabel();
            this.dui_lb_upgrade = new DuiLabel();
            this.dui_lb_right = new DuiLabel();
            this.dSkinLabel1 = new DSkinLabel();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.pnl_content = new DSkinNewPanel();
            this.dSkinPanel3 = new DSkinPanel();
            this.btn_liepin = new SmButton();
            this.lb_liepin_reload = new DSkinLabel();
            this.pnl_liepin_move = new DSkinPanel();
            this.btn_dir_lpw = new SmButton();
            this.lb_liepin_backup = new DSkinLabel();
            this.dui_liepin_pic_backup = new DuiPictureBox();
            this.dui_liepin_backup_path = new DuiLabel();
            this.pic_relation_liepin = new DSkinPictureBox();
            this.lb_liepin = new DSkinLabel();
            this.duiLabel7 = new DuiLabel();
            this.dui_lb_liepin = new DuiLabel();
            this.pic_liepin = new DSkinPictureBox();
            this.lb_liepin_relieve = new DSkinLabel();
            this.dSkinPanel2 = new DSkinPanel();
            this.btn_wbtc = new SmButton();
            this.lb_wbtc_reload = new DSkinLabel();
            this.pnl_wbtc_move = new DSkinPanel();
            this.btn_dir_wbtc = new SmButton();
            this.lb_wbtc_backup = new DSkinLabel();
            this.dui_wbtc_pic_backup = new DuiPictureBox();
            this.dui_wbtc_backup_path = new DuiLabel();
            this.pic_relation_wbtc = new DSkinPictureBox();
            this.lb_wbtc = new DSkinLabel();
            this.duiLabel5 = new DuiLabel();
            this.dui_lb_wbtc = new DuiLabel();
            this.pic_wbtc = new DSkinPictureBox();
            this.pic_line_wbtc = new DSkinPictureBox();
            this.lb_wbtc_relieve = new DSkinLabel();
            this.dSkinPanel1 = new DSkinPanel();
            this.btn_zlzp = new SmButton();
            this.lb_zlzp_reload = new DSkinLabel();
            this.pnl_zlzp_move = new DSkinPanel();
            this.btn_dir_zlzp = new SmButton();
            this.lb_zlzp_backup = new DSkinLabel();
            this.dui_zlzp_pic_backup = new DuiPictureBox();
            this.dui_zlzp_backup_path = new DuiLabel();
            this.pic_relation_zlzp = new DSkinPictureBox();
            this.pic_zlzp = new DSkinPictureBox();
            this.lb_zlzp = new DSkinLabel();
            this.lb_zlzp_info = new DuiLabel();
            this.dui_lb_zlzp = new DuiLabel();
            this.pic_line_zlzp = new DSkinPictureBox();
            this.lb_zlzp_relieve = new DSkinLabel();
            this.pnl_qcwy = new DSkinPanel();
            this.btn_qcwy = new SmButton();
            this.lb_qcwy_reload = new DSkinLabel();
            this.pnl_qcwy_move = new DSkinPanel();
            this.btn_dir_qcwy = new SmButton();
            this.lb_qcwy_backup = new DSkinLabel();
            this.dui_qcwy_pic_backup = new DuiPictureBox();
            this.dui_qcwy_backup_path = new DuiLabel();
            this.pic_relation_qcwy = new DSkinPictureBox();
            this.lb_qcwy = new DSkinLabel();
            this.duiLabel1 = new DuiLabel();
            this.dui_lb_qcwy = new DuiLabel();
            this.pic_qcwy = new DSkinPictureBox();
            this.pic_line_qcwy = new DSkinPictureBox();
            this.lb_qcwy_relieve = new DSkinLabel();
            this.pnl_top.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.pnl_liepin_move.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pnl_wbtc_move.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_zlzp_move.SuspendLayout();
            this.pnl_qcwy.SuspendLayout();
            this.pnl_qcwy_move.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.dSkinPictureBox26);
            this.pnl_top.Controls.Add(this.dSkinLabel2);
            this.pnl_top.Controls.Add(this.dSkinLabel1);
            this.pnl_top.Controls.Add(this.dSkinPictureBox1);
            this.pnl_top.Location = new System.Drawing.Point(0, 41);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(560, 73);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "";
            // 
            // dSkinPictureBox26
            // 
            this.dSkinPictureBox26.Image = Resources.ic_dotted_line_2x;
            this.dSkinPictureBox26.Images = new System.Drawing.Image[] { Resources.ic_dotted_line_2x };
            this.dSkinPictureBox26.Location = new System.Drawing.Point(31, 72);
            this.dSkinPictureBox26.Name = "dSkinPictureBox26";
            this.dSkinPictureBox26.Size = new System.Drawing.Size(500, 1);
            this.dSkinPictureBox26.TabIndex = 94;
            this.dSkinPictureBox26.Text = "dSkinPictureBox26";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.DUIControls.Add(this.dui_lb_left);
            this.dSkinLabel2.DUIControls.Add(this.dui_lb_upgrade);
            this.dSkinLabel2.DUIControls.Add(this.dui_lb_right);
            this.dSkinLabel2.Location = new System.Drawing.Point(89, 36);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(351, 18);
            this.dSkinLabel2.TabIndex = 5;
            // 
            // dui_lb_left
            // 
            this.dui_lb_left.AutoSize = true;
            this.dui_lb_left.DesignModeCanResize = false;
            this.dui_lb_left.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_left.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_lb_left.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_left.Name = "dui_lb_left";
            this.dui_lb_left.Size = new System.Drawing.Size(9, 18);
            this.dui_lb_left.Text = "【";
            // 
            // dui_lb_upgrade
            // 
            this.dui_lb_upgrade.AutoSize = true;
            this.dui_lb_upgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_upgrade.DesignModeCanResize = false;
            this.dui_lb_upgrade.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_upgrade.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_lb_upgrade.Location = new System.Drawing.Point(8, 0);
            this.dui_lb_upgrade.Name = "dui_lb_upgrade";
            this.dui_lb_upgrade.Size = new System.Drawing.Size(103, 18);
            this.dui_lb_upgrade.Text = "升级团队";
            this.dui_lb_upgrade.MouseClick += new System.EventHandler<DuiMouseEventArgs>(this.dui_lb_upgrade_MouseClick);
            // 
            // dui_lb_right
            // 
            this.dui_lb_right.AutoSize = true;
            this.dui_lb_right.DesignModeCanResize = false;
            this.dui_lb_right.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_right.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_lb_right.Location = new System.Drawing.Point(103, 0);
            this.dui_lb_right.Name = "dui_lb_right";
            this.dui_lb_right.Size = new System.Drawing.Size(165, 18);
            this.dui_lb_right.Text = "】可关联更多渠道账号";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(89, 16);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(351, 18);
            this.dSkinLabel1.TabIndex = 4;
            this.dSkinLabel1.Text = "关联招聘渠道账号";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = Resources.ic_channel;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(30, 19);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(47, 33);
            this.dSkinPictureBox1.TabIndex = 3;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.dSkinPanel3);
            this.pnl_content.Controls.Add(this.dSkinPanel2);
            this.pnl_content.Controls.Add(this.dSkinPanel1);
            this.pnl_content.Controls.Add(this.pnl_qcwy);
            this.pnl_content.Location = new System.Drawing.Point(0, 115);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.Size = new System.Drawing.Size(560, 285);
            this.pnl_content.TabIndex = 1;
            this.pnl_content.Text = "";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.btn_liepin);
            this.dSkinPanel3.Controls.Add(this.lb_liepin_reload);
            this.dSkinPanel3.Controls.Add(this.pnl_liepin_move);
            this.dSkinPanel3.Controls.Add(this.lb_liepin_relieve);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 204);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(560, 68);
            this.dSkinPanel3.TabIndex = 6;
            this.dSkinPanel3.Text = "dSkinPanel1";
            // 
            // btn_liepin
            // 
            this.btn_liepin.AdaptImage = true;
            this.btn_liepin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_liepin.BaseColor = System.Drawing.Color.Empty;
            this.btn_liepin.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_liepin.Borders.AllWidth = 0;
            this.btn_liepin.Borders.BottomWidth = 0;
            this.btn_liepin.Borders.LeftWidth = 0;
            this.btn_liepin.Borders.RightWidth = 0;
            this.btn_liepin.Borders.TopWidth = 0;
            this.btn_liepin.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_liepin.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_liepin.ButtonBorderPenHov = null;
            this.btn_liepin.ButtonBorderWidth = 0;
            this.btn_liepin.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_liepin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_liepin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_liepin.DisIcon = null;
            this.btn_liepin.DisImage = null;
            this.btn_liepin.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_liepin.DuiBackgroundRender.BorderType = BorderTypes.Solid;
            this.btn_liepin.DuiBackgroundRender.Radius = 4;
            this.btn_liepin.DuiBackgroundRender.RenderBorders = true;
            this.btn_liepin.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_liepin.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_liepin.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_liepin.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_liepin.HoverIcon = Resources.ic_link_hov2;
            this.btn_liepin.HoverImage = null;
            this.btn_liepin.HoverIsShowButtonBorder = false;
            this.btn_liepin.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_liepin.HoverTextColor = System.Drawing.Color.White;
            this.btn_liepin.Icon = Resources.ic_link_hov;
            this.btn_liepin.IconLocationType = 1;
            this.btn_liepin.IconPadding = 13;
            this.btn_liepin.IconTopPadding = 5;
            this.btn_liepin.IconToTextPadding = 0;
            this.btn_liepin.IsAutoCreatButtonBorderPenNor = false;
            this.btn_liepin.IsDrawText = false;
            this.btn_liepin.IsIconLeftToRight = true;
            this.btn_liepin.IsShowText = true;
            this.btn_liepin.Location = new System.Drawing.Point(419, 21);
            this.btn_liepin.Name = "btn_liepin";
            this.btn_liepin.NormalImage = null;
            this.btn_liepin.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_liepin.PressedIcon = Resources.ic_link_hov2;
            this.btn_liepin.PressedImage = null;
            this.btn_liepin.PressedTextColor = System.Drawing.Color.White;
            this.btn_liepin.Radius = 4;
            this.btn_liepin.ShowButtonBorder = false;
            this.btn_liepin.Size = new System.Drawing.Size(100, 26);
            this.btn_liepin.TabIndex = 142;
            this.btn_liepin.Tag = "3";
            this.btn_liepin.Text = "关联账号";
            this.btn_liepin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_liepin.TextPadding = 0;
            this.btn_liepin.Click += new System.EventHandler(this.btn_qcwy_Click);
            this.btn_liepin.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_liepin.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lb_liepin_reload
            // 
            this.lb_liepin_reload.AutoSize = false;
            this.lb_liepin_reload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_liepin_reload.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_liepin_reload.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_liepin_reload.Location = new System.Drawing.Point(416, 26);
            this.lb_liepin_reload.Name = "lb_liepin_reload";
            this.lb_liepin_reload.Size = new System.Drawing.Size(52, 16);
            this.lb_liepin_reload.TabIndex = 151;
            this.lb_liepin_reload.Tag = "3";
            this.lb_liepin_reload.Text = "重新绑定";
            this.lb_liepin_reload.Visible = false;
            this.lb_liepin_reload.Click += new System.EventHandler(this.lb_qcwy_reload_Click);
            this.lb_liepin_reload.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_liepin_reload.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // pnl_liepin_move
            // 
            this.pnl_liepin_move.BackColor = System.Drawing.Color.Transparent;
            this.pnl_liepin_move.Controls.Add(this.btn_dir_lpw);
            this.pnl_liepin_move.Controls.Add(this.lb_liepin_backup);
            this.pnl_liepin_move.Controls.Add(this.pic_relation_liepin);
            this.pnl_liepin_move.Controls.Add(this.lb_liepin);
            this.pnl_liepin_move.Controls.Add(this.pic_liepin);
            this.pnl_liepin_move.Location = new System.Drawing.Point(0, 16);
            this.pnl_liepin_move.Name = "pnl_liepin_move";
            this.pnl_liepin_move.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_liepin_move.RightBottom")));
            this.pnl_liepin_move.Size = new System.Drawing.Size(410, 52);
            this.pnl_liepin_move.TabIndex = 144;
            this.pnl_liepin_move.Text = "";
            // 
            // btn_dir_lpw
            // 
            this.btn_dir_lpw.BaseColor = System.Drawing.Color.Empty;
            this.btn_dir_lpw.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_dir_lpw.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_lpw.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_dir_lpw.ButtonBorderPenHov = null;
            this.btn_dir_lpw.ButtonBorderWidth = 1;
            this.btn_dir_lpw.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_dir_lpw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dir_lpw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_dir_lpw.DisIcon = null;
            this.btn_dir_lpw.DisImage = null;
            this.btn_dir_lpw.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_dir_lpw.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_dir_lpw.HoverColor = System.Drawing.Color.Empty;
            this.btn_dir_lpw.HoverIcon = null;
            this.btn_dir_lpw.HoverImage = Resources.pic_change_dir_hov;
            this.btn_dir_lpw.HoverIsShowButtonBorder = false;
            this.btn_dir_lpw.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_lpw.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_dir_lpw.Icon = null;
            this.btn_dir_lpw.IconLocationType = 1;
            this.btn_dir_lpw.IconPadding = 0;
            this.btn_dir_lpw.IconTopPadding = 5;
            this.btn_dir_lpw.IconToTextPadding = 0;
            this.btn_dir_lpw.IsAutoCreatButtonBorderPenNor = false;
            this.btn_dir_lpw.IsIconLeftToRight = true;
            this.btn_dir_lpw.IsShowText = true;
            this.btn_dir_lpw.Location = new System.Drawing.Point(266, 31);
            this.btn_dir_lpw.Name = "btn_dir_lpw";
            this.btn_dir_lpw.NormalImage = Resources.pic_change_dir_nor;
            this.btn_dir_lpw.PressColor = System.Drawing.Color.Empty;
            this.btn_dir_lpw.PressedIcon = null;
            this.btn_dir_lpw.PressedImage = Resources.pic_change_dir_hov;
            this.btn_dir_lpw.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_dir_lpw.Radius = 10;
            this.btn_dir_lpw.ShowButtonBorder = false;
            this.btn_dir_lpw.Size = new System.Drawing.Size(16, 16);
            this.btn_dir_lpw.TabIndex = 150;
            this.btn_dir_lpw.Tag = "3";
            this.btn_dir_lpw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_dir_lpw.TextPadding = 0;
            this.btn_dir_lpw.Click += new System.EventHandler(this.btn_dir_qcwy_Click);
            // 
            // lb_liepin_backup
            // 
            this.lb_liepin_backup.AutoSize = false;
            this.lb_liepin_backup.DUIControls.Add(this.dui_liepin_pic_backup);
            this.lb_liepin_backup.DUIControls.Add(this.dui_liepin_backup_path);
            this.lb_liepin_backup.Location = new System.Drawing.Point(40, 30);
            this.lb_liepin_backup.Name = "lb_liepin_backup";
            this.lb_liepin_backup.Size = new System.Drawing.Size(218, 18);
            this.lb_liepin_backup.TabIndex = 149;
            this.lb_liepin_backup.Visible = false;
            // 
            // dui_liepin_pic_backup
            // 
            this.dui_liepin_pic_backup.AutoSize = false;
            this.dui_liepin_pic_backup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_liepin_pic_backup.Image = Resources.pic_folder_nor;
            this.dui_liepin_pic_backup.Images = new System.Drawing.Image[] { Resources.pic_folder_nor };
            this.dui_liepin_pic_backup.Location = new System.Drawing.Point(0, 0);
            this.dui_liepin_pic_backup.Name = "dui_liepin_pic_backup";
            this.dui_liepin_pic_backup.Size = new System.Drawing.Size(16, 16);
            this.dui_liepin_pic_backup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_liepin_backup_path
            // 
            this.dui_liepin_backup_path.AutoEllipsis = true;
            this.dui_liepin_backup_path.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_liepin_backup_path.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_liepin_backup_path.Location = new System.Drawing.Point(18, 0);
            this.dui_liepin_backup_path.Name = "dui_liepin_backup_path";
            this.dui_liepin_backup_path.Size = new System.Drawing.Size(200, 18);
            this.dui_liepin_backup_path.Text = "(账户备份文件夹)";
            // 
            // pic_relation_liepin
            // 
            this.pic_relation_liepin.Image = Resources.pic_relation;
            this.pic_relation_liepin.Images = new System.Drawing.Image[] { Resources.pic_relation };
            this.pic_relation_liepin.Location = new System.Drawing.Point(25, 16);
            this.pic_relation_liepin.Name = "pic_relation_liepin";
            this.pic_relation_liepin.Size = new System.Drawing.Size(11, 23);
            this.pic_relation_liepin.TabIndex = 148;
            this.pic_relation_liepin.Text = "";
            this.pic_relation_liepin.Visible = false;
            // 
            // lb_liepin
            // 
            this.lb_liepin.AutoSize = false;
            this.lb_liepin.DUIControls.Add(this.duiLabel7);
            this.lb_liepin.DUIControls.Add(this.dui_lb_liepin);
            this.lb_liepin.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_liepin.Location = new System.Drawing.Point(60, 5);
            this.lb_liepin.Name = "lb_liepin";
            this.lb_liepin.Size = new System.Drawing.Size(340, 22);
            this.lb_liepin.TabIndex = 104;
            // 
            // duiLabel7
            // 
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel7.Location = new System.Drawing.Point(0, 0);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(48, 21);
            this.duiLabel7.Text = "猎聘";
            // 
            // dui_lb_liepin
            // 
            this.dui_lb_liepin.AutoSize = true;
            this.dui_lb_liepin.DesignModeCanResize = false;
            this.dui_lb_liepin.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_liepin.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_lb_liepin.Location = new System.Drawing.Point(47, 0);
            this.dui_lb_liepin.Name = "dui_lb_liepin";
            this.dui_lb_liepin.Size = new System.Drawing.Size(2, 19);
            // 
            // pic_liepin
            // 
            this.pic_liepin.Image = Resources.ic_liepin_ico;
            this.pic_liepin.Images = new System.Drawing.Image[] { Resources.ic_liepin_ico };
            this.pic_liepin.Location = new System.Drawing.Point(40, 8);
            this.pic_liepin.Name = "pic_liepin";
            this.pic_liepin.Size = new System.Drawing.Size(18, 18);
            this.pic_liepin.TabIndex = 103;
            this.pic_liepin.Text = "";
            // 
            // lb_liepin_relieve
            // 
            this.lb_liepin_relieve.AutoSize = false;
            this.lb_liepin_relieve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_liepin_relieve.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_liepin_relieve.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_liepin_relieve.Location = new System.Drawing.Point(482, 26);
            this.lb_liepin_relieve.Name = "lb_liepin_relieve";
            this.lb_liepin_relieve.Size = new System.Drawing.Size(52, 16);
            this.lb_liepin_relieve.TabIndex = 143;
            this.lb_liepin_relieve.Tag = "3";
            this.lb_liepin_relieve.Text = "解除关联";
            this.lb_liepin_relieve.Click += new System.EventHandler(this.lb_qcwy_relieve_Click);
            this.lb_liepin_relieve.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_liepin_relieve.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.btn_wbtc);
            this.dSkinPanel2.Controls.Add(this.lb_wbtc_reload);
            this.dSkinPanel2.Controls.Add(this.pnl_wbtc_move);
            this.dSkinPanel2.Controls.Add(this.pic_line_wbtc);
            this.dSkinPanel2.Controls.Add(this.lb_wbtc_relieve);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 136);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 68);
            this.dSkinPanel2.TabIndex = 5;
            this.dSkinPanel2.Text = "dSkinPanel1";
            // 
            // btn_wbtc
            // 
            this.btn_wbtc.AdaptImage = true;
            this.btn_wbtc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_wbtc.BaseColor = System.Drawing.Color.Empty;
            this.btn_wbtc.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_wbtc.Borders.AllWidth = 0;
            this.btn_wbtc.Borders.BottomWidth = 0;
            this.btn_wbtc.Borders.LeftWidth = 0;
            this.btn_wbtc.Borders.RightWidth = 0;
            this.btn_wbtc.Borders.TopWidth = 0;
            this.btn_wbtc.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_wbtc.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_wbtc.ButtonBorderPenHov = null;
            this.btn_wbtc.ButtonBorderWidth = 0;
            this.btn_wbtc.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_wbtc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wbtc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_wbtc.DisIcon = null;
            this.btn_wbtc.DisImage = null;
            this.btn_wbtc.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_wbtc.DuiBackgroundRender.BorderType = BorderTypes.Solid;
            this.btn_wbtc.DuiBackgroundRender.Radius = 4;
            this.btn_wbtc.DuiBackgroundRender.RenderBorders = true;
            this.btn_wbtc.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_wbtc.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_wbtc.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_wbtc.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_wbtc.HoverIcon = Resources.ic_link_hov2;
            this.btn_wbtc.HoverImage = null;
            this.btn_wbtc.HoverIsShowButtonBorder = false;
            this.btn_wbtc.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_wbtc.HoverTextColor = System.Drawing.Color.White;
            this.btn_wbtc.Icon = Resources.ic_link_hov;
            this.btn_wbtc.IconLocationType = 1;
            this.btn_wbtc.IconPadding = 13;
            this.btn_wbtc.IconTopPadding = 5;
            this.btn_wbtc.IconToTextPadding = 0;
            this.btn_wbtc.IsAutoCreatButtonBorderPenNor = false;
            this.btn_wbtc.IsDrawText = false;
            this.btn_wbtc.IsIconLeftToRight = true;
            this.btn_wbtc.IsShowText = true;
            this.btn_wbtc.Location = new System.Drawing.Point(419, 21);
            this.btn_wbtc.Name = "btn_wbtc";
            this.btn_wbtc.NormalImage = null;
            this.btn_wbtc.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_wbtc.PressedIcon = Resources.ic_link_hov2;
            this.btn_wbtc.PressedImage = null;
            this.btn_wbtc.PressedTextColor = System.Drawing.Color.White;
            this.btn_wbtc.Radius = 4;
            this.btn_wbtc.ShowButtonBorder = false;
            this.btn_wbtc.Size = new System.Drawing.Size(100, 26);
            this.btn_wbtc.TabIndex = 142;
            this.btn_wbtc.Tag = "5";
            this.btn_wbtc.Text = "关联账号";
            this.btn_wbtc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_wbtc.TextPadding = 0;
            this.btn_wbtc.Click += new System.EventHandler(this.btn_qcwy_Click);
            this.btn_wbtc.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_wbtc.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lb_wbtc_reload
            // 
            this.lb_wbtc_reload.AutoSize = false;
            this.lb_wbtc_reload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_wbtc_reload.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_wbtc_reload.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_wbtc_reload.Location = new System.Drawing.Point(416, 26);
            this.lb_wbtc_reload.Name = "lb_wbtc_reload";
            this.lb_wbtc_reload.Size = new System.Drawing.Size(52, 16);
            this.lb_wbtc_reload.TabIndex = 150;
            this.lb_wbtc_reload.Tag = "5";
            this.lb_wbtc_reload.Text = "重新绑定";
            this.lb_wbtc_reload.Visible = false;
            this.lb_wbtc_reload.Click += new System.EventHandler(this.lb_qcwy_reload_Click);
            this.lb_wbtc_reload.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_wbtc_reload.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // pnl_wbtc_move
            // 
            this.pnl_wbtc_move.BackColor = System.Drawing.Color.Transparent;
            this.pnl_wbtc_move.Controls.Add(this.btn_dir_wbtc);
            this.pnl_wbtc_move.Controls.Add(this.lb_wbtc_backup);
            this.pnl_wbtc_move.Controls.Add(this.pic_relation_wbtc);
            this.pnl_wbtc_move.Controls.Add(this.lb_wbtc);
            this.pnl_wbtc_move.Controls.Add(this.pic_wbtc);
            this.pnl_wbtc_move.Location = new System.Drawing.Point(0, 16);
            this.pnl_wbtc_move.Name = "pnl_wbtc_move";
            this.pnl_wbtc_move.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_wbtc_move.RightBottom")));
            this.pnl_wbtc_move.Size = new System.Drawing.Size(410, 52);
            this.pnl_wbtc_move.TabIndex = 145;
            this.pnl_wbtc_move.Text = "";
            // 
            // btn_dir_wbtc
            // 
            this.btn_dir_wbtc.BaseColor = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.ButtonBorderPenHov = null;
            this.btn_dir_wbtc.ButtonBorderWidth = 1;
            this.btn_dir_wbtc.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_dir_wbtc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dir_wbtc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_dir_wbtc.DisIcon = null;
            this.btn_dir_wbtc.DisImage = null;
            this.btn_dir_wbtc.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_dir_wbtc.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.HoverColor = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.HoverIcon = null;
            this.btn_dir_wbtc.HoverImage = Resources.pic_change_dir_hov;
            this.btn_dir_wbtc.HoverIsShowButtonBorder = false;
            this.btn_dir_wbtc.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.Icon = null;
            this.btn_dir_wbtc.IconLocationType = 1;
            this.btn_dir_wbtc.IconPadding = 0;
            this.btn_dir_wbtc.IconTopPadding = 5;
            this.btn_dir_wbtc.IconToTextPadding = 0;
            this.btn_dir_wbtc.IsAutoCreatButtonBorderPenNor = false;
            this.btn_dir_wbtc.IsIconLeftToRight = true;
            this.btn_dir_wbtc.IsShowText = true;
            this.btn_dir_wbtc.Location = new System.Drawing.Point(266, 31);
            this.btn_dir_wbtc.Name = "btn_dir_wbtc";
            this.btn_dir_wbtc.NormalImage = Resources.pic_change_dir_nor;
            this.btn_dir_wbtc.PressColor = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.PressedIcon = null;
            this.btn_dir_wbtc.PressedImage = Resources.pic_change_dir_hov;
            this.btn_dir_wbtc.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_dir_wbtc.Radius = 10;
            this.btn_dir_wbtc.ShowButtonBorder = false;
            this.btn_dir_wbtc.Size = new System.Drawing.Size(16, 16);
            this.btn_dir_wbtc.TabIndex = 149;
            this.btn_dir_wbtc.Tag = "5";
            this.btn_dir_wbtc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_dir_wbtc.TextPadding = 0;
            this.btn_dir_wbtc.Click += new System.EventHandler(this.btn_dir_qcwy_Click);
            // 
            // lb_wbtc_backup
            // 
            this.lb_wbtc_backup.AutoSize = false;
            this.lb_wbtc_backup.DUIControls.Add(this.dui_wbtc_pic_backup);
            this.lb_wbtc_backup.DUIControls.Add(this.dui_wbtc_backup_path);
            this.lb_wbtc_backup.Location = new System.Drawing.Point(40, 30);
            this.lb_wbtc_backup.Name = "lb_wbtc_backup";
            this.lb_wbtc_backup.Size = new System.Drawing.Size(218, 18);
            this.lb_wbtc_backup.TabIndex = 148;
            this.lb_wbtc_backup.Visible = false;
            // 
            // dui_wbtc_pic_backup
            // 
            this.dui_wbtc_pic_backup.AutoSize = false;
            this.dui_wbtc_pic_backup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_wbtc_pic_backup.Image = Resources.pic_folder_nor;
            this.dui_wbtc_pic_backup.Images = new System.Drawing.Image[] { Resources.pic_folder_nor };
            this.dui_wbtc_pic_backup.Location = new System.Drawing.Point(0, 0);
            this.dui_wbtc_pic_backup.Name = "dui_wbtc_pic_backup";
            this.dui_wbtc_pic_backup.Size = new System.Drawing.Size(16, 16);
            this.dui_wbtc_pic_backup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_wbtc_backup_path
            // 
            this.dui_wbtc_backup_path.AutoEllipsis = true;
            this.dui_wbtc_backup_path.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_wbtc_backup_path.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_wbtc_backup_path.Location = new System.Drawing.Point(18, 0);
            this.dui_wbtc_backup_path.Name = "dui_wbtc_backup_path";
            this.dui_wbtc_backup_path.Size = new System.Drawing.Size(200, 18);
            this.dui_wbtc_backup_path.Text = "(账户备份文件夹)";
            // 
            // pic_relation_wbtc
            // 
            this.pic_relation_wbtc.Image = Resources.pic_relation;
            this.pic_relation_wbtc.Images = new System.Drawing.Image[] { Resources.pic_relation };
            this.pic_relation_wbtc.Location = new System.Drawing.Point(25, 16);
            this.pic_relation_wbtc.Name = "pic_relation_wbtc";
            this.pic_relation_wbtc.Size = new System.Drawing.Size(11, 23);
            this.pic_relation_wbtc.TabIndex = 147;
            this.pic_relation_wbtc.Text = "";
            this.pic_relation_wbtc.Visible = false;
            // 
            // lb_wbtc
            // 
            this.lb_wbtc.AutoSize = false;
            this.lb_wbtc.DUIControls.Add(this.duiLabel5);
            this.lb_wbtc.DUIControls.Add(this.dui_lb_wbtc);
            this.lb_wbtc.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_wbtc.Location = new System.Drawing.Point(60, 4);
            this.lb_wbtc.Name = "lb_wbtc";
            this.lb_wbtc.Size = new System.Drawing.Size(340, 22);
            this.lb_wbtc.TabIndex = 104;
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel5.Location = new System.Drawing.Point(1, 0);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(51, 21);
            this.duiLabel5.Text = "万办";
            // 
            // dui_lb_wbtc
            // 
            this.dui_lb_wbtc.AutoSize = true;
            this.dui_lb_wbtc.DesignModeCanResize = false;
            this.dui_lb_wbtc.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_wbtc.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_lb_wbtc.Location = new System.Drawing.Point(50, 0);
            this.dui_lb_wbtc.Name = "dui_lb_wbtc";
            this.dui_lb_wbtc.Size = new System.Drawing.Size(2, 19);
            // 
            // pic_wbtc
            // 
            this.pic_wbtc.Image = Resources.ic_wbtc_ico;
            this.pic_wbtc.Images = new System.Drawing.Image[] { Resources.ic_wbtc_ico };
            this.pic_wbtc.Location = new System.Drawing.Point(40, 8);
            this.pic_wbtc.Name = "pic_wbtc";
            this.pic_wbtc.Size = new System.Drawing.Size(18, 18);
            this.pic_wbtc.TabIndex = 103;
            this.pic_wbtc.Text = "";
            // 
            // pic_line_wbtc
            // 
            this.pic_line_wbtc.Image = Resources.line_4_2x;
            this.pic_line_wbtc.Images = new System.Drawing.Image[] { Resources.line_4_2x };
            this.pic_line_wbtc.Location = new System.Drawing.Point(31, 67);
            this.pic_line_wbtc.Name = "pic_line_wbtc";
            this.pic_line_wbtc.Size = new System.Drawing.Size(500, 1);
            this.pic_line_wbtc.TabIndex = 144;
            this.pic_line_wbtc.Text = "";
            // 
            // lb_wbtc_relieve
            // 
            this.lb_wbtc_relieve.AutoSize = false;
            this.lb_wbtc_relieve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_wbtc_relieve.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_wbtc_relieve.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_wbtc_relieve.Location = new System.Drawing.Point(482, 26);
            this.lb_wbtc_relieve.Name = "lb_wbtc_relieve";
            this.lb_wbtc_relieve.Size = new System.Drawing.Size(52, 16);
            this.lb_wbtc_relieve.TabIndex = 143;
            this.lb_wbtc_relieve.Tag = "5";
            this.lb_wbtc_relieve.Text = "解除关联";
            this.lb_wbtc_relieve.Click += new System.EventHandler(this.lb_qcwy_relieve_Click);
            this.lb_wbtc_relieve.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_wbtc_relieve.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.btn_zlzp);
            this.dSkinPanel1.Controls.Add(this.lb_zlzp_reload);
            this.dSkinPanel1.Controls.Add(this.pnl_zlzp_move);
            this.dSkinPanel1.Controls.Add(this.pic_line_zlzp);
            this.dSkinPanel1.Controls.Add(this.lb_zlzp_relieve);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 68);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(560, 68);
            this.dSkinPanel1.TabIndex = 4;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_zlzp
            // 
            this.btn_zlzp.AdaptImage = true;
            this.btn_zlzp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_zlzp.BaseColor = System.Drawing.Color.Empty;
            this.btn_zlzp.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_zlzp.Borders.AllWidth = 0;
            this.btn_zlzp.Borders.BottomWidth = 0;
            this.btn_zlzp.Borders.LeftWidth = 0;
            this.btn_zlzp.Borders.RightWidth = 0;
            this.btn_zlzp.Borders.TopWidth = 0;
            this.btn_zlzp.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_zlzp.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_zlzp.ButtonBorderPenHov = null;
            this.btn_zlzp.ButtonBorderWidth = 0;
            this.btn_zlzp.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_zlzp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_zlzp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_zlzp.DisIcon = null;
            this.btn_zlzp.DisImage = null;
            this.btn_zlzp.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_zlzp.DuiBackgroundRender.BorderType = BorderTypes.Solid;
            this.btn_zlzp.DuiBackgroundRender.Radius = 4;
            this.btn_zlzp.DuiBackgroundRender.RenderBorders = true;
            this.btn_zlzp.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_zlzp.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_zlzp.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_zlzp.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_zlzp.HoverIcon = Resources.ic_link_hov2;
            this.btn_zlzp.HoverImage = null;
            this.btn_zlzp.HoverIsShowButtonBorder = false;
            this.btn_zlzp.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_zlzp.HoverTextColor = System.Drawing.Color.White;
            this.btn_zlzp.Icon = Resources.ic_link_hov;
            this.btn_zlzp.IconLocationType = 1;
            this.btn_zlzp.IconPadding = 13;
            this.btn_zlzp.IconTopPadding = 5;
            this.btn_zlzp.IconToTextPadding = 0;
            this.btn_zlzp.IsAutoCreatButtonBorderPenNor = false;
            this.btn_zlzp.IsDrawText = false;
            this.btn_zlzp.IsIconLeftToRight = true;
            this.btn_zlzp.IsShowText = true;
            this.btn_zlzp.Location = new System.Drawing.Point(419, 21);
            this.btn_zlzp.Name = "btn_zlzp";
            this.btn_zlzp.NormalImage = null;
            this.btn_zlzp.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_zlzp.PressedIcon = Resources.ic_link_hov2;
            this.btn_zlzp.PressedImage = null;
            this.btn_zlzp.PressedTextColor = System.Drawing.Color.White;
            this.btn_zlzp.Radius = 4;
            this.btn_zlzp.ShowButtonBorder = false;
            this.btn_zlzp.Size = new System.Drawing.Size(100, 26);
            this.btn_zlzp.TabIndex = 142;
            this.btn_zlzp.Tag = "2";
            this.btn_zlzp.Text = "关联账号";
            this.btn_zlzp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_zlzp.TextPadding = 0;
            this.btn_zlzp.Click += new System.EventHandler(this.btn_qcwy_Click);
            this.btn_zlzp.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_zlzp.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lb_zlzp_reload
            // 
            this.lb_zlzp_reload.AutoSize = false;
            this.lb_zlzp_reload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_zlzp_reload.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_zlzp_reload.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_zlzp_reload.Location = new System.Drawing.Point(416, 26);
            this.lb_zlzp_reload.Name = "lb_zlzp_reload";
            this.lb_zlzp_reload.Size = new System.Drawing.Size(52, 16);
            this.lb_zlzp_reload.TabIndex = 149;
            this.lb_zlzp_reload.Tag = "2";
            this.lb_zlzp_reload.Text = "重新绑定";
            this.lb_zlzp_reload.Visible = false;
            this.lb_zlzp_reload.Click += new System.EventHandler(this.lb_qcwy_reload_Click);
            this.lb_zlzp_reload.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_zlzp_reload.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // pnl_zlzp_move
            // 
            this.pnl_zlzp_move.BackColor = System.Drawing.Color.Transparent;
            this.pnl_zlzp_move.Controls.Add(this.btn_dir_zlzp);
            this.pnl_zlzp_move.Controls.Add(this.lb_zlzp_backup);
            this.pnl_zlzp_move.Controls.Add(this.pic_relation_zlzp);
            this.pnl_zlzp_move.Controls.Add(this.pic_zlzp);
            this.pnl_zlzp_move.Controls.Add(this.lb_zlzp);
            this.pnl_zlzp_move.Location = new System.Drawing.Point(0, 16);
            this.pnl_zlzp_move.Name = "pnl_zlzp_move";
            this.pnl_zlzp_move.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_zlzp_move.RightBottom")));
            this.pnl_zlzp_move.Size = new System.Drawing.Size(410, 52);
            this.pnl_zlzp_move.TabIndex = 145;
            this.pnl_zlzp_move.Text = "";
            // 
            // btn_dir_zlzp
            // 
            this.btn_dir_zlzp.BaseColor = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.ButtonBorderPenHov = null;
            this.btn_dir_zlzp.ButtonBorderWidth = 1;
            this.btn_dir_zlzp.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_dir_zlzp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dir_zlzp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_dir_zlzp.DisIcon = null;
            this.btn_dir_zlzp.DisImage = null;
            this.btn_dir_zlzp.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_dir_zlzp.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.HoverColor = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.HoverIcon = null;
            this.btn_dir_zlzp.HoverImage = Resources.pic_change_dir_hov;
            this.btn_dir_zlzp.HoverIsShowButtonBorder = false;
            this.btn_dir_zlzp.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.Icon = null;
            this.btn_dir_zlzp.IconLocationType = 1;
            this.btn_dir_zlzp.IconPadding = 0;
            this.btn_dir_zlzp.IconTopPadding = 5;
            this.btn_dir_zlzp.IconToTextPadding = 0;
            this.btn_dir_zlzp.IsAutoCreatButtonBorderPenNor = false;
            this.btn_dir_zlzp.IsIconLeftToRight = true;
            this.btn_dir_zlzp.IsShowText = true;
            this.btn_dir_zlzp.Location = new System.Drawing.Point(266, 31);
            this.btn_dir_zlzp.Name = "btn_dir_zlzp";
            this.btn_dir_zlzp.NormalImage = Resources.pic_change_dir_nor;
            this.btn_dir_zlzp.PressColor = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.PressedIcon = null;
            this.btn_dir_zlzp.PressedImage = Resources.pic_change_dir_hov;
            this.btn_dir_zlzp.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_dir_zlzp.Radius = 10;
            this.btn_dir_zlzp.ShowButtonBorder = false;
            this.btn_dir_zlzp.Size = new System.Drawing.Size(16, 16);
            this.btn_dir_zlzp.TabIndex = 148;
            this.btn_dir_zlzp.Tag = "2";
            this.btn_dir_zlzp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_dir_zlzp.TextPadding = 0;
            this.btn_dir_zlzp.Click += new System.EventHandler(this.btn_dir_qcwy_Click);
            // 
            // lb_zlzp_backup
            // 
            this.lb_zlzp_backup.AutoSize = false;
            this.lb_zlzp_backup.DUIControls.Add(this.dui_zlzp_pic_backup);
            this.lb_zlzp_backup.DUIControls.Add(this.dui_zlzp_backup_path);
            this.lb_zlzp_backup.Location = new System.Drawing.Point(40, 30);
            this.lb_zlzp_backup.Name = "lb_zlzp_backup";
            this.lb_zlzp_backup.Size = new System.Drawing.Size(218, 18);
            this.lb_zlzp_backup.TabIndex = 147;
            this.lb_zlzp_backup.Visible = false;
            // 
            // dui_zlzp_pic_backup
            // 
            this.dui_zlzp_pic_backup.AutoSize = false;
            this.dui_zlzp_pic_backup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_zlzp_pic_backup.Image = Resources.pic_folder_nor;
            this.dui_zlzp_pic_backup.Images = new System.Drawing.Image[] { Resources.pic_folder_nor };
            this.dui_zlzp_pic_backup.Location = new System.Drawing.Point(0, 0);
            this.dui_zlzp_pic_backup.Name = "dui_zlzp_pic_backup";
            this.dui_zlzp_pic_backup.Size = new System.Drawing.Size(16, 16);
            this.dui_zlzp_pic_backup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_zlzp_backup_path
            // 
            this.dui_zlzp_backup_path.AutoEllipsis = true;
            this.dui_zlzp_backup_path.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_zlzp_backup_path.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_zlzp_backup_path.Location = new System.Drawing.Point(18, 0);
            this.dui_zlzp_backup_path.Name = "dui_zlzp_backup_path";
            this.dui_zlzp_backup_path.Size = new System.Drawing.Size(200, 18);
            this.dui_zlzp_backup_path.Text = "(账户备份文件夹)";
            // 
            // pic_relation_zlzp
            // 
            this.pic_relation_zlzp.Image = Resources.pic_relation;
            this.pic_relation_zlzp.Images = new System.Drawing.Image[] { Resources.pic_relation };
            this.pic_relation_zlzp.Location = new System.Drawing.Point(25, 16);
            this.pic_relation_zlzp.Name = "pic_relation_zlzp";
            this.pic_relation_zlzp.Size = new System.Drawing.Size(11, 23);
            this.pic_relation_zlzp.TabIndex = 146;
            this.pic_relation_zlzp.Text = "";
            this.pic_relation_zlzp.Visible = false;
            // 
            // pic_zlzp
            // 
            this.pic_zlzp.Image = Resources.ic_zlzp_ico;
            this.pic_zlzp.Images = new System.Drawing.Image[] { Resources.ic_zlzp_ico };
            this.pic_zlzp.Location = new System.Drawing.Point(40, 8);
            this.pic_zlzp.Name = "pic_zlzp";
            this.pic_zlzp.Size = new System.Drawing.Size(18, 18);
            this.pic_zlzp.TabIndex = 103;
            this.pic_zlzp.Text = "";
            // 
            // lb_zlzp
            // 
            this.lb_zlzp.AutoSize = false;
            this.lb_zlzp.DUIControls.Add(this.lb_zlzp_info);
            this.lb_zlzp.DUIControls.Add(this.dui_lb_zlzp);
            this.lb_zlzp.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_zlzp.Location = new System.Drawing.Point(60, 5);
            this.lb_zlzp.Name = "lb_zlzp";
            this.lb_zlzp.Size = new System.Drawing.Size(340, 22);
            this.lb_zlzp.TabIndex = 104;
            // 
            // lb_zlzp_info
            // 
            this.lb_zlzp_info.AutoSize = true;
            this.lb_zlzp_info.DesignModeCanResize = false;
            this.lb_zlzp_info.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_zlzp_info.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_zlzp_info.Location = new System.Drawing.Point(0, 0);
            this.lb_zlzp_info.Name = "lb_zlzp_info";
            this.lb_zlzp_info.Size = new System.Drawing.Size(63, 21);
            this.lb_zlzp_info.Text = "智联招聘";
            // 
            // dui_lb_zlzp
            // 
            this.dui_lb_zlzp.AutoSize = true;
            this.dui_lb_zlzp.DesignModeCanResize = false;
            this.dui_lb_zlzp.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_zlzp.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_lb_zlzp.Location = new System.Drawing.Point(60, 0);
            this.dui_lb_zlzp.Name = "dui_lb_zlzp";
            this.dui_lb_zlzp.Size = new System.Drawing.Size(2, 19);
            // 
            // pic_line_zlzp
            // 
            this.pic_line_zlzp.Image = Resources.line_4_2x;
            this.pic_line_zlzp.Images = new System.Drawing.Image[] { Resources.line_4_2x };
            this.pic_line_zlzp.Location = new System.Drawing.Point(31, 67);
            this.pic_line_zlzp.Name = "pic_line_zlzp";
            this.pic_line_zlzp.Size = new System.Drawing.Size(500, 1);
            this.pic_line_zlzp.TabIndex = 144;
            this.pic_line_zlzp.Text = "";
            // 
            // lb_zlzp_relieve
            // 
            this.lb_zlzp_relieve.AutoSize = false;
            this.lb_zlzp_relieve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_zlzp_relieve.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_zlzp_relieve.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_zlzp_relieve.Location = new System.Drawing.Point(482, 26);
            this.lb_zlzp_relieve.Name = "lb_zlzp_relieve";
            this.lb_zlzp_relieve.Size = new System.Drawing.Size(52, 16);
            this.lb_zlzp_relieve.TabIndex = 143;
            this.lb_zlzp_relieve.Tag = "2";
            this.lb_zlzp_relieve.Text = "解除关联";
            this.lb_zlzp_relieve.Click += new System.EventHandler(this.lb_qcwy_relieve_Click);
            this.lb_zlzp_relieve.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_zlzp_relieve.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // pnl_qcwy
            // 
            this.pnl_qcwy.BackColor = System.Drawing.Color.Transparent;
            this.pnl_qcwy.Controls.Add(this.btn_qcwy);
            this.pnl_qcwy.Controls.Add(this.lb_qcwy_reload);
            this.pnl_qcwy.Controls.Add(this.pnl_qcwy_move);
            this.pnl_qcwy.Controls.Add(this.pic_line_qcwy);
            this.pnl_qcwy.Controls.Add(this.lb_qcwy_relieve);
            this.pnl_qcwy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_qcwy.Location = new System.Drawing.Point(0, 0);
            this.pnl_qcwy.Name = "pnl_qcwy";
            this.pnl_qcwy.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_qcwy.RightBottom")));
            this.pnl_qcwy.Size = new System.Drawing.Size(560, 68);
            this.pnl_qcwy.TabIndex = 3;
            this.pnl_qcwy.Text = "dSkinPanel1";
            // 
            // btn_qcwy
            // 
            this.btn_qcwy.AdaptImage = true;
            this.btn_qcwy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_qcwy.BaseColor = System.Drawing.Color.Empty;
            this.btn_qcwy.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_qcwy.Borders.AllWidth = 0;
            this.btn_qcwy.Borders.BottomWidth = 0;
            this.btn_qcwy.Borders.LeftWidth = 0;
            this.btn_qcwy.Borders.RightWidth = 0;
            this.btn_qcwy.Borders.TopWidth = 0;
            this.btn_qcwy.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_qcwy.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_qcwy.ButtonBorderPenHov = null;
            this.btn_qcwy.ButtonBorderWidth = 0;
            this.btn_qcwy.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_qcwy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_qcwy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_qcwy.DisIcon = null;
            this.btn_qcwy.DisImage = null;
            this.btn_qcwy.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_qcwy.DuiBackgroundRender.BorderType = BorderTypes.Solid;
            this.btn_qcwy.DuiBackgroundRender.Radius = 4;
            this.btn_qcwy.DuiBackgroundRender.RenderBorders = true;
            this.btn_qcwy.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_qcwy.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_qcwy.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_qcwy.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_qcwy.HoverIcon = Resources.ic_link_hov2;
            this.btn_qcwy.HoverImage = null;
            this.btn_qcwy.HoverIsShowButtonBorder = false;
            this.btn_qcwy.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_qcwy.HoverTextColor = System.Drawing.Color.White;
            this.btn_qcwy.Icon = Resources.ic_link_hov;
            this.btn_qcwy.IconLocationType = 1;
            this.btn_qcwy.IconPadding = 13;
            this.btn_qcwy.IconTopPadding = 5;
            this.btn_qcwy.IconToTextPadding = 0;
            this.btn_qcwy.IsAutoCreatButtonBorderPenNor = false;
            this.btn_qcwy.IsDrawText = false;
            this.btn_qcwy.IsIconLeftToRight = true;
            this.btn_qcwy.IsShowText = true;
            this.btn_qcwy.Location = new System.Drawing.Point(419, 21);
            this.btn_qcwy.Name = "btn_qcwy";
            this.btn_qcwy.NormalImage = null;
            this.btn_qcwy.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_qcwy.PressedIcon = Resources.ic_link_hov2;
            this.btn_qcwy.PressedImage = null;
            this.btn_qcwy.PressedTextColor = System.Drawing.Color.White;
            this.btn_qcwy.Radius = 4;
            this.btn_qcwy.ShowButtonBorder = false;
            this.btn_qcwy.Size = new System.Drawing.Size(100, 26);
            this.btn_qcwy.TabIndex = 142;
            this.btn_qcwy.Tag = "1";
            this.btn_qcwy.Text = "关联账号";
            this.btn_qcwy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_qcwy.TextPadding = 0;
            this.btn_qcwy.Click += new System.EventHandler(this.btn_qcwy_Click);
            this.btn_qcwy.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_qcwy.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lb_qcwy_reload
            // 
            this.lb_qcwy_reload.AutoSize = false;
            this.lb_qcwy_reload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_qcwy_reload.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_qcwy_reload.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_qcwy_reload.Location = new System.Drawing.Point(416, 26);
            this.lb_qcwy_reload.Name = "lb_qcwy_reload";
            this.lb_qcwy_reload.Size = new System.Drawing.Size(52, 16);
            this.lb_qcwy_reload.TabIndex = 148;
            this.lb_qcwy_reload.Tag = "1";
            this.lb_qcwy_reload.Text = "重新绑定";
            this.lb_qcwy_reload.Visible = false;
            this.lb_qcwy_reload.Click += new System.EventHandler(this.lb_qcwy_reload_Click);
            this.lb_qcwy_reload.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_qcwy_reload.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // pnl_qcwy_move
            // 
            this.pnl_qcwy_move.BackColor = System.Drawing.Color.Transparent;
            this.pnl_qcwy_move.Controls.Add(this.btn_dir_qcwy);
            this.pnl_qcwy_move.Controls.Add(this.lb_qcwy_backup);
            this.pnl_qcwy_move.Controls.Add(this.pic_relation_qcwy);
            this.pnl_qcwy_move.Controls.Add(this.lb_qcwy);
            this.pnl_qcwy_move.Controls.Add(this.pic_qcwy);
            this.pnl_qcwy_move.Location = new System.Drawing.Point(0, 16);
            this.pnl_qcwy_move.Name = "pnl_qcwy_move";
            this.pnl_qcwy_move.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_qcwy_move.RightBottom")));
            this.pnl_qcwy_move.Size = new System.Drawing.Size(410, 52);
            this.pnl_qcwy_move.TabIndex = 147;
            this.pnl_qcwy_move.Text = "";
            // 
            // btn_dir_qcwy
            // 
            this.btn_dir_qcwy.BaseColor = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.ButtonBorderPenHov = null;
            this.btn_dir_qcwy.ButtonBorderWidth = 1;
            this.btn_dir_qcwy.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_dir_qcwy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dir_qcwy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_dir_qcwy.DisIcon = null;
            this.btn_dir_qcwy.DisImage = null;
            this.btn_dir_qcwy.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_dir_qcwy.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.HoverColor = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.HoverIcon = null;
            this.btn_dir_qcwy.HoverImage = Resources.pic_change_dir_hov;
            this.btn_dir_qcwy.HoverIsShowButtonBorder = false;
            this.btn_dir_qcwy.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.Icon = null;
            this.btn_dir_qcwy.IconLocationType = 1;
            this.btn_dir_qcwy.IconPadding = 0;
            this.btn_dir_qcwy.IconTopPadding = 5;
            this.btn_dir_qcwy.IconToTextPadding = 0;
            this.btn_dir_qcwy.IsAutoCreatButtonBorderPenNor = false;
            this.btn_dir_qcwy.IsIconLeftToRight = true;
            this.btn_dir_qcwy.IsShowText = true;
            this.btn_dir_qcwy.Location = new System.Drawing.Point(266, 31);
            this.btn_dir_qcwy.Name = "btn_dir_qcwy";
            this.btn_dir_qcwy.NormalImage = Resources.pic_change_dir_nor;
            this.btn_dir_qcwy.PressColor = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.PressedIcon = null;
            this.btn_dir_qcwy.PressedImage = Resources.pic_change_dir_hov;
            this.btn_dir_qcwy.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_dir_qcwy.Radius = 10;
            this.btn_dir_qcwy.ShowButtonBorder = false;
            this.btn_dir_qcwy.Size = new System.Drawing.Size(16, 16);
            this.btn_dir_qcwy.TabIndex = 147;
            this.btn_dir_qcwy.Tag = "1";
            this.btn_dir_qcwy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_dir_qcwy.TextPadding = 0;
            this.btn_dir_qcwy.Click += new System.EventHandler(this.btn_dir_qcwy_Click);
            // 
            // lb_qcwy_backup
            // 
            this.lb_qcwy_backup.AutoSize = false;
            this.lb_qcwy_backup.DUIControls.Add(this.dui_qcwy_pic_backup);
            this.lb_qcwy_backup.DUIControls.Add(this.dui_qcwy_backup_path);
            this.lb_qcwy_backup.Location = new System.Drawing.Point(40, 30);
            this.lb_qcwy_backup.Name = "lb_qcwy_backup";
            this.lb_qcwy_backup.Size = new System.Drawing.Size(218, 18);
            this.lb_qcwy_backup.TabIndex = 146;
            this.lb_qcwy_backup.Visible = false;
            // 
            // dui_qcwy_pic_backup
            // 
            this.dui_qcwy_pic_backup.AutoSize = false;
            this.dui_qcwy_pic_backup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_qcwy_pic_backup.Image = Resources.pic_folder_nor;
            this.dui_qcwy_pic_backup.Images = new System.Drawing.Image[] { Resources.pic_folder_nor };
            this.dui_qcwy_pic_backup.Location = new System.Drawing.Point(0, 1);
            this.dui_qcwy_pic_backup.Name = "dui_qcwy_pic_backup";
            this.dui_qcwy_pic_backup.Size = new System.Drawing.Size(16, 16);
            this.dui_qcwy_pic_backup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_qcwy_backup_path
            // 
            this.dui_qcwy_backup_path.AutoEllipsis = true;
            this.dui_qcwy_backup_path.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_qcwy_backup_path.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_qcwy_backup_path.Location = new System.Drawing.Point(18, 0);
            this.dui_qcwy_backup_path.Name = "dui_qcwy_backup_path";
            this.dui_qcwy_backup_path.Size = new System.Drawing.Size(200, 18);
            this.dui_qcwy_backup_path.Text = "(账户备份文件夹)";
            // 
            // pic_relation_qcwy
            // 
            this.pic_relation_qcwy.Image = Resources.pic_relation;
            this.pic_relation_qcwy.Images = new System.Drawing.Image[] { Resources.pic_relation };
            this.pic_relation_qcwy.Location = new System.Drawing.Point(25, 16);
            this.pic_relation_qcwy.Name = "pic_relation_qcwy";
            this.pic_relation_qcwy.Size = new System.Drawing.Size(11, 23);
            this.pic_relation_qcwy.TabIndex = 145;
            this.pic_relation_qcwy.Text = "";
            this.pic_relation_qcwy.Visible = false;
            // 
            // lb_qcwy
            // 
            this.lb_qcwy.AutoSize = false;
            this.lb_qcwy.DUIControls.Add(this.duiLabel1);
            this.lb_qcwy.DUIControls.Add(this.dui_lb_qcwy);
            this.lb_qcwy.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_qcwy.Location = new System.Drawing.Point(60, 5);
            this.lb_qcwy.Name = "lb_qcwy";
            this.lb_qcwy.Size = new System.Drawing.Size(340, 22);
            this.lb_qcwy.TabIndex = 104;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(63, 21);
            this.duiLabel1.Text = "前程无忧";
            // 
            // dui_lb_qcwy
            // 
            this.dui_lb_qcwy.AutoSize = true;
            this.dui_lb_qcwy.DesignModeCanResize = false;
            this.dui_lb_qcwy.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_qcwy.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_lb_qcwy.Location = new System.Drawing.Point(60, 0);
            this.dui_lb_qcwy.Name = "dui_lb_qcwy";
            this.dui_lb_qcwy.Size = new System.Drawing.Size(2, 19);
            // 
            // pic_qcwy
            // 
            this.pic_qcwy.Image = Resources.ic_qcwy_ico;
            this.pic_qcwy.Images = new System.Drawing.Image[] { Resources.ic_qcwy_ico };
            this.pic_qcwy.Location = new System.Drawing.Point(40, 8);
            this.pic_qcwy.Name = "pic_qcwy";
            this.pic_qcwy.Size = new System.Drawing.Size(18, 18);
            this.pic_qcwy.TabIndex = 103;
            this.pic_qcwy.Text = "";
            // 
            // pic_line_qcwy
            // 
            this.pic_line_qcwy.Image = Resources.line_4_2x;
            this.pic_line_qcwy.Images = new System.Drawing.Image[] { Resources.line_4_2x };
            this.pic_line_qcwy.Location = new System.Drawing.Point(31, 67);
            this.pic_line_qcwy.Name = "pic_line_qcwy";
            this.pic_line_qcwy.Size = new System.Drawing.Size(500, 1);
            this.pic_line_qcwy.TabIndex = 144;
            this.pic_line_qcwy.Text = "";
            // 
            // lb_qcwy_relieve
            // 
            this.lb_qcwy_relieve.AutoSize = false;
            this.lb_qcwy_relieve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_qcwy_relieve.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_qcwy_relieve.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_qcwy_relieve.Location = new System.Drawing.Point(482, 26);
            this.lb_qcwy_relieve.Name = "lb_qcwy_relieve";
            this.lb_qcwy_relieve.Size = new System.Drawing.Size(52, 16);
            this.lb_qcwy_relieve.TabIndex = 143;
            this.lb_qcwy_relieve.Tag = "1";
            this.lb_qcwy_relieve.Text = "解除关联";
            this.lb_qcwy_relieve.Click += new System.EventHandler(this.lb_qcwy_relieve_Click);
            this.lb_qcwy_relieve.MouseEnter += new System.EventHandler(this.lb_qcwy_relieve_MouseEnter);
            this.lb_qcwy_relieve.MouseLeave += new System.EventHandler(this.lb_qcwy_relieve_MouseLeave);
            // 
            // FrmChannelAcccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_top);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmChannelAcccount";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "渠道账号管理";
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.pnl_liepin_move.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.pnl_wbtc_move.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_zlzp_move.ResumeLayout(false);
            this.pnl_qcwy.ResumeLayout(false);
            this.pnl_qcwy_move.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkinNewPanel pnl_top;
        private DSkinNewPanel pnl_content;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private DuiLabel dui_lb_left;
        private DuiLabel dui_lb_upgrade;
        private DuiLabel dui_lb_right;
        private DSkinPictureBox dSkinPictureBox26;
        private DSkinPanel pnl_qcwy;
        private DSkinPictureBox pic_qcwy;
        private DSkinLabel lb_qcwy;
        private DuiLabel duiLabel1;
        private DuiLabel dui_lb_qcwy;
        private SmButton btn_qcwy;
        private DSkinLabel lb_qcwy_relieve;
        private DSkinPanel dSkinPanel1;
        private SmButton btn_zlzp;
        private DSkinLabel lb_zlzp_relieve;
        private DSkinLabel lb_zlzp;
        private DuiLabel lb_zlzp_info;
        private DuiLabel dui_lb_zlzp;
        private DSkinPictureBox pic_zlzp;
        private DSkinPanel dSkinPanel3;
        private SmButton btn_liepin;
        private DSkinLabel lb_liepin_relieve;
        private DSkinLabel lb_liepin;
        private DuiLabel duiLabel7;
        private DuiLabel dui_lb_liepin;
        private DSkinPictureBox pic_liepin;
        private DSkinPanel dSkinPanel2;
        private SmButton btn_wbtc;
        private DSkinLabel lb_wbtc_relieve;
        private DSkinLabel lb_wbtc;
        private DuiLabel duiLabel5;
        private DuiLabel dui_lb_wbtc;
        private DSkinPictureBox pic_wbtc;
        private DSkinPictureBox pic_line_wbtc;
        private DSkinPictureBox pic_line_zlzp;
        private DSkinPictureBox pic_line_qcwy;
        private DSkinPictureBox pic_relation_qcwy;
        private DSkinLabel lb_qcwy_backup;
        private DuiPictureBox dui_qcwy_pic_backup;
        private DuiLabel dui_qcwy_backup_path;
        private DSkinPanel pnl_qcwy_move;
        private DSkinPanel pnl_zlzp_move;
        private DSkinPictureBox pic_relation_zlzp;
        private DSkinPanel pnl_wbtc_move;
        private DSkinPanel pnl_liepin_move;
        private DSkinPictureBox pic_relation_wbtc;
        private DSkinPictureBox pic_relation_liepin;
        private DSkinLabel lb_zlzp_backup;
        private DSkinLabel lb_liepin_backup;
        private DSkinLabel lb_wbtc_backup;
        private DuiPictureBox dui_zlzp_pic_backup;
        private DuiLabel dui_zlzp_backup_path;
        private DuiPictureBox dui_wbtc_pic_backup;
        private DuiLabel dui_wbtc_backup_path;
        private DuiPictureBox dui_liepin_pic_backup;
        private DuiLabel dui_liepin_backup_path;
        private DSkinLabel lb_qcwy_reload;
        private DSkinLabel lb_zlzp_reload;
        private DSkinLabel lb_wbtc_reload;
        private DSkinLabel lb_liepin_reload;
        private SmButton btn_dir_qcwy;
        private SmButton btn_dir_lpw;
        private SmButton btn_dir_wbtc;
        private SmButton btn_dir_zlzp;
    }
}
