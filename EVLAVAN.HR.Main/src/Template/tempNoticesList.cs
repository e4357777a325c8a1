/*
 * Renders one row of a notice list as a DSkin list item template. InitializeComponent builds a
 * fixed 738×36 row with a checkbox, type, title, content and date. OnLoad then reads the bound
 * record through Eval and fills those controls. It sets colours by notice type and clips long
 * title and content text. Clicking the title opens the record's Ann_content in the browser when it
 * is an http or https address.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempNoticesList : DSkinListItemTemplate
    {
        public tempNoticesList()
        {
            // This must run first: it creates the labels and checkbox that OnLoad and the click
            // handler dereference, and it wires the title click and selection events.
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
          
            // Every field read through Eval falls back to an empty string when the bound value is
            // null, so a row with missing data loads without throwing.
            this.cbkNotice.Tag = this.Eval("Id") == null ? string.Empty : this.Eval("Id").ToString();
            // Only an Ann_type of "0" shows 公告; any other non-null value, including unexpected
            // ones, shows 通知.
            this.dui_LabType.Text = this.Eval("Ann_type") == null ? string.Empty : this.Eval("Ann_type").ToString() == "0" ? "公告" : "通知";
            this.dui_LabTitle.Text = this.Eval("Title") == null ? string.Empty : this.Eval("Title").ToString();
            this.dui_LabContent.Text = this.Eval("Content") == null ? string.Empty : this.Eval("Content").ToString();
            this.dui_LabTime.Text = this.Eval("Upd_date") == null ? string.Empty : this.Eval("Upd_date").ToString();

            // Colouring follows the same rule as the type label: "0" gets blue, and null or any
            // other value gets red.
            if (this.Eval("Ann_type") != null && this.Eval("Ann_type").ToString() == "0")
            {
                this.dui_LabType.ForeColor = ColorTranslator.FromHtml("#349ded");
                this.dui_LabTitle.ForeColor = ColorTranslator.FromHtml("#349ded");
            }
            else
            {
                this.dui_LabType.ForeColor = ColorTranslator.FromHtml("#ff5c5c");
                this.dui_LabTitle.ForeColor = ColorTranslator.FromHtml("#ff5c5c");
            }

            // Titles wider than 130 pixels are clipped to a fixed width with an ellipsis, which
            // only works once AutoSize is off.
            if (this.dui_LabTitle.Width > 130)
            {
                this.dui_LabTitle.AutoSize = false;
                this.dui_LabTitle.Width = 130;
                this.dui_LabTitle.AutoEllipsis = true;
            }
            // Content is capped at 350 pixels the same way so it cannot run into the date column.
            if (this.dui_LabContent.Width > 350)
            {
                this.dui_LabContent.AutoSize = false;
                this.dui_LabContent.Width = 350;
                this.dui_LabContent.AutoEllipsis = true;
            }
         
        }
        private void tempNoticesList_IsSelectedChanged(object sender, EventArgs e)
        {
            if (this.IsSelected)
            {

            }
            else
            {
          
            }
        }

        /// <summary>
        /// Wired to the title label's MouseClick in InitializeComponent, so only a click on the
        /// title text triggers it.
        /// </summary>
        private void dui_LabTitle_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // TryCreate leaves link null when parsing fails, and the scheme test after && is only
            // evaluated on success, so a null link is never read.
            Uri link;
            // Ann_content is not null-checked here, unlike the fields in OnLoad. Only absolute
            // http or https links are opened; anything else is ignored.
            if (Uri.TryCreate(this.Eval("Ann_content").ToString(), UriKind.Absolute, out link)
                && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
            {
                // The link is handed to the shell's "open" verb, so it opens in the system's
                // default browser.
                EVLAVAN.HR.Common.WinApi.WindowsAPI.ShellExecute(IntPtr.Zero, "open", link.AbsoluteUri, null, null, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
            }
        }
        /// <summary>
        /// Explicit disposal releases the components container when one exists. base.Dispose runs
        /// in both the explicit and finalizer paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it
        /// unless components are added that need it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_LabType = new DSkin.DirectUI.DuiLabel();
            this.dui_LabTitle = new DSkin.DirectUI.DuiLabel();
            this.dui_LabContent = new DSkin.DirectUI.DuiLabel();
            this.dui_LabTime = new DSkin.DirectUI.DuiLabel();
            this.cbkNotice = new DSkin.DirectUI.DuiCheckBox();
            this.SuspendLayout();
            // 
            // dui_LabType
            // 
            this.dui_LabType.Borders.AllWidth = 0;
            this.dui_LabType.Borders.BottomWidth = 0;
            this.dui_LabType.Borders.LeftWidth = 0;
            this.dui_LabType.Borders.RightWidth = 0;
            this.dui_LabType.Borders.TopWidth = 0;
            this.dui_LabType.DesignModeCanResize = false;
            this.dui_LabType.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_LabType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dui_LabType.Location = new System.Drawing.Point(51, 8);
            this.dui_LabType.Name = "dui_LabType";
            this.dui_LabType.Size = new System.Drawing.Size(67, 21);
            this.dui_LabType.SudokuPartitionWidth = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.dui_LabType.Text = "公告";
            this.dui_LabType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dui_LabTitle
            // 
            this.dui_LabTitle.AutoSize = true;
            this.dui_LabTitle.Borders.AllWidth = 0;
            this.dui_LabTitle.Borders.BottomWidth = 0;
            this.dui_LabTitle.Borders.LeftWidth = 0;
            this.dui_LabTitle.Borders.RightWidth = 0;
            this.dui_LabTitle.Borders.TopWidth = 0;
            this.dui_LabTitle.DesignModeCanResize = false;
            this.dui_LabTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_LabTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dui_LabTitle.Location = new System.Drawing.Point(134, 8);
            this.dui_LabTitle.Name = "dui_LabTitle";
            this.dui_LabTitle.Size = new System.Drawing.Size(149, 21);
            this.dui_LabTitle.Text = "三茅人事（51job）线上沟通会";
            this.dui_LabTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_LabTitle.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_LabTitle_MouseClick);
            // 
            // dui_LabContent
            // 
            this.dui_LabContent.AutoSize = true;
            this.dui_LabContent.Borders.AllWidth = 0;
            this.dui_LabContent.Borders.BottomWidth = 0;
            this.dui_LabContent.Borders.LeftWidth = 0;
            this.dui_LabContent.Borders.RightWidth = 0;
            this.dui_LabContent.Borders.TopWidth = 0;
            this.dui_LabContent.DesignModeCanResize = false;
            this.dui_LabContent.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_LabContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dui_LabContent.Location = new System.Drawing.Point(294, 8);
            this.dui_LabContent.Name = "dui_LabContent";
            this.dui_LabContent.Size = new System.Drawing.Size(308, 21);
            this.dui_LabContent.Text = "三茅人事（www.recruit.example）诚邀贵单位参加线上沟通会，会议认识12月6日早9点-11点，电话沟通。";
            this.dui_LabContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dui_LabTime
            // 
            this.dui_LabTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dui_LabTime.AutoSize = true;
            this.dui_LabTime.Borders.AllWidth = 0;
            this.dui_LabTime.Borders.BottomWidth = 0;
            this.dui_LabTime.Borders.LeftWidth = 0;
            this.dui_LabTime.Borders.RightWidth = 0;
            this.dui_LabTime.Borders.TopWidth = 0;
            this.dui_LabTime.DesignModeCanResize = false;
            this.dui_LabTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_LabTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(153)))), ((int)(((byte)(171)))));
            this.dui_LabTime.Location = new System.Drawing.Point(642, 8);
            this.dui_LabTime.Name = "dui_LabTime";
            this.dui_LabTime.Size = new System.Drawing.Size(87, 21);
            this.dui_LabTime.Text = "2020-12-04";
            // 
            // cbkNotice
            // 
            this.cbkNotice.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cbkNotice.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cbkNotice.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cbkNotice.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cbkNotice.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbkNotice.Checked = false;
            this.cbkNotice.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cbkNotice.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cbkNotice.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cbkNotice.CheckFlagColor = System.Drawing.Color.White;
            this.cbkNotice.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cbkNotice.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cbkNotice.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cbkNotice.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cbkNotice.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cbkNotice.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cbkNotice.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cbkNotice.CheckRectWidth = 16;
            this.cbkNotice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbkNotice.DesignModeCanResize = false;
            this.cbkNotice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbkNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cbkNotice.InnerPaddingWidth = 2;
            this.cbkNotice.InnerRectInflate = 3;
            this.cbkNotice.Location = new System.Drawing.Point(17, 9);
            this.cbkNotice.Name = "cbkNotice";
            this.cbkNotice.Size = new System.Drawing.Size(23, 20);
            this.cbkNotice.SpaceBetweenCheckMarkAndText = 3;
            this.cbkNotice.TabIndex = 19;
            this.cbkNotice.TextColorDisabled = System.Drawing.Color.Gray;
            this.cbkNotice.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.cbkNotice.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_nor_2x;
            // 
            // tempNoticesList
            // 
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.BottomWidth = 0;
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Controls.Add(this.dui_LabType);
            this.Controls.Add(this.dui_LabTitle);
            this.Controls.Add(this.dui_LabContent);
            this.Controls.Add(this.dui_LabTime);
            this.Controls.Add(this.cbkNotice);
            this.Size = new System.Drawing.Size(738, 36);
            this.IsSelectedChanged += new System.EventHandler(this.tempNoticesList_IsSelectedChanged);
            this.ResumeLayout();

        }

        #endregion

        /// <summary>
        /// Title and content labels start with AutoSize on, so OnLoad's width checks see the width
        /// after the bound text is set.
        /// </summary>
        private DuiLabel dui_LabType;
        private DuiLabel dui_LabTitle;
        private DuiLabel dui_LabContent;
        private DuiLabel dui_LabTime;
        private DuiCheckBox duiLabel_Position;
        /// <summary>
        /// After OnLoad, Tag holds the row's Id as a string, or an empty string when Id is null.
        /// </summary>
        private DuiCheckBox cbkNotice;
    }
}
