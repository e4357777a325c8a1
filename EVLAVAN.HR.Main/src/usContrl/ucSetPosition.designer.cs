using System;
using DSkin.Controls;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using System.Windows.Forms;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucSetPosition
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSetPosition));
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.btn_position = new EVLAVAN.HR.Controls.SmButton();
            this.cb_IsFull = new DSkin.Controls.DSkinCheckBox();
            this.txt_search = new DSkin.Controls.DSkinTextBox();
            this.btn_select = new DSkin.Controls.DSkinButton();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.ucPosition_select = new EVLAVAN.HR.Main.usContrl.RecruitManagement.ucPosition();
            this.pnl_no_data = new DSkin.Controls.DSkinPanel();
            this.pb_depart = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_top.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_no_data.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.btn_position);
            this.pnl_top.Controls.Add(this.cb_IsFull);
            this.pnl_top.Controls.Add(this.txt_search);
            this.pnl_top.Controls.Add(this.btn_select);
            this.pnl_top.Controls.Add(this.dSkinBaseControl1);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(400, 46);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // btn_position
            // 
            this.btn_position.AdaptImage = true;
            this.btn_position.BackColor = System.Drawing.Color.White;
            this.btn_position.BaseColor = System.Drawing.Color.Empty;
            this.btn_position.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_position.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_position.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_position.ButtonBorderPenHov = null;
            this.btn_position.ButtonBorderWidth = 1;
            this.btn_position.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_position.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_position.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_position.DisIcon = null;
            this.btn_position.DisImage = null;
            this.btn_position.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_position.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_position.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_position.HoverColor = System.Drawing.Color.White;
            this.btn_position.HoverIcon = null;
            this.btn_position.HoverImage = null;
            this.btn_position.HoverIsShowButtonBorder = true;
            this.btn_position.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_position.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_position.Icon = null;
            this.btn_position.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.IconText;
            this.btn_position.IconPadding = 20;
            this.btn_position.IconTopPadding = 5;
            this.btn_position.IconToTextPadding = 3;
            this.btn_position.IsAutoCreatButtonBorderPenNor = false;
            this.btn_position.IsDrawText = false;
            this.btn_position.IsIconLeftToRight = true;
            this.btn_position.IsShowText = true;
            this.btn_position.Location = new System.Drawing.Point(325, 10);
            this.btn_position.Name = "btn_position";
            this.btn_position.NormalImage = null;
            this.btn_position.PressColor = System.Drawing.Color.White;
            this.btn_position.PressedIcon = null;
            this.btn_position.PressedImage = null;
            this.btn_position.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_position.Radius = 4;
            this.btn_position.ShowButtonBorder = true;
            this.btn_position.Size = new System.Drawing.Size(70, 26);
            this.btn_position.TabIndex = 99;
            this.btn_position.Text = "岗  位";
            this.btn_position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_position.TextPadding = 0;
            this.btn_position.Click += new System.EventHandler(this.btn_position_Click);
            // 
            // cb_IsFull
            // 
            this.cb_IsFull.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_IsFull.Checked = true;
            this.cb_IsFull.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectWidth = 16;
            this.cb_IsFull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_IsFull.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_IsFull.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_IsFull.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cb_IsFull.InnerPaddingWidth = 0;
            this.cb_IsFull.InnerRectInflate = 3;
            this.cb_IsFull.Location = new System.Drawing.Point(174, 15);
            this.cb_IsFull.Name = "cb_IsFull";
            this.cb_IsFull.Size = new System.Drawing.Size(150, 17);
            this.cb_IsFull.SpaceBetweenCheckMarkAndText = 6;
            this.cb_IsFull.TabIndex = 98;
            this.cb_IsFull.Text = "显示满编职位";
            this.cb_IsFull.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_IsFull.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_IsFull.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_IsFull.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_IsFull.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_IsFull.CheckedChanged += new System.EventHandler(this.cb_IsFull_CheckedChanged);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.BitmapCache = false;
            this.txt_search.BorderColor = System.Drawing.Color.Transparent;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.ForeColor = System.Drawing.Color.Black;
            this.txt_search.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.Location = new System.Drawing.Point(18, 15);
            this.txt_search.MaxLength = 11;
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_search.Size = new System.Drawing.Size(125, 16);
            this.txt_search.TabIndex = 96;
            this.txt_search.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txt_search.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "请输入要查询的岗位关键字";
            this.txt_search.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.ButtonStyle = DSkin.DirectUI.ButtonStyles.NormalAndHoverImage;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.btn_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_select.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_sel;
            this.btn_select.Location = new System.Drawing.Point(149, 15);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(16, 16);
            this.btn_select.TabIndex = 95;
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinBaseControl1.Location = new System.Drawing.Point(10, 10);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(160, 26);
            this.dSkinBaseControl1.TabIndex = 97;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.ucPosition_select);
            this.pnl_content.Controls.Add(this.pnl_no_data);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 46);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(400, 200);
            this.pnl_content.TabIndex = 1;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // ucPosition_select
            // 
            this.ucPosition_select.BackColor = System.Drawing.Color.White;
            this.ucPosition_select.BitmapCache = false;
            this.ucPosition_select.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ucPosition_select.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ucPosition_select.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ucPosition_select.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ucPosition_select.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ucPosition_select.Location = new System.Drawing.Point(0, 1);
            this.ucPosition_select.Name = "ucPosition_select";
            this.ucPosition_select.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPosition_select.RightBottom")));
            this.ucPosition_select.Size = new System.Drawing.Size(400, 200);
            this.ucPosition_select.TabIndex = 79;
            this.ucPosition_select.SelectJobTitle += new EVLAVAN.HR.Main.usContrl.RecruitManagement.ucPosition.SelectJobTitleEventHandler(this.ucPosition_select_SelectJobTitle);
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = System.Drawing.Color.Transparent;
            this.pnl_no_data.Controls.Add(this.pb_depart);
            this.pnl_no_data.Controls.Add(this.dSkinLabel1);
            this.pnl_no_data.Location = new System.Drawing.Point(50, 25);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_no_data.RightBottom")));
            this.pnl_no_data.Size = new System.Drawing.Size(300, 150);
            this.pnl_no_data.TabIndex = 80;
            this.pnl_no_data.Text = "dSkinPanel1";
            this.pnl_no_data.Visible = false;
            // 
            // pb_depart
            // 
            this.pb_depart.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_dropdown;
            this.pb_depart.Image = null;
            this.pb_depart.Images = null;
            this.pb_depart.Location = new System.Drawing.Point(110, 17);
            this.pb_depart.Name = "pb_depart";
            this.pb_depart.Size = new System.Drawing.Size(80, 80);
            this.pb_depart.TabIndex = 1;
            this.pb_depart.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(108, 103);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(120, 35);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "查找不到您要的内容...";
            // 
            // ucSetPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_top);
            this.Name = "ucSetPosition";
            this.Size = new System.Drawing.Size(400, 247);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            this.pnl_no_data.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkinPanel pnl_top;
        private DSkinPanel pnl_content;
        private DSkinTextBox txt_search;
        private DSkinButton btn_select;
        private DSkinBaseControl dSkinBaseControl1;
        public DSkinCheckBox cb_IsFull;
        private EVLAVAN.HR.Controls.SmButton btn_position;
        private DSkinPanel pnl_no_data;
        private DSkinPictureBox pb_depart;
        private DSkinLabel dSkinLabel1;
        internal EVLAVAN.HR.Main.usContrl.RecruitManagement.ucPosition ucPosition_select;
    }
}
