using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.Common;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucMultiResume
    {
        /// <summary> 
        /// 设计器所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMultiResume));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.baseCtrol_top_resumes = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.pnl_status = new DSkin.Controls.DSkinPanel();
            this.dSkinFlowLayoutPanel1 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_lable = new EVLAVAN.HR.Controls.SmButton();
            this.btn_move = new EVLAVAN.HR.Controls.SmButton();
            this.btn_readed = new EVLAVAN.HR.Controls.SmButton();
            this.btn_delete = new EVLAVAN.HR.Controls.SmButton();
            this.btn_export = new EVLAVAN.HR.Controls.SmButton();
            this.btn_download = new EVLAVAN.HR.Controls.SmButton();
            this.btn_print = new EVLAVAN.HR.Controls.SmButton();
            this.btn_SetRemind = new EVLAVAN.HR.Controls.SmButton();
            this.flp = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_forwarding = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sendEmail = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_dynamic = new DSkin.Controls.DSkinPanel();
            this.btn_more = new EVLAVAN.HR.Controls.SmButton();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.lb_more = new DSkin.DirectUI.DuiLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.btn_EditSource = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.btn_applyPosition = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.dui_resume_num = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.ucContextMenuStrip_My = new ucSetContextMenuStrip();
            this.pnl_content.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pnl_status.SuspendLayout();
            this.dSkinFlowLayoutPanel1.SuspendLayout();
            this.flp.SuspendLayout();
            this.SuspendLayout();
            //
            // pnl_content
            //
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.baseCtrol_top_resumes);
            this.pnl_content.Controls.Add(this.dSkinPanel2);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = (global::System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom"));
            this.pnl_content.Size = new System.Drawing.Size(720, 547);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            //
            // baseCtrol_top_resumes
            //
            this.baseCtrol_top_resumes.DUIControls.Add(this.duiPictureBox2);
            this.baseCtrol_top_resumes.Location = new System.Drawing.Point(104, 45);
            this.baseCtrol_top_resumes.Name = "baseCtrol_top_resumes";
            this.baseCtrol_top_resumes.Size = new System.Drawing.Size(490, 183);
            this.baseCtrol_top_resumes.TabIndex = 2;
            this.baseCtrol_top_resumes.Text = "dSkinBaseControl1";
            //
            // duiPictureBox2
            //
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Images = null;
            this.duiPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new System.Drawing.Size(100, 100);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            //
            // dSkinPanel2
            //
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.pnl_status);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 249);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = (global::System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom"));
            this.dSkinPanel2.Size = new System.Drawing.Size(720, 298);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            //
            // pnl_status
            //
            this.pnl_status.BackColor = System.Drawing.Color.Transparent;
            this.pnl_status.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.frame_recruitmentstatus;
            this.pnl_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_status.Controls.Add(this.dSkinFlowLayoutPanel1);
            this.pnl_status.Controls.Add(this.flp);
            this.pnl_status.Controls.Add(this.dSkinPictureBox1);
            this.pnl_status.Controls.Add(this.btn_EditSource);
            this.pnl_status.Controls.Add(this.dSkinPictureBox4);
            this.pnl_status.Controls.Add(this.btn_applyPosition);
            this.pnl_status.Location = new System.Drawing.Point(35, 74);
            this.pnl_status.Name = "pnl_status";
            this.pnl_status.RightBottom = (global::System.Drawing.Image)(resources.GetObject("pnl_status.RightBottom"));
            this.pnl_status.Size = new System.Drawing.Size(650, 165);
            this.pnl_status.TabIndex = 1;
            this.pnl_status.Text = "dSkinPanel1";
            //
            // dSkinFlowLayoutPanel1
            //
            this.dSkinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel1.BitmapCache = false;
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_lable);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_move);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_readed);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_delete);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_export);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_download);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_print);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_SetRemind);
            this.dSkinFlowLayoutPanel1.Location = new System.Drawing.Point(126, 87);
            this.dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
            this.dSkinFlowLayoutPanel1.RightBottom = (global::System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel1.RightBottom"));
            this.dSkinFlowLayoutPanel1.Size = new System.Drawing.Size(500, 61);
            this.dSkinFlowLayoutPanel1.TabIndex = 122;
            //
            // btn_lable
            //
            this.btn_lable.AdaptImage = true;
            this.btn_lable.BaseColor = System.Drawing.Color.Transparent;
            this.btn_lable.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_lable.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_lable.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_lable.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_lable.ButtonBorderPenHov = null;
            this.btn_lable.ButtonBorderWidth = 0;
            this.btn_lable.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_lable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lable.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_lable.DisIcon = null;
            this.btn_lable.DisImage = null;
            this.btn_lable.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_lable.DuiBackgroundRender.Radius = 8;
            this.btn_lable.DuiBackgroundRender.RenderBorders = true;
            this.btn_lable.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_lable.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_lable.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_lable.HoverColor = System.Drawing.Color.Empty;
            this.btn_lable.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_label2;
            this.btn_lable.HoverImage = null;
            this.btn_lable.HoverIsShowButtonBorder = true;
            this.btn_lable.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_lable.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_lable.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_label2;
            this.btn_lable.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_lable.IconPadding = 0;
            this.btn_lable.IconTopPadding = 5;
            this.btn_lable.IconToTextPadding = 1;
            this.btn_lable.IsAutoCreatButtonBorderPenNor = false;
            this.btn_lable.IsDrawText = false;
            this.btn_lable.IsIconLeftToRight = true;
            this.btn_lable.IsShowText = true;
            this.btn_lable.Location = new System.Drawing.Point(3, 3);
            this.btn_lable.Name = "btn_lable";
            this.btn_lable.NormalImage = null;
            this.btn_lable.PressColor = System.Drawing.Color.White;
            this.btn_lable.PressedIcon = null;
            this.btn_lable.PressedImage = null;
            this.btn_lable.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_lable.Radius = 0;
            this.btn_lable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_lable.ShowButtonBorder = false;
            this.btn_lable.Size = new System.Drawing.Size(37, 45);
            this.btn_lable.TabIndex = 108;
            this.btn_lable.Tag = "标记";
            this.btn_lable.Text = "标记";
            this.btn_lable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_lable.TextPadding = 0;
            this.btn_lable.Click += new System.EventHandler(this.btn_lable_Click);
            this.btn_lable.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_lable.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_move
            //
            this.btn_move.AdaptImage = true;
            this.btn_move.BaseColor = System.Drawing.Color.Transparent;
            this.btn_move.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_move.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_move.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_move.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_move.ButtonBorderPenHov = null;
            this.btn_move.ButtonBorderWidth = 0;
            this.btn_move.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_move.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_move.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_move.DisIcon = null;
            this.btn_move.DisImage = null;
            this.btn_move.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_move.DuiBackgroundRender.Radius = 8;
            this.btn_move.DuiBackgroundRender.RenderBorders = true;
            this.btn_move.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_move.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_move.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_move.HoverColor = System.Drawing.Color.Empty;
            this.btn_move.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_move;
            this.btn_move.HoverImage = null;
            this.btn_move.HoverIsShowButtonBorder = true;
            this.btn_move.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_move.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_move.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_move;
            this.btn_move.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_move.IconPadding = 0;
            this.btn_move.IconTopPadding = 5;
            this.btn_move.IconToTextPadding = 1;
            this.btn_move.IsAutoCreatButtonBorderPenNor = false;
            this.btn_move.IsDrawText = false;
            this.btn_move.IsIconLeftToRight = true;
            this.btn_move.IsShowText = true;
            this.btn_move.Location = new System.Drawing.Point(46, 3);
            this.btn_move.Name = "btn_move";
            this.btn_move.NormalImage = null;
            this.btn_move.PressColor = System.Drawing.Color.White;
            this.btn_move.PressedIcon = null;
            this.btn_move.PressedImage = null;
            this.btn_move.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_move.Radius = 0;
            this.btn_move.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_move.ShowButtonBorder = false;
            this.btn_move.Size = new System.Drawing.Size(37, 45);
            this.btn_move.TabIndex = 109;
            this.btn_move.Tag = "移动";
            this.btn_move.Text = "移动";
            this.btn_move.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_move.TextPadding = 0;
            this.btn_move.Click += new System.EventHandler(this.btn_move_Click);
            this.btn_move.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_move.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_readed
            //
            this.btn_readed.AdaptImage = true;
            this.btn_readed.BaseColor = System.Drawing.Color.Transparent;
            this.btn_readed.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_readed.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_readed.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_readed.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_readed.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_readed.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_readed.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_readed.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_readed.ButtonBorderPenHov = null;
            this.btn_readed.ButtonBorderWidth = 0;
            this.btn_readed.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_readed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_readed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_readed.DisIcon = null;
            this.btn_readed.DisImage = null;
            this.btn_readed.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_readed.DuiBackgroundRender.Radius = 8;
            this.btn_readed.DuiBackgroundRender.RenderBorders = true;
            this.btn_readed.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_readed.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_readed.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_readed.HoverColor = System.Drawing.Color.Empty;
            this.btn_readed.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_sign;
            this.btn_readed.HoverImage = null;
            this.btn_readed.HoverIsShowButtonBorder = true;
            this.btn_readed.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_readed.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_readed.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_sign;
            this.btn_readed.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_readed.IconPadding = 0;
            this.btn_readed.IconTopPadding = 5;
            this.btn_readed.IconToTextPadding = 1;
            this.btn_readed.IsAutoCreatButtonBorderPenNor = false;
            this.btn_readed.IsDrawText = false;
            this.btn_readed.IsIconLeftToRight = true;
            this.btn_readed.IsShowText = true;
            this.btn_readed.Location = new System.Drawing.Point(89, 3);
            this.btn_readed.Name = "btn_readed";
            this.btn_readed.NormalImage = null;
            this.btn_readed.PressColor = System.Drawing.Color.White;
            this.btn_readed.PressedIcon = null;
            this.btn_readed.PressedImage = null;
            this.btn_readed.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_readed.Radius = 0;
            this.btn_readed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_readed.ShowButtonBorder = false;
            this.btn_readed.Size = new System.Drawing.Size(56, 45);
            this.btn_readed.TabIndex = 115;
            this.btn_readed.Tag = "标记已读";
            this.btn_readed.Text = "标记已读";
            this.btn_readed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_readed.TextPadding = 0;
            this.btn_readed.Click += new System.EventHandler(this.btn_readed_Click);
            this.btn_readed.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_readed.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_delete
            //
            this.btn_delete.AdaptImage = true;
            this.btn_delete.BaseColor = System.Drawing.Color.Transparent;
            this.btn_delete.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_delete.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_delete.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_delete.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_delete.ButtonBorderPenHov = null;
            this.btn_delete.ButtonBorderWidth = 0;
            this.btn_delete.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_delete.DisIcon = null;
            this.btn_delete.DisImage = null;
            this.btn_delete.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_delete.DuiBackgroundRender.Radius = 8;
            this.btn_delete.DuiBackgroundRender.RenderBorders = true;
            this.btn_delete.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_delete.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_delete.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_delete.HoverColor = System.Drawing.Color.Empty;
            this.btn_delete.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete;
            this.btn_delete.HoverImage = null;
            this.btn_delete.HoverIsShowButtonBorder = true;
            this.btn_delete.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_delete.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_delete.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete;
            this.btn_delete.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_delete.IconPadding = 0;
            this.btn_delete.IconTopPadding = 5;
            this.btn_delete.IconToTextPadding = 1;
            this.btn_delete.IsAutoCreatButtonBorderPenNor = false;
            this.btn_delete.IsDrawText = false;
            this.btn_delete.IsIconLeftToRight = true;
            this.btn_delete.IsShowText = true;
            this.btn_delete.Location = new System.Drawing.Point(151, 3);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.NormalImage = null;
            this.btn_delete.PressColor = System.Drawing.Color.White;
            this.btn_delete.PressedIcon = null;
            this.btn_delete.PressedImage = null;
            this.btn_delete.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_delete.Radius = 0;
            this.btn_delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_delete.ShowButtonBorder = false;
            this.btn_delete.Size = new System.Drawing.Size(37, 45);
            this.btn_delete.TabIndex = 110;
            this.btn_delete.Tag = "删除";
            this.btn_delete.Text = "删除";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_delete.TextPadding = 0;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.btn_delete.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_delete.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_export
            //
            this.btn_export.AdaptImage = true;
            this.btn_export.BaseColor = System.Drawing.Color.Transparent;
            this.btn_export.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_export.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_export.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_export.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_export.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_export.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_export.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_export.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_export.ButtonBorderPenHov = null;
            this.btn_export.ButtonBorderWidth = 0;
            this.btn_export.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_export.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_export.DisIcon = null;
            this.btn_export.DisImage = null;
            this.btn_export.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_export.DuiBackgroundRender.Radius = 8;
            this.btn_export.DuiBackgroundRender.RenderBorders = true;
            this.btn_export.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_export.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_export.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_export.HoverColor = System.Drawing.Color.Empty;
            this.btn_export.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_export;
            this.btn_export.HoverImage = null;
            this.btn_export.HoverIsShowButtonBorder = true;
            this.btn_export.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_export.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_export.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_export;
            this.btn_export.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_export.IconPadding = 0;
            this.btn_export.IconTopPadding = 5;
            this.btn_export.IconToTextPadding = 1;
            this.btn_export.IsAutoCreatButtonBorderPenNor = false;
            this.btn_export.IsDrawText = false;
            this.btn_export.IsIconLeftToRight = true;
            this.btn_export.IsShowText = true;
            this.btn_export.Location = new System.Drawing.Point(194, 3);
            this.btn_export.Name = "btn_export";
            this.btn_export.NormalImage = null;
            this.btn_export.PressColor = System.Drawing.Color.White;
            this.btn_export.PressedIcon = null;
            this.btn_export.PressedImage = null;
            this.btn_export.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_export.Radius = 0;
            this.btn_export.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_export.ShowButtonBorder = false;
            this.btn_export.Size = new System.Drawing.Size(37, 45);
            this.btn_export.TabIndex = 114;
            this.btn_export.Tag = "导出";
            this.btn_export.Text = "导出";
            this.btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_export.TextPadding = 0;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            this.btn_export.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_export.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_download
            //
            this.btn_download.AccessibleDescription = null;
            this.btn_download.AdaptImage = true;
            this.btn_download.BaseColor = System.Drawing.Color.Transparent;
            this.btn_download.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_download.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_download.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_download.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_download.ButtonBorderPenHov = null;
            this.btn_download.ButtonBorderWidth = 0;
            this.btn_download.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_download.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_download.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_download.DisIcon = null;
            this.btn_download.DisImage = null;
            this.btn_download.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_download.DuiBackgroundRender.Radius = 8;
            this.btn_download.DuiBackgroundRender.RenderBorders = true;
            this.btn_download.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_download.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_download.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_download.HoverColor = System.Drawing.Color.Empty;
            this.btn_download.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_download;
            this.btn_download.HoverImage = null;
            this.btn_download.HoverIsShowButtonBorder = true;
            this.btn_download.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_download.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_download.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_download;
            this.btn_download.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_download.IconPadding = 0;
            this.btn_download.IconTopPadding = 5;
            this.btn_download.IconToTextPadding = 1;
            this.btn_download.IsAutoCreatButtonBorderPenNor = false;
            this.btn_download.IsDrawText = false;
            this.btn_download.IsIconLeftToRight = true;
            this.btn_download.IsShowText = true;
            this.btn_download.Location = new System.Drawing.Point(237, 3);
            this.btn_download.Name = "btn_download";
            this.btn_download.NormalImage = null;
            this.btn_download.PressColor = System.Drawing.Color.White;
            this.btn_download.PressedIcon = null;
            this.btn_download.PressedImage = null;
            this.btn_download.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_download.Radius = 0;
            this.btn_download.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_download.ShowButtonBorder = false;
            this.btn_download.Size = new System.Drawing.Size(37, 45);
            this.btn_download.TabIndex = 111;
            this.btn_download.Tag = "下载简历";
            this.btn_download.Text = "下载简历";
            this.btn_download.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_download.TextPadding = 0;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            this.btn_download.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_download.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_print
            //
            this.btn_print.AdaptImage = true;
            this.btn_print.BaseColor = System.Drawing.Color.Transparent;
            this.btn_print.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_print.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_print.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_print.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_print.ButtonBorderPenHov = null;
            this.btn_print.ButtonBorderWidth = 0;
            this.btn_print.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_print.DisIcon = null;
            this.btn_print.DisImage = null;
            this.btn_print.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_print.DuiBackgroundRender.Radius = 8;
            this.btn_print.DuiBackgroundRender.RenderBorders = true;
            this.btn_print.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_print.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_print.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_print.HoverColor = System.Drawing.Color.Empty;
            this.btn_print.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_Printing;
            this.btn_print.HoverImage = null;
            this.btn_print.HoverIsShowButtonBorder = true;
            this.btn_print.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_print.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_print.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_Printing;
            this.btn_print.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_print.IconPadding = 0;
            this.btn_print.IconTopPadding = 5;
            this.btn_print.IconToTextPadding = 1;
            this.btn_print.IsAutoCreatButtonBorderPenNor = false;
            this.btn_print.IsDrawText = false;
            this.btn_print.IsIconLeftToRight = true;
            this.btn_print.IsShowText = true;
            this.btn_print.Location = new System.Drawing.Point(280, 3);
            this.btn_print.Name = "btn_print";
            this.btn_print.NormalImage = null;
            this.btn_print.PressColor = System.Drawing.Color.White;
            this.btn_print.PressedIcon = null;
            this.btn_print.PressedImage = null;
            this.btn_print.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_print.Radius = 0;
            this.btn_print.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_print.ShowButtonBorder = false;
            this.btn_print.Size = new System.Drawing.Size(37, 45);
            this.btn_print.TabIndex = 112;
            this.btn_print.Tag = "打印简历";
            this.btn_print.Text = "打印简历";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_print.TextPadding = 0;
            this.btn_print.Visible = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_print.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_print.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_SetRemind
            //
            this.btn_SetRemind.AdaptImage = true;
            this.btn_SetRemind.BaseColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_SetRemind.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_SetRemind.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_SetRemind.ButtonBorderPenHov = null;
            this.btn_SetRemind.ButtonBorderWidth = 0;
            this.btn_SetRemind.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_SetRemind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SetRemind.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SetRemind.DisIcon = null;
            this.btn_SetRemind.DisImage = null;
            this.btn_SetRemind.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.DuiBackgroundRender.Radius = 8;
            this.btn_SetRemind.DuiBackgroundRender.RenderBorders = true;
            this.btn_SetRemind.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_SetRemind.ForeColor = System.Drawing.Color.FromArgb(254, 85, 85, 85);
            this.btn_SetRemind.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_SetRemind.HoverColor = System.Drawing.Color.Empty;
            this.btn_SetRemind.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置跟进提醒;
            this.btn_SetRemind.HoverImage = null;
            this.btn_SetRemind.HoverIsShowButtonBorder = true;
            this.btn_SetRemind.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_SetRemind.HoverTextColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.btn_SetRemind.Icon = global::EVLAVAN.HR.Main.Properties.Resources.设置跟进提醒;
            this.btn_SetRemind.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_SetRemind.IconPadding = 0;
            this.btn_SetRemind.IconTopPadding = 5;
            this.btn_SetRemind.IconToTextPadding = 1;
            this.btn_SetRemind.IsAutoCreatButtonBorderPenNor = false;
            this.btn_SetRemind.IsDrawText = false;
            this.btn_SetRemind.IsIconLeftToRight = true;
            this.btn_SetRemind.IsShowText = true;
            this.btn_SetRemind.Location = new System.Drawing.Point(323, 3);
            this.btn_SetRemind.Name = "btn_SetRemind";
            this.btn_SetRemind.NormalImage = null;
            this.btn_SetRemind.PressColor = System.Drawing.Color.White;
            this.btn_SetRemind.PressedIcon = null;
            this.btn_SetRemind.PressedImage = null;
            this.btn_SetRemind.PressedTextColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.btn_SetRemind.Radius = 0;
            this.btn_SetRemind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_SetRemind.ShowButtonBorder = false;
            this.btn_SetRemind.Size = new System.Drawing.Size(82, 45);
            this.btn_SetRemind.TabIndex = 120;
            this.btn_SetRemind.Tag = "设置提醒";
            this.btn_SetRemind.Text = "设置跟进提醒";
            this.btn_SetRemind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SetRemind.TextPadding = 0;
            this.btn_SetRemind.Click += new System.EventHandler(this.btn_SetRemind_Click);
            this.btn_SetRemind.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_SetRemind.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // flp
            //
            this.flp.BackColor = System.Drawing.Color.Transparent;
            this.flp.BitmapCache = false;
            this.flp.Controls.Add(this.btn_forwarding);
            this.flp.Controls.Add(this.btn_sendEmail);
            this.flp.Controls.Add(this.pnl_dynamic);
            this.flp.Controls.Add(this.btn_more);
            this.flp.Location = new System.Drawing.Point(126, 25);
            this.flp.Name = "flp";
            this.flp.RightBottom = (global::System.Drawing.Image)(resources.GetObject("flp.RightBottom"));
            this.flp.Size = new System.Drawing.Size(500, 57);
            this.flp.TabIndex = 119;
            //
            // btn_forwarding
            //
            this.btn_forwarding.AdaptImage = true;
            this.btn_forwarding.BaseColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_forwarding.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_forwarding.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_forwarding.ButtonBorderPenHov = null;
            this.btn_forwarding.ButtonBorderWidth = 0;
            this.btn_forwarding.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_forwarding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_forwarding.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_forwarding.DisIcon = null;
            this.btn_forwarding.DisImage = null;
            this.btn_forwarding.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.DuiBackgroundRender.Radius = 8;
            this.btn_forwarding.DuiBackgroundRender.RenderBorders = true;
            this.btn_forwarding.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_forwarding.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_forwarding.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_forwarding.HoverColor = System.Drawing.Color.Empty;
            this.btn_forwarding.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_forward;
            this.btn_forwarding.HoverImage = null;
            this.btn_forwarding.HoverIsShowButtonBorder = true;
            this.btn_forwarding.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_forwarding.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_forwarding.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_forward;
            this.btn_forwarding.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_forwarding.IconPadding = 0;
            this.btn_forwarding.IconTopPadding = 5;
            this.btn_forwarding.IconToTextPadding = 1;
            this.btn_forwarding.IsAutoCreatButtonBorderPenNor = false;
            this.btn_forwarding.IsDrawText = false;
            this.btn_forwarding.IsIconLeftToRight = true;
            this.btn_forwarding.IsShowText = true;
            this.btn_forwarding.Location = new System.Drawing.Point(3, 3);
            this.btn_forwarding.Name = "btn_forwarding";
            this.btn_forwarding.NormalImage = null;
            this.btn_forwarding.PressColor = System.Drawing.Color.White;
            this.btn_forwarding.PressedIcon = null;
            this.btn_forwarding.PressedImage = null;
            this.btn_forwarding.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_forwarding.Radius = 0;
            this.btn_forwarding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_forwarding.ShowButtonBorder = false;
            this.btn_forwarding.Size = new System.Drawing.Size(80, 45);
            this.btn_forwarding.TabIndex = 104;
            this.btn_forwarding.Tag = "转发简历";
            this.btn_forwarding.Text = "转发简历";
            this.btn_forwarding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_forwarding.TextPadding = 0;
            this.btn_forwarding.Click += new System.EventHandler(this.btn_forwarding_Click);
            this.btn_forwarding.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_forwarding.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // btn_sendEmail
            //
            this.btn_sendEmail.AdaptImage = true;
            this.btn_sendEmail.BaseColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sendEmail.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_sendEmail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sendEmail.ButtonBorderPenHov = null;
            this.btn_sendEmail.ButtonBorderWidth = 0;
            this.btn_sendEmail.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_sendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sendEmail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sendEmail.DisIcon = null;
            this.btn_sendEmail.DisImage = null;
            this.btn_sendEmail.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.DuiBackgroundRender.Radius = 8;
            this.btn_sendEmail.DuiBackgroundRender.RenderBorders = true;
            this.btn_sendEmail.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sendEmail.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_sendEmail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sendEmail.HoverColor = System.Drawing.Color.Empty;
            this.btn_sendEmail.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_send_email;
            this.btn_sendEmail.HoverImage = null;
            this.btn_sendEmail.HoverIsShowButtonBorder = true;
            this.btn_sendEmail.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sendEmail.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sendEmail.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_send_email;
            this.btn_sendEmail.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_sendEmail.IconPadding = 0;
            this.btn_sendEmail.IconTopPadding = 5;
            this.btn_sendEmail.IconToTextPadding = 1;
            this.btn_sendEmail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sendEmail.IsDrawText = false;
            this.btn_sendEmail.IsIconLeftToRight = true;
            this.btn_sendEmail.IsShowText = true;
            this.btn_sendEmail.Location = new System.Drawing.Point(89, 3);
            this.btn_sendEmail.Name = "btn_sendEmail";
            this.btn_sendEmail.NormalImage = null;
            this.btn_sendEmail.PressColor = System.Drawing.Color.White;
            this.btn_sendEmail.PressedIcon = null;
            this.btn_sendEmail.PressedImage = null;
            this.btn_sendEmail.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sendEmail.Radius = 0;
            this.btn_sendEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_sendEmail.ShowButtonBorder = false;
            this.btn_sendEmail.Size = new System.Drawing.Size(56, 45);
            this.btn_sendEmail.TabIndex = 118;
            this.btn_sendEmail.Tag = "发送邮箱";
            this.btn_sendEmail.Text = "发送邮箱";
            this.btn_sendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sendEmail.TextPadding = 0;
            this.btn_sendEmail.Click += new System.EventHandler(this.btn_sendEmail_Click);
            this.btn_sendEmail.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_sendEmail.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // pnl_dynamic
            //
            this.pnl_dynamic.BackColor = System.Drawing.Color.Transparent;
            this.pnl_dynamic.Location = new System.Drawing.Point(151, 3);
            this.pnl_dynamic.Name = "pnl_dynamic";
            this.pnl_dynamic.RightBottom = (global::System.Drawing.Image)(resources.GetObject("pnl_dynamic.RightBottom"));
            this.pnl_dynamic.Size = new System.Drawing.Size(215, 53);
            this.pnl_dynamic.TabIndex = 119;
            this.pnl_dynamic.Text = "dSkinPanel1";
            //
            // btn_more
            //
            this.btn_more.AdaptImage = true;
            this.btn_more.BaseColor = System.Drawing.Color.Transparent;
            this.btn_more.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_more.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_more.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_more.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_more.ButtonBorderPenHov = null;
            this.btn_more.ButtonBorderWidth = 0;
            this.btn_more.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_more.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_more.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_more.DisIcon = null;
            this.btn_more.DisImage = null;
            this.btn_more.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_more.DuiBackgroundRender.Radius = 8;
            this.btn_more.DuiBackgroundRender.RenderBorders = true;
            this.btn_more.DUIControls.Add(this.duiPictureBox1);
            this.btn_more.DUIControls.Add(this.lb_more);
            this.btn_more.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_more.ForeColor = System.Drawing.Color.FromArgb(254, 85, 85, 85);
            this.btn_more.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_more.HoverColor = System.Drawing.Color.Empty;
            this.btn_more.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_more4;
            this.btn_more.HoverImage = null;
            this.btn_more.HoverIsShowButtonBorder = true;
            this.btn_more.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_more.HoverTextColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.btn_more.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_more4;
            this.btn_more.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_more.IconPadding = 0;
            this.btn_more.IconTopPadding = 5;
            this.btn_more.IconToTextPadding = 1;
            this.btn_more.IsAutoCreatButtonBorderPenNor = false;
            this.btn_more.IsDrawText = false;
            this.btn_more.IsIconLeftToRight = true;
            this.btn_more.IsShowText = true;
            this.btn_more.Location = new System.Drawing.Point(369, 3);
            this.btn_more.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btn_more.Name = "btn_more";
            this.btn_more.NormalImage = null;
            this.btn_more.PressColor = System.Drawing.Color.White;
            this.btn_more.PressedIcon = null;
            this.btn_more.PressedImage = null;
            this.btn_more.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_more.Radius = 0;
            this.btn_more.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_more.ShowButtonBorder = false;
            this.btn_more.Size = new System.Drawing.Size(48, 45);
            this.btn_more.TabIndex = 107;
            this.btn_more.Tag = "更多";
            this.btn_more.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_more.TextPadding = 0;
            this.btn_more.Click += new System.EventHandler(this.btn_more_Click);
            this.btn_more.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_more.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // duiPictureBox1
            //
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_down;
            this.duiPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiPictureBox1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(33, 28);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(7, 7);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            //
            // lb_more
            //
            this.lb_more.AutoSize = true;
            this.lb_more.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_more.DesignModeCanResize = false;
            this.lb_more.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_more.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.lb_more.Location = new System.Drawing.Point(4, 23);
            this.lb_more.Name = "lb_more";
            this.lb_more.Size = new System.Drawing.Size(29, 18);
            this.lb_more.Text = "更多";
            //
            // dSkinPictureBox1
            //
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = new global::System.Drawing.Image[] {
        null};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(122, 101);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(1, 26);
            this.dSkinPictureBox1.TabIndex = 117;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            //
            // btn_EditSource
            //
            this.btn_EditSource.AdaptImage = true;
            this.btn_EditSource.BaseColor = System.Drawing.Color.Transparent;
            this.btn_EditSource.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_EditSource.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_EditSource.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_EditSource.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_EditSource.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_EditSource.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_EditSource.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_EditSource.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_EditSource.ButtonBorderPenHov = null;
            this.btn_EditSource.ButtonBorderWidth = 0;
            this.btn_EditSource.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_EditSource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_EditSource.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_EditSource.DisIcon = null;
            this.btn_EditSource.DisImage = null;
            this.btn_EditSource.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_EditSource.DuiBackgroundRender.Radius = 8;
            this.btn_EditSource.DuiBackgroundRender.RenderBorders = true;
            this.btn_EditSource.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_EditSource.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_EditSource.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_EditSource.HoverColor = System.Drawing.Color.Empty;
            this.btn_EditSource.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_source1;
            this.btn_EditSource.HoverImage = null;
            this.btn_EditSource.HoverIsShowButtonBorder = true;
            this.btn_EditSource.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_EditSource.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_EditSource.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_source1;
            this.btn_EditSource.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_EditSource.IconPadding = 0;
            this.btn_EditSource.IconTopPadding = 5;
            this.btn_EditSource.IconToTextPadding = 1;
            this.btn_EditSource.IsAutoCreatButtonBorderPenNor = false;
            this.btn_EditSource.IsDrawText = false;
            this.btn_EditSource.IsIconLeftToRight = true;
            this.btn_EditSource.IsShowText = true;
            this.btn_EditSource.Location = new System.Drawing.Point(35, 90);
            this.btn_EditSource.Name = "btn_EditSource";
            this.btn_EditSource.NormalImage = null;
            this.btn_EditSource.PressColor = System.Drawing.Color.White;
            this.btn_EditSource.PressedIcon = null;
            this.btn_EditSource.PressedImage = null;
            this.btn_EditSource.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_EditSource.Radius = 0;
            this.btn_EditSource.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_EditSource.ShowButtonBorder = false;
            this.btn_EditSource.Size = new System.Drawing.Size(82, 45);
            this.btn_EditSource.TabIndex = 116;
            this.btn_EditSource.Tag = "编辑来源";
            this.btn_EditSource.Text = "编辑来源";
            this.btn_EditSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_EditSource.TextPadding = 0;
            this.btn_EditSource.Click += new System.EventHandler(this.btn_EditSource_Click);
            this.btn_EditSource.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_EditSource.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // dSkinPictureBox4
            //
            this.dSkinPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = new global::System.Drawing.Image[] {
        null};
            this.dSkinPictureBox4.Location = new System.Drawing.Point(122, 39);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(1, 26);
            this.dSkinPictureBox4.TabIndex = 100;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            //
            // btn_applyPosition
            //
            this.btn_applyPosition.AdaptImage = true;
            this.btn_applyPosition.BaseColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_applyPosition.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_applyPosition.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_applyPosition.ButtonBorderPenHov = null;
            this.btn_applyPosition.ButtonBorderWidth = 0;
            this.btn_applyPosition.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_applyPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_applyPosition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_applyPosition.DisIcon = null;
            this.btn_applyPosition.DisImage = null;
            this.btn_applyPosition.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.DuiBackgroundRender.Radius = 8;
            this.btn_applyPosition.DuiBackgroundRender.RenderBorders = true;
            this.btn_applyPosition.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_applyPosition.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_applyPosition.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_applyPosition.HoverColor = System.Drawing.Color.Empty;
            this.btn_applyPosition.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_job_position;
            this.btn_applyPosition.HoverImage = null;
            this.btn_applyPosition.HoverIsShowButtonBorder = true;
            this.btn_applyPosition.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_applyPosition.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_applyPosition.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_job_position;
            this.btn_applyPosition.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.VerticalCenter;
            this.btn_applyPosition.IconPadding = 0;
            this.btn_applyPosition.IconTopPadding = 5;
            this.btn_applyPosition.IconToTextPadding = 1;
            this.btn_applyPosition.IsAutoCreatButtonBorderPenNor = false;
            this.btn_applyPosition.IsDrawText = false;
            this.btn_applyPosition.IsIconLeftToRight = true;
            this.btn_applyPosition.IsShowText = true;
            this.btn_applyPosition.Location = new System.Drawing.Point(35, 28);
            this.btn_applyPosition.Name = "btn_applyPosition";
            this.btn_applyPosition.NormalImage = null;
            this.btn_applyPosition.PressColor = System.Drawing.Color.White;
            this.btn_applyPosition.PressedIcon = null;
            this.btn_applyPosition.PressedImage = null;
            this.btn_applyPosition.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_applyPosition.Radius = 0;
            this.btn_applyPosition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_applyPosition.ShowButtonBorder = false;
            this.btn_applyPosition.Size = new System.Drawing.Size(82, 45);
            this.btn_applyPosition.TabIndex = 97;
            this.btn_applyPosition.Tag = "应聘职位";
            this.btn_applyPosition.Text = "应聘职位";
            this.btn_applyPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_applyPosition.TextPadding = 0;
            this.btn_applyPosition.Click += new System.EventHandler(this.btn_applyPosition_Click);
            this.btn_applyPosition.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_applyPosition.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            //
            // dSkinLabel1
            //
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.DUIControls.Add(this.duiLabel4);
            this.dSkinLabel1.DUIControls.Add(this.dui_resume_num);
            this.dSkinLabel1.DUIControls.Add(this.duiLabel6);
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel1.Location = new System.Drawing.Point(221, 37);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(308, 19);
            this.dSkinLabel1.TabIndex = 0;
            //
            // duiLabel4
            //
            this.duiLabel4.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.duiLabel4.Location = new System.Drawing.Point(0, 0);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(48, 21);
            this.duiLabel4.Text = "共找到";
            //
            // dui_resume_num
            //
            this.dui_resume_num.Font = new System.Drawing.Font("Microsoft YaHei UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_resume_num.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_resume_num.Location = new System.Drawing.Point(42, 0);
            this.dui_resume_num.Name = "dui_resume_num";
            this.dui_resume_num.Size = new System.Drawing.Size(25, 24);
            this.dui_resume_num.Text = "0";
            this.dui_resume_num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // duiLabel6
            //
            this.duiLabel6.Font = new System.Drawing.Font("Microsoft YaHei UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.duiLabel6.Location = new System.Drawing.Point(65, 0);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(237, 24);
            this.duiLabel6.Text = "份简历，已全部导入";
            //
            // ucContextMenuStrip_My
            //
            this.ucContextMenuStrip_My.Arrow = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.Back = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.BackRadius = 4;
            this.ucContextMenuStrip_My.Base = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.CheckedImage = null;
            this.ucContextMenuStrip_My.DropDownImageSeparator = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucContextMenuStrip_My.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucContextMenuStrip_My.Fore = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.HoverFore = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.ItemAnamorphosis = false;
            this.ucContextMenuStrip_My.ItemBorder = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemBorderShow = false;
            this.ucContextMenuStrip_My.ItemHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemPressed = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemRadius = 1;
            this.ucContextMenuStrip_My.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.ItemSplitter = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.Name = "ucContextMenuStrip_My";
            this.ucContextMenuStrip_My.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.Size = new System.Drawing.Size(61, 4);
            this.ucContextMenuStrip_My.SkinAllColor = false;
            this.ucContextMenuStrip_My.TitleAnamorphosis = false;
            this.ucContextMenuStrip_My.TitleColor = System.Drawing.Color.Transparent;
            this.ucContextMenuStrip_My.TitleRadius = 1;
            this.ucContextMenuStrip_My.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.RecruitManageStatusItem_Click += new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip.MenuEvent(this.ucContextMenuStrip_My_RecruitManageStatusItem_Click);
            //
            // ucMultiResume
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content);
            this.Name = "ucMultiResume";
            this.Size = new System.Drawing.Size(720, 557);
            this.SizeChanged += new System.EventHandler(this.ucMultiResume_SizeChanged);
            this.pnl_content.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.pnl_status.ResumeLayout(false);
            this.dSkinFlowLayoutPanel1.ResumeLayout(false);
            this.flp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
