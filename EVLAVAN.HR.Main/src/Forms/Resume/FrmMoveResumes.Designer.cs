using System;
using System.Collections.Generic;
using System.Drawing;
using DSkin.Controls;
namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmMoveResumes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMoveResumes));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lb_point = new System.Windows.Forms.Label();
            this.lb_action = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.ucFolder1 = new EVLAVAN.HR.Main.usContrl.Folder.ucFolder();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.lb_title = new DSkin.DirectUI.DuiHtmlLabel();
            this.pnl_guide = new DSkin.Controls.DSkinPanel();
            this.ucGuideTask_my = new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.pnl_guide.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 85);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 460);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 460);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lb_point);
            this.pnl_content.Controls.Add(this.lb_action);
            this.pnl_content.Controls.Add(this.dSkinPanel4);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 390);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // lb_point
            // 
            this.lb_point.AutoEllipsis = true;
            this.lb_point.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_point.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_point.Location = new System.Drawing.Point(87, 18);
            this.lb_point.Name = "lb_point";
            this.lb_point.Size = new System.Drawing.Size(434, 20);
            this.lb_point.TabIndex = 5;
            // 
            // lb_action
            // 
            this.lb_action.AutoSize = false;
            this.lb_action.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_action.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_action.Location = new System.Drawing.Point(28, 18);
            this.lb_action.Name = "lb_action";
            this.lb_action.Size = new System.Drawing.Size(63, 21);
            this.lb_action.TabIndex = 3;
            this.lb_action.Text = "转移至：";
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinPanel4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.暂无简历;
            this.dSkinPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinPanel4.Controls.Add(this.ucFolder1);
            this.dSkinPanel4.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel4.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel4.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel4.Location = new System.Drawing.Point(30, 48);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(500, 339);
            this.dSkinPanel4.TabIndex = 2;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // ucFolder1
            // 
            this.ucFolder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucFolder1.BitmapCache = false;
            this.ucFolder1.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
            EVLAVAN.HR.Common.Enums.EnumFolderId.ALL,
            EVLAVAN.HR.Common.Enums.EnumFolderId.top});
            this.ucFolder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFolder1.EnableDragFolder = false;
            this.ucFolder1.IsAllowDragFile = false;
            this.ucFolder1.IsAutoFocus = true;
            this.ucFolder1.IsChangeData = false;
            this.ucFolder1.IsShowOperate = false;
            this.ucFolder1.IsShowRemarks = true;
            this.ucFolder1.IsShowShareDirRight = false;
            this.ucFolder1.Location = new System.Drawing.Point(4, 4);
            this.ucFolder1.Name = "ucFolder1";
            this.ucFolder1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucFolder1.RightBottom")));
            this.ucFolder1.SelectFolder = null;
            this.ucFolder1.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Star,
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Folder});
            this.ucFolder1.Size = new System.Drawing.Size(492, 331);
            this.ucFolder1.TabIndex = 0;
            this.ucFolder1.FolderSelectChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.ucFolder1_FolderSelectChange);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 390);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dSkinPanel1";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(31, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(498, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.圆形;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(240, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "确定";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(560, 460);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel1";
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(180, 168);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "正在进行转移简历，请稍候......";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(236, 138);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "正在加载，请稍候……";
            // 
            // lb_title
            // 
            this.lb_title.BaseStylesheet = null;
            this.lb_title.CanFocus = true;
            this.lb_title.DesignModeCanResize = false;
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_title.Location = new System.Drawing.Point(219, 9);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(1, 1);
            this.lb_title.Text = null;
            this.lb_title.Virtualization = true;
            this.lb_title.SizeChanged += new System.EventHandler(this.lb_title_SizeChanged);
            // 
            // pnl_guide
            // 
            this.pnl_guide.BackColor = System.Drawing.Color.Transparent;
            this.pnl_guide.Controls.Add(this.ucGuideTask_my);
            this.pnl_guide.Location = new System.Drawing.Point(0, 40);
            this.pnl_guide.Name = "pnl_guide";
            this.pnl_guide.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_guide.RightBottom")));
            this.pnl_guide.Size = new System.Drawing.Size(560, 50);
            this.pnl_guide.TabIndex = 149;
            this.pnl_guide.Text = "dSkinPanel1";
            this.pnl_guide.Visible = false;
            // 
            // ucGuideTask_my
            // 
            this.ucGuideTask_my.BackColor = System.Drawing.Color.Transparent;
            this.ucGuideTask_my.BitmapCache = false;
            this.ucGuideTask_my.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucGuideTask_my.Location = new System.Drawing.Point(30, 15);
            this.ucGuideTask_my.Name = "ucGuideTask_my";
            this.ucGuideTask_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucGuideTask_my.RightBottom")));
            this.ucGuideTask_my.Size = new System.Drawing.Size(500, 32);
            this.ucGuideTask_my.TabIndex = 0;
            this.ucGuideTask_my.TaskType = EVLAVAN.HR.Common.Enums.EnumTaskType.progress;
            this.ucGuideTask_my.CreateTask += new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask.CreateTaskHandler(this.ucGuideTask_my_CreateTask);
            this.ucGuideTask_my.CloseClick += new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask.CloseHandler(this.ucGuideTask_my_CloseClick);
            // 
            // FrmMoveResumes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))))};
            this.ClientSize = new System.Drawing.Size(560, 545);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumes.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumes.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_guide);
            this.Controls.Add(this.pnl_base);
            this.DUIControls.Add(this.lb_title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumes.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumes.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmMoveResumes";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumes.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumes.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmMoveResumes_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.pnl_guide.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private DSkinPanel pnl_base;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_content;
        private DSkinPanel pnl_Bottom;
        private DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        private DSkinPanel pnl_loading;
        private DSkinLabel lb_loading;
        private DSkinPictureBox pic_loading;
        private DSkinPanel dSkinPanel4;
        private EVLAVAN.HR.Main.usContrl.Folder.ucFolder ucFolder1;
        private DSkinLabel lb_action;
        private DSkin.DirectUI.DuiHtmlLabel lb_title;
        private System.Windows.Forms.Label lb_point;
        private DSkin.Controls.DSkinPanel pnl_guide;
        private usContrl.Robot.ucGuideTask ucGuideTask_my;
    }
}
