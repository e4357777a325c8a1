/*
 * Shows a list of ways to add resumes: a row tagged "crawler" that starts a single grab for the
 * selected channel, a row tagged "email" that opens the inbox, and, when the user has the
 * channel-account permission, an auto-backup row with an on/off button and a manage link.
 * Assigning SelectChannel calls SetContrl, which redraws the auto-backup row on the UI thread from
 * the channel's account type and status. Clicking the toggle either opens an unbind dialog when
 * account_status is 1, or asks for a folder, then shows the login form for that account type, then
 * a relation form. SelectChange is raised after a row choice, a completed relation or a manage
 * click.
 */
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl.Channel
{
    public partial class ucAddWay : BaseUserContrl
    {
        /// <summary>
        /// Always raised with a null sender and null arguments, so handlers must not read either.
        /// </summary>
        [Description("选中状态")]
        public event EventHandler SelectChange;

        /// <summary>
        /// 解除绑定账号点击
        /// </summary>
        [Category("自定义属性"), Description("解除绑定事件")]
        public event BindClickEventHandler BindClick;

        /// <summary>
        /// 跳转到账号管理页
        /// </summary>
        [Description("跳转到管理")]
        public event EventHandler ManageChannelAccount;

        /// <summary>
        /// Null until SelectChannel is set. The crawler row reads its id, url and name, and
        /// SetContrl and the toggle handler read AccountType and account_status.
        /// </summary>
        private MUserChannel _selectChannel;

        public MUserChannel SelectChannel
        {
            get { return _selectChannel; }
            // Every assignment triggers a redraw; if the handle does not exist yet, SetContrl does
            // nothing and the Load handler applies the state later.
            set { _selectChannel = value;
            SetContrl();
            }
        }

        public ucAddWay()
        {
            InitializeComponent();

            //第三方账号管理的权限
            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation))
            {
                duiBase_autoBackup.Visible = true;
                duiBase_line.Visible = true;
                this.Height = 161;
            }
            else
            {
                duiBase_autoBackup.Visible = false;
                duiBase_line.Visible = false;
                this.Height = 111;
            }
        }


        /// <summary>
        /// Shared by the crawler and email rows; the sender is the row itself, so it gets the light
        /// blue hover tint.
        /// </summary>
        private void duiBaseControl1_MouseEnter(object sender, MouseEventArgs e)
        {
            DuiBaseControl baseControl = sender as DuiBaseControl;
            baseControl.BackColor = Color.FromArgb(244, 249, 255);
        }


        private void duiBaseControl1_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl baseControl = sender as DuiBaseControl;
            // A selected row keeps its tint, so only an unselected row goes back to transparent.
            if (!baseControl.IsSelected)
            {
                baseControl.BackColor = Color.Transparent;
            }
        }

        private void btn_manage_MouseEnter(object sender, MouseEventArgs e)
        {
            // Swaps the gear icon and text to the hover blue; the leave handler restores exactly
            // the designer's ic_set_nor and grey.
            pic_manage.Image = Properties.Resources.ic_set__hov;
            btn_manage.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void btn_manage_MouseLeave(object sender, EventArgs e)
        {
            pic_manage.Image = Properties.Resources.ic_set_nor;
            btn_manage.ForeColor = Color.FromArgb(51, 51, 51);
        }

        private void dSkinListBox1_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            DuiBaseControl baseControl = e.Control;
            // For a selected item, only the "crawler" and "email" tags act and raise SelectChange;
            // any other selected item, such as the untagged auto-backup row, returns early with
            // nothing raised. A deselected item skips the tag checks and still raises
            // SelectChange.
            if (baseControl.IsSelected)
            {
                if (baseControl.Tag != null && baseControl.Tag.ToString() == "crawler")
                {
                    SingleGrabResume.GetInstance().Bind(_selectChannel.id,_selectChannel.url,_selectChannel.name);
                }
                else if (baseControl.Tag != null && baseControl.Tag.ToString() == "email")
                {
                    MenuManage.GetInstance().GotoHomeInboxEmail();//跳转到收件箱
                }
                else
                {
                    return;
                }
            }

            if (SelectChange != null)
            {
                SelectChange(null, null);
            }
        }


        /// <summary>
        /// Raises SelectChange exactly as a row choice does, so the host reacts the same way after
        /// a finished binding or a manage click.
        /// </summary>
        private void Close()
        {
            if (SelectChange != null)
            {
                SelectChange(null, null);
            }
        }

        private void SetContrl()
        {
            // BeginInvoke needs a window handle, so before one exists the method returns and
            // relies on ucAddWay_Load to call it again.
            if (!this.IsHandleCreated) return;

            // Queued rather than run at once, so the update happens after the current message even
            // when called on the UI thread.
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                // With no channel selected nothing changes and the designer's defaults stay.
                if (_selectChannel != null)
                {
                    btn_isOpen.Visible = true;
                    pic_autoBackup.Image = Properties.Resources.ic_自动备份;
                    lb_manage.Visible = false;

                    // Three states: AccountType None hides the toggle and manage link, greys the
                    // icon and label and shows lb_manage; status 1 shows the open image and the
                    // manage link; any other status shows the closed image and hides the manage
                    // link.
                    if (_selectChannel.AccountType != EnumAccountType.None)
                    {
                        if (_selectChannel.account_status == 1)
                        {
                            // All three button images are set to the same picture so hover and
                            // press do not change its look.
                            btn_isOpen.NormalImage = Properties.Resources.ic_open;
                            btn_isOpen.HoverImage = Properties.Resources.ic_open;
                            btn_isOpen.PressedImage = Properties.Resources.ic_open;

                            btn_manage.Visible = true;
                        }
                        else
                        {
                            btn_isOpen.NormalImage = Properties.Resources.ic_close;
                            btn_isOpen.HoverImage = Properties.Resources.ic_close;
                            btn_isOpen.PressedImage = Properties.Resources.ic_close;

                            btn_manage.Visible = false;
                        }
                    }
                    else
                    {
                        btn_isOpen.Visible = false;
                        pic_autoBackup.Image = Properties.Resources.ic_自动备份_dis;
                        btn_manage.Visible = false;
                        lb_autobackup.ForeColor = Color.FromArgb(153, 153, 153);
                        lb_manage.Visible = true;
                    }
                }
            }));
        }

        private void ucAddWay_Load(object sender, EventArgs e)
        {
            this.SetContrl();
        }

        /// <summary>
        /// 开启关闭当前绑定账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_isOpen_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Without a channel or with account type None the toggle does nothing.
            if (_selectChannel == null || _selectChannel.AccountType == EnumAccountType.None) return;

            //如果是开启，则解除绑定
            if (_selectChannel.account_status == 1)
            {
                // The account type is passed as its int value, and the dialog's unbind event is
                // forwarded to this control's BindClick subscribers.
                Main.User.RelieveForm frm = new Main.User.RelieveForm((int)_selectChannel.AccountType, null);
                frm.UnbindClick += new User.RelieveForm.UnbindClickEventHandler(BindClick);
                frm.ShowDialog(this.FindForm());
                frm.Dispose();
            }
            else//如果未开启，则先选择简历上传的位置
            {

                FolderTreeNode_new selectFolder = null;
                Forms.Folder.FrmSelectFolder frm = new Forms.Folder.FrmSelectFolder();
                // A folder must be chosen first; cancelling disposes the picker and stops before
                // any login form opens.
                if (frm.ShowDialog(this.FindForm()) != System.Windows.Forms.DialogResult.OK)
                {
                    frm.Dispose();
                    return;
                }
                else
                {
                    selectFolder = frm.SelectFolder;
                    frm.Dispose();
                }

                // Each handled type follows the same chain: login form with the chosen folder,
                // then on OK a relation form, then Close only if that also returns OK.
                // CrawlerLiepin and unlisted types do nothing after the folder choice.
                switch (_selectChannel.AccountType)
                {
                    case EnumAccountType.CrawlerQcwy:
                        //前程无忧账号
                        Forms.Resume.QcwyLoginForm qcwyLoginForm = new Forms.Resume.QcwyLoginForm(null);
                        qcwyLoginForm.SelectFolder = selectFolder;
                        // Login-form bind events are forwarded to this control's BindClick
                        // subscribers, as in the unbind branch.
                        qcwyLoginForm.BindClick += new Forms.Resume.QcwyLoginForm.BindClickEventHandler(BindClick);
                        if (qcwyLoginForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                        {
                            //如果绑定则进行账号关联
                            Forms.ThirdAccount.RelatedForm frmRelated = new Forms.ThirdAccount.RelatedForm() { AccountType = EnumAccountType.CrawlerQcwy };
                            // Both dialogs are disposed whatever their result; only an OK here
                            // ends the flow with Close.
                            if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                Close();
                            }
                            frmRelated.Dispose();
                        }
                        qcwyLoginForm.Dispose();
                        break;
                    case EnumAccountType.CrawlerZhilian:
                        //智联账号
                        Forms.Resume.ZlLoginForm zlLoginForm = new Forms.Resume.ZlLoginForm(null);
                        zlLoginForm.SelectFolder = selectFolder;
                        zlLoginForm.BindClick += new Forms.Resume.ZlLoginForm.BindClickEventHandler(BindClick);
                        if (zlLoginForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                        {
                            //如果绑定则进行账号关联
                            Forms.ThirdAccount.RelatedForm frmRelated = new Forms.ThirdAccount.RelatedForm() { AccountType = EnumAccountType.CrawlerZhilian };
                            if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                Close();
                            }
                            frmRelated.Dispose();
                        }
                        zlLoginForm.Dispose();
                        break;
                    case EnumAccountType.CrawlerLpw:
                        //猎聘账号
                        Forms.Resume.LpwForm lpwForm = new Forms.Resume.LpwForm(null);
                        lpwForm.SelectFolder = selectFolder;
                        lpwForm.BindClick += new Forms.Resume.LpwForm.BindClickEventHandler(BindClick);
                        if (lpwForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                        {
                            //如果绑定则进行账号关联
                            Forms.ThirdAccount.RelatedForm frmRelated = new Forms.ThirdAccount.RelatedForm() { AccountType = EnumAccountType.CrawlerLpw };
                            if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                Close();
                            }
                            frmRelated.Dispose();
                        }
                        lpwForm.Dispose();
                        break;
                    case EnumAccountType.CrawlerLiepin:
                        //无
                        break;
                    case EnumAccountType.CrawlerWuba:
                        //58账号
                        Forms.Resume.WbtcForm wbtcForm = new Forms.Resume.WbtcForm(null);
                        wbtcForm.SelectFolder = selectFolder;
                        wbtcForm.BindClick += new Forms.Resume.WbtcForm.BindClickEventHandler(BindClick);
                        if (wbtcForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                        {
                            //如果绑定则进行账号关联
                            Forms.ThirdAccount.RelatedForm frmRelated = new Forms.ThirdAccount.RelatedForm() { AccountType = EnumAccountType.CrawlerWuba };
                            if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                Close();
                            }
                            frmRelated.Dispose();
                        }
                        wbtcForm.Dispose();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 跳转到账号管理页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_manage_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Close runs before ManageChannelAccount, so SelectChange handlers run first; the
            // original sender and mouse arguments are passed on unchanged.
            this.Close();

            if (ManageChannelAccount != null)
            {
                ManageChannelAccount(sender, e);
            }
        }

        /// <summary>
        /// 绑定账号委托
        /// </summary>
        /// <param name="accountType"></param>
        public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);
    }
}
