using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DSkin.DirectUI;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template
{
    public class tempEmailTreeNode : tempEmailTreeNodeBase
    {
        #region 变量

        private string _id;

        /// <summary>
        /// 数据Model
        /// </summary>
        private EVLAVAN.HR.Main.Model.EmailTreeNode.EmailTreeNode recruitManageLeftMenu;

        private bool _isFirstLoad;

        #endregion

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public tempEmailTreeNode()
        {
            _isFirstLoad = true;
            InitializeComponent();
        }

        /// <summary>
        /// Binds to the model in Node.Tag on the first load only, so later loads do not subscribe
        /// the handlers a second time. The title and expand icon are refreshed on every load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                if (_isFirstLoad)
                {
                    if (this.Node.Tag != null)
                    {
                        recruitManageLeftMenu = (EVLAVAN.HR.Main.Model.EmailTreeNode.EmailTreeNode)this.Node.Tag;
                        _id = recruitManageLeftMenu.id;

                        if (recruitManageLeftMenu != null)
                        {
                            recruitManageLeftMenu.PropertyChanged += recruitManageLeftMenu_PropertyChanged;

                            if (recruitManageLeftMenu.data != null)
                            {
                                // Sets the warning icon from the mailbox's current state before
                                // listening for changes to it.
                                SetIsException(recruitManageLeftMenu.data);
                                recruitManageLeftMenu.data.PropertyChanged += data_PropertyChanged;
                            }
                        }
                    }
                }

                this.duilb_Title.Text = recruitManageLeftMenu.name;
                if (_isFirstLoad)
                {
                    // Subscribed once, guarded by _isFirstLoad, so a toggle does not run the icon
                    // update several times.
                    this.Node.NodesOpenOrClose += Node_NodesOpenOrClose;
                }
                SetOpenOrCloseImage();
            }
            catch (Exception) { }

            // Cleared even when the body above throws, so the one-time setup is never retried.
            _isFirstLoad = false;
        }

        /// <summary>
        /// The icon depends only on whether the node is open: the "collected" image when open and
        /// the "spreads" image when closed. Selection gives the same image either way.
        /// </summary>
        private void SetOpenOrCloseImage()
        {
            if (this.Node.NodesOpened)
            {
                if (this.Node.Selected)
                {
                    this.duiPic_OpenOrClose.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.leftcolumn_ic_collected_hov;
                }
                else
                {
                    this.duiPic_OpenOrClose.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.leftcolumn_ic_collected_hov;
                }
            }
            else
            {
                if (this.Node.Selected)
                {
                    this.duiPic_OpenOrClose.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.leftcolumn_ic_spreads_hov;
                }
                else
                {
                    this.duiPic_OpenOrClose.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.leftcolumn_ic_spreads_hov;
                }
            }
        }

        private void Node_NodesOpenOrClose(object sender, EventArgs e)
        {
            SetOpenOrCloseImage();
        }

        private void recruitManageLeftMenu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "name")
            {
                this.duilb_Title.Text = recruitManageLeftMenu.name;
            }
        }

        /// <summary>
        /// Marshals through BeginInvoke so the UI change runs on the control's thread, whatever
        /// thread raised the change.
        /// </summary>
        private void data_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(
                delegate()
                {
                    // Changes to login state, password or active state all re-evaluate the warning
                    // icon.
                    if (e.PropertyName == "IsLogin")
                    {
                        SetIsException((EVLAVAN.HR.Model.MUserEmail)sender);
                    }
                    else if (e.PropertyName == "Password")
                    {
                        SetIsException((EVLAVAN.HR.Model.MUserEmail)sender);
                    }
                    else if (e.PropertyName == "IsActive")
                    {
                        SetIsException((EVLAVAN.HR.Model.MUserEmail)sender);
                    }
                    else if (e.PropertyName == "SignName" || e.PropertyName == "MailAddress")
                    {
                        EVLAVAN.HR.Model.MUserEmail m = (EVLAVAN.HR.Model.MUserEmail)sender;
                        // Rebuilds the account label as "DisplayName(MailAddress)". Setting name
                        // raises the model's "name" change, and
                        // recruitManageLeftMenu_PropertyChanged then updates the title.
                        recruitManageLeftMenu.name = string.Format("{0}({1})", m.DisplayName, m.MailAddress);
                    }
                }));
        }

        private void Item_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The icon toggles the node, and the resulting NodesOpenOrClose event swaps the image.
        /// </summary>
        public void duiPic_OpenOrClose_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this.Node.NodesOpened)
            {
                this.Node.Close();
            }
            else
            {
                this.Node.Open();
            }
        }

        /// <summary>
        /// 判断设置异常状态
        /// </summary>
        /// <param name="m"></param>
        private void SetIsException(EVLAVAN.HR.Model.MUserEmail m)
        {
            // Shows the "assign configuration" warning in any of these cases: the server type is
            // still the default, the mailbox is auto but inactive, the user name, password or POP
            // host is empty, or the POP port is 0. These checks take precedence over a
            // bad-password error.
            if (m.server_type == EVLAVAN.HR.Common.Enums.EnumEmail.ServerType.unknown
                              || (m.is_auto && !m.is_active)
                              || (string.IsNullOrEmpty(m.MailUserName) || string.IsNullOrEmpty(m.Password) || string.IsNullOrEmpty(m.PopUrl)) || m.PopPort == 0
                              )
            {
                this.pic_Exception.Visible = true;
                this.pic_Exception.ToolTip = "请分配配置";
                // The title ends at the warning icon's left edge so AutoEllipsis trims the text
                // instead of letting it run under the icon. With the designer layout this gives
                // 120 - 20 = 100 px.
                this.duilb_Title.Width = this.pic_Exception.Location.X - this.duilb_Title.Location.X;
            }
            else if (m.IsBadPsw)
            {
                this.pic_Exception.Visible = true;
                this.pic_Exception.ToolTip = m.ErrorMessage;
                this.duilb_Title.Width = this.pic_Exception.Location.X - this.duilb_Title.Location.X;
            }
            else
            {
                this.pic_Exception.Visible = false;
                // With no icon the title uses the full row. For example, 140 - 20 = 120 px.
                this.duilb_Title.Width = this.Width - this.duilb_Title.Location.X;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Detaches from the model, which outlives this control, so the model neither keeps the
            // control reachable nor calls into it after disposal.
            if (recruitManageLeftMenu != null)
            {
                recruitManageLeftMenu.PropertyChanged -= recruitManageLeftMenu_PropertyChanged;

                if (recruitManageLeftMenu.data != null)
                {
                    recruitManageLeftMenu.data.PropertyChanged -= data_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }

        #region DUI 组件设计器

        private System.ComponentModel.IContainer components;
        private DuiLabel duilb_Title;
        private DuiPictureBox duiPic_OpenOrClose;
        private DuiPictureBox pic_Exception;

        private void InitializeComponent()
        {
            this.duilb_Title = new DSkin.DirectUI.DuiLabel();
            this.duiPic_OpenOrClose = new DSkin.DirectUI.DuiPictureBox();
            this.pic_Exception = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // duilb_Title
            // 
            this.duilb_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.duilb_Title.AutoEllipsis = true;
            this.duilb_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.duilb_Title.Location = new System.Drawing.Point(20, 8);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new System.Drawing.Size(120, 18);
            this.duilb_Title.Text = "string";
            this.duilb_Title.Virtualization = true;
            // 
            // duiPic_OpenOrClose
            // 
            this.duiPic_OpenOrClose.AutoSize = false;
            this.duiPic_OpenOrClose.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.leftcolumn_ic_collected_hov;
            this.duiPic_OpenOrClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPic_OpenOrClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiPic_OpenOrClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPic_OpenOrClose.Images = null;
            this.duiPic_OpenOrClose.Location = new System.Drawing.Point(2, 3);
            this.duiPic_OpenOrClose.Name = "duiPic_OpenOrClose";
            this.duiPic_OpenOrClose.Size = new System.Drawing.Size(20, 26);
            this.duiPic_OpenOrClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.duiPic_OpenOrClose.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiPic_OpenOrClose_MouseClick);
            // 
            // pic_Exception
            // 
            this.pic_Exception.AutoSize = false;
            this.pic_Exception.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.pic_Exception.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Exception.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Exception.DesignModeCanMove = false;
            this.pic_Exception.DesignModeCanResize = false;
            this.pic_Exception.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_Exception.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Exception.Images = null;
            this.pic_Exception.Location = new System.Drawing.Point(120, 0);
            this.pic_Exception.Name = "pic_Exception";
            this.pic_Exception.Size = new System.Drawing.Size(20, 34);
            this.pic_Exception.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Exception.ToolTip = "请分配配置";
            // 
            // tempEmailTreeNode
            // 
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.BackgroundRender.BorderWidth = 0;
            this.BackgroundRender.Radius = 8;
            this.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.duilb_Title);
            this.Controls.Add(this.duiPic_OpenOrClose);
            this.Controls.Add(this.pic_Exception);
            this.Size = new System.Drawing.Size(140, 34);
            this.ResumeLayout();
        }
        #endregion
    }
}
