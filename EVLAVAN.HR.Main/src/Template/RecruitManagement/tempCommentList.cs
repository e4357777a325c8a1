/*
 * Shows one note as a row template in a DSkin list box. OnLoad reads the bound row's fields
 * through Eval and fills the time, operator, type and content controls. It then sizes the row to
 * fit the wrapped note text. The delete button keeps the row data in its Tag, and a click passes
 * that data to SendTask under the key Delete.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    /// <summary>
    /// List entry for one candidate note: time, operator name, note type and text.
    /// </summary>
    public class tempCommentList : DSkinListItemTemplate
    {

        private System.ComponentModel.IContainer components = null;

        public tempCommentList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The entry reads a CommentModel. Any missing field makes ToString throw; the exception
            // is logged, and controls set before it keep their new values.
            try
            {
                base.OnLoad(e);

                // A non-null icon adds two leading spaces to the text, leaving room for the marker
                // image drawn at its start.
                string strFaceUrl = base.Eval("icoImg") != null ? "  " : "";
                dui_lb_updateTime.Text = base.Eval("UpdateTime").ToString();
                dui_txt_content.Text = strFaceUrl + base.Eval("Content");
                dui_lb_name.Text = base.Eval("name").ToString();
                dui_lb_name.ToolTip = base.Eval("name").ToString();
                dui_lb_status.Text = base.Eval("status_text").ToString();
                // The click handler sends this stored row as is, so it does not have to find the
                // item again.
                dui_btn_delete.Tag = this.RowData;
                pic.Image = base.Eval("icoImg") != null ? (Image)base.Eval("icoImg") : null;
                // Run once by hand so the row height matches the loaded text even when the box
                // size itself did not change.
                dui_txt_content_SizeChanged(null, null);
                // Matches the row to the list box's current width. If DSkinListBox is null here,
                // the exception goes to the catch below and is logged.
                this.Width = this.DSkinListBox.Width;
            }
            catch (Exception ex)
            {
                WebApi.Log("加载备注异常：" + ex.ToString());
            }
        }
        private void dui_lb_delete_MouseEnter(object sender, MouseEventArgs e)
        {
            // The direct cast throws for a sender of any other type, so the null test only guards
            // a null sender.
            DuiLabel label = (DuiLabel)sender;
            if (label != null)
            {
                label.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FC5757");
            }
        }

        private void dui_lb_delete_MouseLeave(object sender, System.EventArgs e)
        {
            DuiLabel label = (DuiLabel)sender;
            if (label != null)
            {
                label.ForeColor = System.Drawing.ColorTranslator.FromHtml("#CCCCCC");
            }
        }

        private void tempCommentList_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!IsSelected)
            {

            }
        }

        private void tempCommentList_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {

            }
        }

        /// <summary>
        /// 动态调整评论内容大小
        /// </summary>
        private void dui_txt_content_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Each text row gets 16 px. With 3 rows the box is 48, the gray label is 48 + 22 =
                // 70, and the row is 33 + 70 + 8 = 111 (label Y is 33). With 1 row the row is 79.
                this.dui_txt_content.Height = 16 * this.dui_txt_content.RowCount;
                this.dui_lb_content.Height = this.dui_txt_content.Height + 22;
                this.Height = this.dui_lb_content.Location.Y + this.dui_lb_content.Height + 8;
            }
            catch (Exception ex)
            {
                WebApi.Log("动态调整评论内容大小" + ex.ToString());
            }
        }

        private void dui_btn_delete_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The Tag is set in OnLoad, so a click before OnLoad sends null.
            this.SendTask("Delete", this.dui_btn_delete.Tag);
        }




        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call releases the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_lb_updateTime = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_content = new DSkin.DirectUI.DuiLabel();
            this.dui_txt_content = new DSkin.DirectUI.DuiTextBox();
            this.dui_btn_delete = new DSkin.DirectUI.DuiButton();
            this.pic_line_name = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_name = new DSkin.DirectUI.DuiLabel();
            this.pic_line_status = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_key_status = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_status = new DSkin.DirectUI.DuiLabel();
            this.pic = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // dui_lb_updateTime
            // 
            this.dui_lb_updateTime.Borders.AllWidth = 0;
            this.dui_lb_updateTime.Borders.BottomWidth = 0;
            this.dui_lb_updateTime.Borders.LeftWidth = 0;
            this.dui_lb_updateTime.Borders.RightWidth = 0;
            this.dui_lb_updateTime.Borders.TopWidth = 0;
            this.dui_lb_updateTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_lb_updateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dui_lb_updateTime.IsMoveParentPaint = false;
            this.dui_lb_updateTime.Location = new System.Drawing.Point(0, 9);
            this.dui_lb_updateTime.Name = "dui_lb_updateTime";
            this.dui_lb_updateTime.Size = new System.Drawing.Size(111, 14);
            this.dui_lb_updateTime.Text = "2017/11/08 14:33";
            this.dui_lb_updateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_updateTime.Virtualization = true;
            // 
            // dui_lb_content
            // 
            this.dui_lb_content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dui_lb_content.AutoEllipsis = true;
            this.dui_lb_content.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dui_lb_content.BackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.dui_lb_content.BackgroundRender.Radius = 4;
            this.dui_lb_content.BackgroundRender.RenderBorders = true;
            this.dui_lb_content.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_content.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dui_lb_content.Location = new System.Drawing.Point(1, 33);
            this.dui_lb_content.Name = "dui_lb_content";
            this.dui_lb_content.Size = new System.Drawing.Size(490, 40);
            this.dui_lb_content.TextInnerPadding = new System.Windows.Forms.Padding(15, 15, 15, 15);
            // 
            // dui_txt_content
            // 
            this.dui_txt_content.AutoSize = false;
            this.dui_txt_content.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.dui_txt_content.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dui_txt_content.Borders.AllWidth = 0;
            this.dui_txt_content.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dui_txt_content.Borders.BottomWidth = 0;
            this.dui_txt_content.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dui_txt_content.Borders.LeftWidth = 0;
            this.dui_txt_content.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dui_txt_content.Borders.RightWidth = 0;
            this.dui_txt_content.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dui_txt_content.Borders.TopWidth = 0;
            this.dui_txt_content.Controls.Add(this.dui_txt_content.InnerScrollBar);
            this.dui_txt_content.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dui_txt_content.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_txt_content.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dui_txt_content.Location = new System.Drawing.Point(8, 43);
            this.dui_txt_content.Multiline = true;
            this.dui_txt_content.Name = "dui_txt_content";
            this.dui_txt_content.ReadOnly = true;
            this.dui_txt_content.ShowScrollBar = false;
            this.dui_txt_content.Size = new System.Drawing.Size(475, 16);
            this.dui_txt_content.Text = "?";
            this.dui_txt_content.SizeChanged += new System.EventHandler(this.dui_txt_content_SizeChanged);
            // 
            // dui_btn_delete
            // 
            this.dui_btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dui_btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_btn_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_btn_delete.HoverColor = System.Drawing.Color.Empty;
            this.dui_btn_delete.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_sel;
            this.dui_btn_delete.IsPureColor = true;
            this.dui_btn_delete.Location = new System.Drawing.Point(478, 10);
            this.dui_btn_delete.Name = "duiButton73";
            this.dui_btn_delete.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_nor;
            this.dui_btn_delete.PressColor = System.Drawing.Color.Empty;
            this.dui_btn_delete.Size = new System.Drawing.Size(14, 14);
            this.dui_btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_btn_delete.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_delete_MouseClick);
            // 
            // pic_line_name
            // 
            this.pic_line_name.AutoSize = false;
            this.pic_line_name.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.pic_line_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_line_name.Images = null;
            this.pic_line_name.Location = new System.Drawing.Point(120, 10);
            this.pic_line_name.Name = "pic_line_name";
            this.pic_line_name.Size = new System.Drawing.Size(1, 12);
            this.pic_line_name.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.duiLabel1.Location = new System.Drawing.Point(137, 7);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(45, 18);
            this.duiLabel1.Text = "操作人";
            // 
            // dui_lb_name
            // 
            this.dui_lb_name.AutoEllipsis = true;
            this.dui_lb_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dui_lb_name.Location = new System.Drawing.Point(181, 7);
            this.dui_lb_name.Name = "dui_lb_name";
            this.dui_lb_name.Size = new System.Drawing.Size(52, 18);
            this.dui_lb_name.Text = "姓名";
            // 
            // pic_line_status
            // 
            this.pic_line_status.AutoSize = false;
            this.pic_line_status.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.pic_line_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_line_status.Images = null;
            this.pic_line_status.Location = new System.Drawing.Point(235, 10);
            this.pic_line_status.Name = "pic_line_status";
            this.pic_line_status.Size = new System.Drawing.Size(1, 12);
            this.pic_line_status.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_lb_key_status
            // 
            this.dui_lb_key_status.AutoSize = true;
            this.dui_lb_key_status.DesignModeCanResize = false;
            this.dui_lb_key_status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_key_status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dui_lb_key_status.Location = new System.Drawing.Point(250, 7);
            this.dui_lb_key_status.Name = "dui_lb_key_status";
            this.dui_lb_key_status.Size = new System.Drawing.Size(57, 18);
            this.dui_lb_key_status.Text = "备注类型";
            // 
            // dui_lb_status
            // 
            this.dui_lb_status.AutoSize = true;
            this.dui_lb_status.DesignModeCanResize = false;
            this.dui_lb_status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dui_lb_status.Location = new System.Drawing.Point(308, 7);
            this.dui_lb_status.Name = "dui_lb_status";
            this.dui_lb_status.Size = new System.Drawing.Size(54, 18);
            this.dui_lb_status.Text = "备注内容";
            // 
            // pic
            // 
            this.pic.AutoSize = false;
            this.pic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic.Image = EVLAVAN.HR.Main.Properties.Resources.pic_trick_1;
            this.pic.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.pic_trick_1};
            this.pic.Location = new System.Drawing.Point(10, 48);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(7, 7);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // tempCommentList
            // 
            this.BackColor = System.Drawing.Color.White;
            this.CanFocus = true;
            this.Controls.Add(this.dui_lb_updateTime);
            this.Controls.Add(this.dui_lb_content);
            this.Controls.Add(this.dui_txt_content);
            this.Controls.Add(this.dui_btn_delete);
            this.Controls.Add(this.pic_line_name);
            this.Controls.Add(this.duiLabel1);
            this.Controls.Add(this.dui_lb_name);
            this.Controls.Add(this.pic_line_status);
            this.Controls.Add(this.dui_lb_key_status);
            this.Controls.Add(this.dui_lb_status);
            this.Controls.Add(this.pic);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(505, 75);
            this.Text = "?";
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempCommentList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempCommentList_MouseLeave);
            this.ResumeLayout();

        }


        #endregion

        private DuiLabel dui_lb_updateTime;
        private DuiLabel dui_lb_content;
        /// <summary>
        /// A read-only, multiline box with no scroll bar. Its RowCount alone sets the row height,
        /// so all text must show without scrolling.
        /// </summary>
        private DuiTextBox dui_txt_content;
        private DuiButton dui_btn_delete;
        private DuiPictureBox pic_line_name;
        private DuiLabel duiLabel1;
        private DuiLabel dui_lb_name;
        private DuiPictureBox pic_line_status;
        private DuiLabel dui_lb_key_status;
        private DuiLabel dui_lb_status;
        /// <summary>
        /// A marker drawn at the start of the text. OnLoad clears it to null when the row has no
        /// icoImg.
        /// </summary>
        private DuiPictureBox pic;
    }
}
