/*
 * Builds the top toolbar of an email screen: receive, write, add-contact and delete-contact
 * buttons, a search box and a tips label. Most handlers only forward clicks as the control's
 * public events. SetCtrl picks which buttons show for a given tab value. The add-contact button
 * opens a reused popup filled by BindContactOptTypeList. A pick in that popup goes through
 * ShowAddContact, which stores the mode in _selectContactOptType, closes the popup and raises
 * OnAddContact. Search text leaves through SearchChange on every edit and through SearchClick on
 * the icon or Enter.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using static EVLAVAN.HR.Common.Enums.EnumEmail;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl.Email
{
    /// <summary>
    /// Derives from BaseUserContrl, whose ShowPopup and ClosePopup are used to open and close the
    /// add-contact dropdown.
    /// </summary>
    public class ucEmailTop : BaseUserContrl
    {
        /// <summary>
        /// Created once in the constructor; its OnAccurateSearch subscription is the only route
        /// into ShowAddContact.
        /// </summary>
        private ucIcoSearchType _ucIcoAddContact = null;//添加联系人样式
        /// <summary>
        /// Remembers the last add mode picked in the popup. It is only written in ShowAddContact.
        /// </summary>
        private ContactOptType _selectContactOptType;

        private IContainer components;
        private DSkinPanel dSkinPanel1;
        private SmButton btn_ReceiveMail;
        private DSkinLabel lb_shiyongjiqiao;
        private DuiPictureBox duipic_shiyong;
        /// <summary>
        /// Search box whose TextChanged, ButtonClick and KeyDown, wired in InitializeComponent, are
        /// the control's three search entry points.
        /// </summary>
        private SmTextBoxIcon ucTxt_search;
        private SmButton btn_WriteMail;
        /// <summary>
        /// Holds the four action buttons, and its Location is where the add-contact popup is
        /// anchored.
        /// </summary>
        private DSkinFlowLayoutPanel dSkinFlowLayoutPanel1;
        private SmButton btn_DelContacts;
        private SmButton btn_AddContacts;
        private DSkinFlowLayoutPanel dSkinFlowLayoutPanel2;
        /// <summary>
        /// Drop-down arrow drawn inside btn_AddContacts at x 90 of the 110-pixel-wide button.
        /// </summary>
        private DuiPictureBox duiPictureBox1;

        /// <summary>
        /// 点击删除联系人
        /// </summary>
        [Category("自定义")]
        [Description("删除联系人")]
        public event EventHandler DelContacts;

        /// <summary>
        /// 点击接收邮件
        /// </summary>
        [Category("自定义")]
        [Description("接收邮件")]
        public event EventHandler ReceiveMail;

        /// <summary>
        /// 点击写邮件
        /// </summary>
        [Category("自定义")]
        [Description("写邮件")]
        public event EventHandler WriteMail;

        /// <summary>
        /// 点击添加联系人
        /// </summary>
        [Description("点击添加联系人")]
        public event OnAddContactEventHandler OnAddContact;
        /// <summary>
        /// 点击搜索
        /// </summary>
        [Category("自定义")]
        [Description("点击搜索时")]
        public event EventHandler<EmailSearchClick> SearchClick;
        /// <summary>
        /// 搜索输入框改变
        /// </summary>
        [Category("自定义")]
        [Description("搜索条件改变时")]
        public event EventHandler SearchChange;
        /// <summary>
        /// 使用技巧
        /// </summary>
        [Category("自定义")]
        [Description("点击使用技巧时")]
        public event EventHandler ShiyongClick;

        /// <summary>
        /// Handlers receive only the chosen add mode, with no sender or event args.
        /// </summary>
        public delegate void OnAddContactEventHandler(ContactOptType type);

        public ucEmailTop()
        {
            // Dispose only disposes components when it is not null. Nothing here assigns it, so
            // that branch does not run.
            components = null;
            InitializeComponent();

            // The popup is created once and reused for every click. Its 110x68 size fits the two
            // items bound in BindContactOptTypeList.
            _ucIcoAddContact = new ucIcoSearchType();
            _ucIcoAddContact.Size = new Size(110, 68);
            // Subscribed once for the control's lifetime, so reopening the popup never stacks
            // extra handlers.
            _ucIcoAddContact.OnAccurateSearch += ShowAddContact;
        }

        /// <summary>
        /// 已弃用
        /// </summary>           
        private void ucEmailTop_Load(object sender, EventArgs e)
        {
            // Only the design-mode check is left, so Load has no effect at runtime.
            if (DesignMode)
            {
                return;
            }
        }
        /// <summary>
        /// 设置使用功能按钮组
        /// </summary>       
        public void SetCtrl(EmailSelectTabContrl type)
        {
            // Write mail stays visible on both tabs; only the contact pair and the receive button
            // trade visibility.
            try
            {
                // Any other tab value falls through and leaves the buttons and the search text as
                // they were.
                if (type == EmailSelectTabContrl.recvEmails)//收件箱
                {
                    btn_AddContacts.Visible = false;
                    btn_DelContacts.Visible = false;
                    btn_ReceiveMail.Visible = true;
                    btn_WriteMail.Visible = true;
                    // Setting Text goes through the TextChanged handler, so switching tabs can
                    // raise SearchChange with an empty search.
                    ucTxt_search.Text = string.Empty; ;
                }
                else if (type == EmailSelectTabContrl.Ddresslist)//通讯录
                {
                    btn_AddContacts.Visible = true;
                    btn_DelContacts.Visible = true;
                    btn_ReceiveMail.Visible = false;
                    btn_WriteMail.Visible = true;
                    ucTxt_search.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so a bad switch can leave the buttons half
                // updated without the caller knowing.
                WebApi.Log("ucEmailTop.cs-->-->>SetCtrl()-->-->:" + ex.ToString());
            }
        }

        /// <summary>
        /// A new two-item list is built on each call, so selection never carries over between opens
        /// except through the type argument.
        /// </summary>
        private void BindContactOptTypeList(ContactOptType type)
        {
            List<SearchTypeModel> list = new List<SearchTypeModel>();
            list.Add(new SearchTypeModel() { name = "单条添加", type = 1, IsSelected = false, icoImg = Main.Properties.Resources.pic_simple });
            list.Add(new SearchTypeModel() { name = "批量添加", type = 2, IsSelected = false, icoImg = Main.Properties.Resources.pic_batch });
            foreach (var item in list)
            {
                // Selection is matched by number, so the item whose type equals the last chosen
                // ContactOptType is highlighted. Before any choice the field holds the enum's
                // default value, and if that is neither 1 nor 2, nothing is highlighted.
                if (item.type == (int)type)
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }
            }
            // Handed over only after IsSelected has been set on every item.
            _ucIcoAddContact.BindData(list);
        }

        /// <summary>
        /// Example: picking the second item reports 2, which is stored and passed to OnAddContact
        /// as (ContactOptType)2, and the next open highlights that item.
        /// </summary>
        private void ShowAddContact(int type)
        {
            try
            {
                // The int from the popup is cast straight to ContactOptType, so the type values 1
                // and 2 in BindContactOptTypeList must match the enum members for single and batch
                // add.
                _selectContactOptType = (ContactOptType)type;
                // The popup is closed before OnAddContact runs, so the handler starts with the
                // dropdown already gone.
                ClosePopup();
                // With no subscriber the choice is still remembered and the popup still closes.
                if (OnAddContact != null)
                {
                    OnAddContact(_selectContactOptType);
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by an OnAddContact handler also ends up here and is not
                // passed on to the caller.
                WebApi.Log("ucEmailTop.cs-->-->>ShowAddContact-->-->:" + ex.ToString());
            }
        }

        private void btn_AddContacts_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is rebuilt on every open so the highlight follows the last choice made
                // in ShowAddContact.
                BindContactOptTypeList(_selectContactOptType);
                // The popup is placed at the flow panel's position, not the button's, shifted down
                // by the button height. For example, a panel at (0, 0) and a 26-pixel button give
                // (0, 26).
                ShowPopup(_ucIcoAddContact, btn_AddContacts, new Point(btn_AddContacts.Parent.Location.X, btn_AddContacts.Parent.Location.Y + btn_AddContacts.Height));
            }
            catch (Exception ex)
            {
                // If binding throws, ShowPopup is skipped and the error is only logged, so no
                // popup appears.
                WebApi.Log("ucEmailTop.cs-->-->>btn_AddContacts_Click()-->-->:" + ex.ToString());
            }
        }

        /// <summary>
        /// Passes no selection with the event, so handlers have to work out which contacts to
        /// delete on their own.
        /// </summary>
        private void btn_DelContacts_Click(object sender, EventArgs e)
        {
            // The null check makes the click do nothing when no one has subscribed; the receive
            // and write buttons follow the same pattern.
            if (DelContacts != null)
            {
                DelContacts(sender, e);
            }
        }

        private void btn_ReceiveMail_Click(object sender, EventArgs e)
        {
            if (ReceiveMail != null)
            {
                ReceiveMail(sender, e);
            }
        }

        private void btn_WriteMail_Click(object sender, EventArgs e)
        {
            if (WriteMail != null)
            {
                WriteMail(sender, e);
            }
        }
        /// <summary>
        /// 设置搜索框默认文本
        /// </summary>
        public void SetUcTxtSearchWaterText(string txt)
        {
            // InitializeComponent sets this to an empty string, so it stays empty until this
            // method is called.
            ucTxt_search.WaterText = txt;
        }
        /// <summary>
        /// 设置搜索框值
        /// </summary>
        public void SetUcTxtSearchText(string txt)
        {
            // Goes through TextChanged, so SearchChange fires, but SearchClick does not.
            ucTxt_search.Text = txt;
        }
        /// <summary>
        /// 获取搜索框值
        /// </summary>
        public string GetSearchText()
        {
            // Returned untrimmed, unlike the text sent with SearchClick.
            return ucTxt_search.Text;
        }
        /// <summary>
        /// 设置搜索框是否可见
        /// </summary>
        public void SetUcTxtSearchVisible(bool b)
        {
            // Hiding the box leaves its text in place, so GetSearchText still returns it.
            ucTxt_search.Visible = b;
        }
        /// <summary>
        /// 点击搜索图标
        /// </summary>
        private void ucTxt_search_ButtonClick(object sender, EventArgs e)
        {
            if (SearchClick != null)
            {
                // The text is trimmed, so an all-space entry reaches handlers as an empty string.
                // Enter in KeyDown raises the same event.
                SearchClick(sender, new EmailSearchClick(ucTxt_search.Text.Trim()));
            }
        }

        private void ucTxt_search_TextChanged(object sender, EventArgs e)
        {
            if (SearchChange != null)
            {
                // The sender is always the search box and the args are null, so handlers must read
                // the text from the sender and not touch e.
                SearchChange(ucTxt_search, null);
            }
        }

        /// <summary>
        /// Handles clicks on the tips label; nothing in this control reacts to ShiyongClick itself.
        /// </summary>
        private void lb_shiyongjiqiao_Click(object sender, EventArgs e)
        {
            if (ShiyongClick != null)
            {
                ShiyongClick(sender, e);
            }
        }

        private void lb_shiyongjiqiao_MouseEnter(object sender, EventArgs e)
        {
            // This hover style must stay the reverse of MouseLeave, or the label keeps the
            // highlight after the pointer leaves.
            lb_shiyongjiqiao.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            // Hover color is RGB 76, 137, 251, and MouseLeave restores 4, 27, 69.
            lb_shiyongjiqiao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            duipic_shiyong.Image = Main.Properties.Resources.ic_help;
        }

        private void lb_shiyongjiqiao_MouseLeave(object sender, EventArgs e)
        {
            // Restores the font, color and image set in InitializeComponent.
            lb_shiyongjiqiao.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_shiyongjiqiao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            duipic_shiyong.Image = Main.Properties.Resources.使用技巧_nor;
        }

        /// <summary>
        /// Only Enter is acted on; every other key is ignored here.
        /// </summary>
        private void ucTxt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (SearchClick != null)
                {
                    // Kept in step with the search icon click so Enter and the icon behave the
                    // same.
                    SearchClick(sender, new EmailSearchClick(ucTxt_search.Text.Trim()));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a filling panel that holds two flow panels. The left one lays out add, delete,
        /// receive and write in that order, each with a 10-pixel left margin. The right one docks
        /// right and flows right to left, so the first child added, the search box, sits at the far
        /// right and the tips label sits to its left. Layout stays suspended while children are
        /// added and is resumed with false, so no layout pass is forced here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEmailTop));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinFlowLayoutPanel2 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.ucTxt_search = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.lb_shiyongjiqiao = new DSkin.Controls.DSkinLabel();
            this.duipic_shiyong = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinFlowLayoutPanel1 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_AddContacts = new EVLAVAN.HR.Controls.SmButton();
            this.btn_DelContacts = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ReceiveMail = new EVLAVAN.HR.Controls.SmButton();
            this.btn_WriteMail = new EVLAVAN.HR.Controls.SmButton();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinFlowLayoutPanel2.SuspendLayout();
            this.dSkinFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinFlowLayoutPanel2);
            this.dSkinPanel1.Controls.Add(this.dSkinFlowLayoutPanel1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(853, 46);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinFlowLayoutPanel2
            // 
            this.dSkinFlowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel2.BitmapCache = false;
            this.dSkinFlowLayoutPanel2.Controls.Add(this.ucTxt_search);
            this.dSkinFlowLayoutPanel2.Controls.Add(this.lb_shiyongjiqiao);
            this.dSkinFlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dSkinFlowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.dSkinFlowLayoutPanel2.Location = new System.Drawing.Point(489, 0);
            this.dSkinFlowLayoutPanel2.Name = "dSkinFlowLayoutPanel2";
            this.dSkinFlowLayoutPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel2.RightBottom")));
            this.dSkinFlowLayoutPanel2.Size = new System.Drawing.Size(364, 46);
            this.dSkinFlowLayoutPanel2.TabIndex = 152;
            // 
            // ucTxt_search
            // 
            this.ucTxt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTxt_search.BackColor = System.Drawing.Color.White;
            this.ucTxt_search.BitmapCache = false;
            this.ucTxt_search.ClearButtonHover = Main.Properties.Resources.清除hov;
            this.ucTxt_search.ClearButtonNor = Main.Properties.Resources.清除nor;
            this.ucTxt_search.ClearButtonWith = 20;
            this.ucTxt_search.DuiBackgroundRender.BorderColor = System.Drawing.Color.White;
            this.ucTxt_search.DuiBackgroundRender.Radius = 4;
            this.ucTxt_search.DuiBackgroundRender.RenderBorders = true;
            this.ucTxt_search.Icon = Main.Properties.Resources.搜索nor;
            this.ucTxt_search.IconCursor = System.Windows.Forms.Cursors.Default;
            this.ucTxt_search.IconDock = System.Windows.Forms.DockStyle.Right;
            this.ucTxt_search.IconHover = Main.Properties.Resources.搜索hov;
            this.ucTxt_search.IconWidth = 35;
            this.ucTxt_search.IsShowClear = true;
            this.ucTxt_search.IsShowSplitters = true;
            this.ucTxt_search.Location = new System.Drawing.Point(94, 10);
            this.ucTxt_search.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.ucTxt_search.Name = "ucTxt_search";
            this.ucTxt_search.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucTxt_search.RightBottom")));
            this.ucTxt_search.Size = new System.Drawing.Size(250, 26);
            this.ucTxt_search.SplittersColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucTxt_search.SplittersHeight = 12;
            this.ucTxt_search.TabIndex = 149;
            this.ucTxt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucTxt_search.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ucTxt_search.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ucTxt_search.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucTxt_search.WaterText = "";
            this.ucTxt_search.TextChanged += new System.EventHandler(this.ucTxt_search_TextChanged);
            this.ucTxt_search.ButtonClick += new System.EventHandler(this.ucTxt_search_ButtonClick);
            this.ucTxt_search.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.ucTxt_search_KeyDown);
            // 
            // lb_shiyongjiqiao
            // 
            this.lb_shiyongjiqiao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_shiyongjiqiao.AutoSize = false;
            this.lb_shiyongjiqiao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_shiyongjiqiao.DUIControls.Add(this.duipic_shiyong);
            this.lb_shiyongjiqiao.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_shiyongjiqiao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.lb_shiyongjiqiao.Location = new System.Drawing.Point(5, 10);
            this.lb_shiyongjiqiao.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.lb_shiyongjiqiao.Name = "lb_shiyongjiqiao";
            this.lb_shiyongjiqiao.Size = new System.Drawing.Size(66, 26);
            this.lb_shiyongjiqiao.TabIndex = 148;
            this.lb_shiyongjiqiao.Text = "";
            this.lb_shiyongjiqiao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_shiyongjiqiao.Click += new System.EventHandler(this.lb_shiyongjiqiao_Click);
            this.lb_shiyongjiqiao.MouseEnter += new System.EventHandler(this.lb_shiyongjiqiao_MouseEnter);
            this.lb_shiyongjiqiao.MouseLeave += new System.EventHandler(this.lb_shiyongjiqiao_MouseLeave);
            // 
            // duipic_shiyong
            // 
            this.duipic_shiyong.AutoSize = false;
            this.duipic_shiyong.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duipic_shiyong.Image = Main.Properties.Resources.使用技巧_nor;
            this.duipic_shiyong.Images = new System.Drawing.Image[] {
        Main.Properties.Resources.使用技巧_nor};
            this.duipic_shiyong.Location = new System.Drawing.Point(3, 4);
            this.duipic_shiyong.Name = "duipic_shiyong";
            this.duipic_shiyong.Size = new System.Drawing.Size(14, 18);
            this.duipic_shiyong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.duipic_shiyong.Virtualization = true;
            // 
            // dSkinFlowLayoutPanel1
            // 
            this.dSkinFlowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel1.BitmapCache = false;
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_AddContacts);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_DelContacts);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_ReceiveMail);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_WriteMail);
            this.dSkinFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
            this.dSkinFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSkinFlowLayoutPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel1.RightBottom")));
            this.dSkinFlowLayoutPanel1.Size = new System.Drawing.Size(483, 46);
            this.dSkinFlowLayoutPanel1.TabIndex = 151;
            // 
            // btn_AddContacts
            // 
            this.btn_AddContacts.AdaptImage = true;
            this.btn_AddContacts.BaseColor = System.Drawing.Color.Transparent;
            this.btn_AddContacts.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_AddContacts.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_AddContacts.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_AddContacts.ButtonBorderPenHov = null;
            this.btn_AddContacts.ButtonBorderWidth = 1;
            this.btn_AddContacts.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_AddContacts.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_AddContacts.DisIcon = null;
            this.btn_AddContacts.DisImage = null;
            this.btn_AddContacts.DUIControls.Add(this.duiPictureBox1);
            this.btn_AddContacts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_AddContacts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_AddContacts.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_AddContacts.HoverColor = System.Drawing.Color.Empty;
            this.btn_AddContacts.HoverIcon = null;
            this.btn_AddContacts.HoverImage = null;
            this.btn_AddContacts.HoverIsShowButtonBorder = true;
            this.btn_AddContacts.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_AddContacts.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_AddContacts.Icon = Main.Properties.Resources.添加联系人;
            this.btn_AddContacts.IconLocationType = 1;
            this.btn_AddContacts.IconPadding = 7;
            this.btn_AddContacts.IconTopPadding = 5;
            this.btn_AddContacts.IconToTextPadding = 0;
            this.btn_AddContacts.IsAutoCreatButtonBorderPenNor = false;
            this.btn_AddContacts.IsDrawText = false;
            this.btn_AddContacts.IsIconLeftToRight = true;
            this.btn_AddContacts.IsShowText = true;
            this.btn_AddContacts.Location = new System.Drawing.Point(20, 10);
            this.btn_AddContacts.Margin = new System.Windows.Forms.Padding(10, 10, 0, 3);
            this.btn_AddContacts.Name = "btn_AddContacts";
            this.btn_AddContacts.NormalImage = null;
            this.btn_AddContacts.PressColor = System.Drawing.Color.Empty;
            this.btn_AddContacts.PressedIcon = null;
            this.btn_AddContacts.PressedImage = null;
            this.btn_AddContacts.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_AddContacts.Radius = 8;
            this.btn_AddContacts.ShowButtonBorder = false;
            this.btn_AddContacts.Size = new System.Drawing.Size(110, 26);
            this.btn_AddContacts.TabIndex = 152;
            this.btn_AddContacts.Text = "";
            this.btn_AddContacts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_AddContacts.TextPadding = 0;
            this.btn_AddContacts.Click += new System.EventHandler(this.btn_AddContacts_Click);
            // 
            // btn_DelContacts
            // 
            this.btn_DelContacts.AdaptImage = true;
            this.btn_DelContacts.BaseColor = System.Drawing.Color.Transparent;
            this.btn_DelContacts.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_DelContacts.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_DelContacts.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_DelContacts.ButtonBorderPenHov = null;
            this.btn_DelContacts.ButtonBorderWidth = 1;
            this.btn_DelContacts.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_DelContacts.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_DelContacts.DisIcon = null;
            this.btn_DelContacts.DisImage = null;
            this.btn_DelContacts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_DelContacts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_DelContacts.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_DelContacts.HoverColor = System.Drawing.Color.Empty;
            this.btn_DelContacts.HoverIcon = null;
            this.btn_DelContacts.HoverImage = null;
            this.btn_DelContacts.HoverIsShowButtonBorder = true;
            this.btn_DelContacts.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_DelContacts.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_DelContacts.Icon = Main.Properties.Resources.删除;
            this.btn_DelContacts.IconLocationType = 1;
            this.btn_DelContacts.IconPadding = 5;
            this.btn_DelContacts.IconTopPadding = 5;
            this.btn_DelContacts.IconToTextPadding = 0;
            this.btn_DelContacts.IsAutoCreatButtonBorderPenNor = false;
            this.btn_DelContacts.IsDrawText = false;
            this.btn_DelContacts.IsIconLeftToRight = true;
            this.btn_DelContacts.IsShowText = true;
            this.btn_DelContacts.Location = new System.Drawing.Point(140, 10);
            this.btn_DelContacts.Margin = new System.Windows.Forms.Padding(10, 10, 0, 3);
            this.btn_DelContacts.Name = "btn_DelContacts";
            this.btn_DelContacts.NormalImage = null;
            this.btn_DelContacts.PressColor = System.Drawing.Color.Empty;
            this.btn_DelContacts.PressedIcon = null;
            this.btn_DelContacts.PressedImage = null;
            this.btn_DelContacts.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_DelContacts.Radius = 8;
            this.btn_DelContacts.ShowButtonBorder = false;
            this.btn_DelContacts.Size = new System.Drawing.Size(60, 26);
            this.btn_DelContacts.TabIndex = 151;
            this.btn_DelContacts.Text = "";
            this.btn_DelContacts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_DelContacts.TextPadding = 0;
            this.btn_DelContacts.Click += new System.EventHandler(this.btn_DelContacts_Click);
            // 
            // btn_ReceiveMail
            // 
            this.btn_ReceiveMail.AdaptImage = true;
            this.btn_ReceiveMail.BaseColor = System.Drawing.Color.Transparent;
            this.btn_ReceiveMail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ReceiveMail.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_ReceiveMail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ReceiveMail.ButtonBorderPenHov = null;
            this.btn_ReceiveMail.ButtonBorderWidth = 1;
            this.btn_ReceiveMail.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_ReceiveMail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ReceiveMail.DisIcon = null;
            this.btn_ReceiveMail.DisImage = null;
            this.btn_ReceiveMail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ReceiveMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_ReceiveMail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ReceiveMail.HoverColor = System.Drawing.Color.Empty;
            this.btn_ReceiveMail.HoverIcon = null;
            this.btn_ReceiveMail.HoverImage = null;
            this.btn_ReceiveMail.HoverIsShowButtonBorder = true;
            this.btn_ReceiveMail.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_ReceiveMail.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ReceiveMail.Icon = Main.Properties.Resources.收取邮件;
            this.btn_ReceiveMail.IconLocationType = 1;
            this.btn_ReceiveMail.IconPadding = 7;
            this.btn_ReceiveMail.IconTopPadding = 5;
            this.btn_ReceiveMail.IconToTextPadding = 0;
            this.btn_ReceiveMail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ReceiveMail.IsDrawText = false;
            this.btn_ReceiveMail.IsIconLeftToRight = true;
            this.btn_ReceiveMail.IsShowText = true;
            this.btn_ReceiveMail.Location = new System.Drawing.Point(210, 10);
            this.btn_ReceiveMail.Margin = new System.Windows.Forms.Padding(10, 10, 0, 3);
            this.btn_ReceiveMail.Name = "btn_ReceiveMail";
            this.btn_ReceiveMail.NormalImage = null;
            this.btn_ReceiveMail.PressColor = System.Drawing.Color.Empty;
            this.btn_ReceiveMail.PressedIcon = null;
            this.btn_ReceiveMail.PressedImage = null;
            this.btn_ReceiveMail.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_ReceiveMail.Radius = 8;
            this.btn_ReceiveMail.ShowButtonBorder = false;
            this.btn_ReceiveMail.Size = new System.Drawing.Size(80, 26);
            this.btn_ReceiveMail.TabIndex = 0;
            this.btn_ReceiveMail.Text = "";
            this.btn_ReceiveMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ReceiveMail.TextPadding = 0;
            this.btn_ReceiveMail.Click += new System.EventHandler(this.btn_ReceiveMail_Click);
            // 
            // btn_WriteMail
            // 
            this.btn_WriteMail.AdaptImage = true;
            this.btn_WriteMail.BaseColor = System.Drawing.Color.Transparent;
            this.btn_WriteMail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_WriteMail.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_WriteMail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_WriteMail.ButtonBorderPenHov = null;
            this.btn_WriteMail.ButtonBorderWidth = 1;
            this.btn_WriteMail.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_WriteMail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_WriteMail.DisIcon = null;
            this.btn_WriteMail.DisImage = null;
            this.btn_WriteMail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_WriteMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_WriteMail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_WriteMail.HoverColor = System.Drawing.Color.Empty;
            this.btn_WriteMail.HoverIcon = null;
            this.btn_WriteMail.HoverImage = null;
            this.btn_WriteMail.HoverIsShowButtonBorder = true;
            this.btn_WriteMail.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_WriteMail.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_WriteMail.Icon = Main.Properties.Resources.写邮件;
            this.btn_WriteMail.IconLocationType = 1;
            this.btn_WriteMail.IconPadding = 13;
            this.btn_WriteMail.IconTopPadding = 5;
            this.btn_WriteMail.IconToTextPadding = 0;
            this.btn_WriteMail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_WriteMail.IsDrawText = false;
            this.btn_WriteMail.IsIconLeftToRight = true;
            this.btn_WriteMail.IsShowText = true;
            this.btn_WriteMail.Location = new System.Drawing.Point(300, 10);
            this.btn_WriteMail.Margin = new System.Windows.Forms.Padding(10, 10, 0, 3);
            this.btn_WriteMail.Name = "btn_WriteMail";
            this.btn_WriteMail.NormalImage = null;
            this.btn_WriteMail.PressColor = System.Drawing.Color.Empty;
            this.btn_WriteMail.PressedIcon = null;
            this.btn_WriteMail.PressedImage = null;
            this.btn_WriteMail.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.btn_WriteMail.Radius = 8;
            this.btn_WriteMail.ShowButtonBorder = false;
            this.btn_WriteMail.Size = new System.Drawing.Size(80, 26);
            this.btn_WriteMail.TabIndex = 150;
            this.btn_WriteMail.Text = "";
            this.btn_WriteMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_WriteMail.TextPadding = 0;
            this.btn_WriteMail.Click += new System.EventHandler(this.btn_WriteMail_Click);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = Main.Properties.Resources.pic_putong_xiala;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        Main.Properties.Resources.pic_putong_xiala};
            this.duiPictureBox1.Location = new System.Drawing.Point(90, 5);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(20, 26);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // ucEmailTop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucEmailTop";
            this.Size = new System.Drawing.Size(853, 46);
            this.Load += new System.EventHandler(this.ucEmailTop_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinFlowLayoutPanel2.ResumeLayout(false);
            this.dSkinFlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
