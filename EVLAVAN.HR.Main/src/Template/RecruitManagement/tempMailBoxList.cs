/*
 * Renders one row of a DSkin list box bound to a CollaboratorModel, with a check image, a name and
 * an email address. OnLoad fills the labels from Name and ColEmail and sets the check box from
 * IsCheck. The hover and selection handlers switch between a white row with grey text and a pale
 * tint with teal text, and a selected row keeps the tint after the mouse leaves. Each click flips
 * both the check box and the model's IsCheck, then hands the model to the list's task handler
 * under the key "Checked".
 */
using DSkin.Common;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    public partial class tempMailBoxList : DSkin.Controls.DSkinListItemTemplate
    {
        public tempMailBoxList()
        {
            this.components = null;
            InitializeComponent();
        }

        /// <summary>
        /// 在窗口完全加载后加载数据
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                this.dui_lb_name.Text = this.Eval("Name").ToString();
                this.dui_lb_name.ToolTip = Eval("Name").ToString();

                this.dui_lb_email.Text = Eval("ColEmail").ToString();
                this.dui_lb_email.ToolTip = Eval("ColEmail").ToString();

                // The unboxing cast needs IsCheck to be a bool; any other value throws, the empty
                // catch absorbs it, and the width below is then left unset.
                cb_Check.Checked = (bool)this.Eval("IsCheck");

                // Matches the row to the list box's width so it fills the list horizontally.
                this.Width = this.DSkinListBox.Width;
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// 鼠标移进
        /// </summary>
        private void tempMailBoxList_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!IsSelected)
            {
                this.BackColor = ColorTranslator.FromHtml("#EBFEFF");

                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#3DC0C6");
                this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#3DC0C6");
            }
        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        private void tempMailBoxList_MouseLeave(object sender, EventArgs e)
        {
            // Selected rows keep their tint when the mouse leaves; only unselected rows go back to
            // white.
            if (!IsSelected)
            {
                this.BackColor = Color.White;

                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#555555");
                this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#999999");
            }
        }

        /// <summary>
        /// 行选中和未选中的时候调用的事件
        /// </summary>
        private void tempMailBoxList_IsSelectedChanged(object sender, EventArgs e)
        {
            // Uses the same two colour sets as the hover handlers, so hover and selection look the
            // same.
            if (!IsSelected)
            {
                this.BackColor = Color.White;
                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#555555");
                this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#999999");
            }
            else
            {
                this.BackColor = ColorTranslator.FromHtml("#EBFEFF");

                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#3DC0C6");
                this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#3DC0C6");
            }
        }
        /// <summary>
        /// 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempMailBoxList_MouseClick(object sender, DuiMouseEventArgs e)
        {
            CollaboratorModel gm = (CollaboratorModel)RowData;

            // cb_Check has AutoCheck off, so this handler is what toggles it, and the model is
            // updated in step so the object sent below carries the new state.
            if (!cb_Check.Checked)
            {
                cb_Check.Checked = true;
                gm.IsCheck = true;
            }
            else
            {
                cb_Check.Checked = false;
                gm.IsCheck = false;
            }

            // Sent on every click, for checking and unchecking alike, so the receiver can tell the
            // two apart only by gm.IsCheck.
            base.SendTask("Checked", gm);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_Check = new DSkin.DirectUI.DuiCheckBox();
            this.dui_lb_name = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_email = new DSkin.DirectUI.DuiLabel();
            this.cb_Check.AutoCheck = false;
            this.cb_Check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_Check.Checked = false;
            this.cb_Check.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cb_Check.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cb_Check.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cb_Check.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectWidth = 16;
            this.cb_Check.CheckState = CheckState.Unchecked;
            this.cb_Check.Cursor = Cursors.Hand;
            this.cb_Check.DesignModeCanResize = false;
            this.cb_Check.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Check.ForeColor = System.Drawing.Color.Black;
            this.cb_Check.InnerPaddingWidth = 0;
            this.cb_Check.InnerRectInflate = 3;
            this.cb_Check.Location = new System.Drawing.Point(9, 5);
            this.cb_Check.Name = "cb_Check";
            this.cb_Check.Size = new System.Drawing.Size(16, 16);
            this.cb_Check.SpaceBetweenCheckMarkAndText = 0;
            this.cb_Check.TabIndex = 3;
            this.cb_Check.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_Check.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_nor_2x;
            this.cb_Check.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_nor_2x;
            this.cb_Check.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_nor_2x;
            this.dui_lb_name.AutoEllipsis = true;
            this.dui_lb_name.Borders.AllWidth = 0;
            this.dui_lb_name.Borders.BottomWidth = 0;
            this.dui_lb_name.Borders.LeftWidth = 0;
            this.dui_lb_name.Borders.RightWidth = 0;
            this.dui_lb_name.Borders.TopWidth = 0;
            this.dui_lb_name.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_lb_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_lb_name.IsMoveParentPaint = false;
            this.dui_lb_name.Location = new System.Drawing.Point(29, 5);
            this.dui_lb_name.Name = "dui_lb_name";
            this.dui_lb_name.Size = new System.Drawing.Size(50, 18);
            this.dui_lb_name.Text = "昵称";
            this.dui_lb_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_email.AutoEllipsis = true;
            this.dui_lb_email.Borders.AllWidth = 0;
            this.dui_lb_email.Borders.BottomWidth = 0;
            this.dui_lb_email.Borders.LeftWidth = 0;
            this.dui_lb_email.Borders.RightWidth = 0;
            this.dui_lb_email.Borders.TopWidth = 0;
            this.dui_lb_email.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_lb_email.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dui_lb_email.IsMoveParentPaint = false;
            this.dui_lb_email.Location = new System.Drawing.Point(85, 5);
            this.dui_lb_email.Name = "dui_lb_email";
            this.dui_lb_email.Size = new System.Drawing.Size(144, 18);
            this.dui_lb_email.Text = "邮箱";
            this.dui_lb_email.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tempMailBoxList
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cb_Check);
            this.Controls.Add(this.dui_lb_name);
            this.Controls.Add(this.dui_lb_email);
            this.Size = new System.Drawing.Size(238, 26);
            this.Text = "tempCB";
            this.IsSelectedChanged += new System.EventHandler(this.tempMailBoxList_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempMailBoxList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempMailBoxList_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempMailBoxList_MouseClick);
        }

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 名称
        /// </summary>
        private DSkin.DirectUI.DuiLabel dui_lb_name;

        /// <summary>
        /// 地址
        /// </summary>
        private DSkin.DirectUI.DuiLabel dui_lb_email;
        /// <summary>
        /// Drawn with the selected and normal images set in InitializeComponent; with AutoCheck
        /// off, only the row's click handler changes its state.
        /// </summary>
        private DSkin.DirectUI.DuiCheckBox cb_Check;
    }
}
