using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
	partial class ucEditInfo
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private IContainer components = null;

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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVLAVAN.HR.Main.usContrl.RecruitManagement.ucEditInfo));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.txt_name = new DSkin.Controls.DSkinTextBox();
            this.btn_cancle = new EVLAVAN.HR.Controls.SmButton();
            this.lbMsg = new DSkin.Controls.DSkinLabel();
            this.base_Email = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.lb_selectResume = new DSkin.Controls.DSkinLabel();
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.pnl_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lb_info);
            this.pnl_content.Controls.Add(this.txt_name);
            this.pnl_content.Controls.Add(this.btn_cancle);
            this.pnl_content.Controls.Add(this.lbMsg);
            this.pnl_content.Controls.Add(this.base_Email);
            this.pnl_content.Controls.Add(this.btn_sure);
            this.pnl_content.Controls.Add(this.lb_selectResume);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(340, 108);
            this.pnl_content.TabIndex = 71;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.BitmapCache = false;
            this.txt_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txt_name.Location = new System.Drawing.Point(30, 25);
            this.txt_name.MaxLength = 200;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(285, 16);
            this.txt_name.TabIndex = 1;
            this.txt_name.Tag = "";
            this.txt_name.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_name.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.WaterText = "";
            this.txt_name.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            this.txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            this.txt_name.MouseEnter += new System.EventHandler(this.txt_name_MouseEnter);
            this.txt_name.MouseLeave += new System.EventHandler(this.txt_name_MouseLeave);
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancle.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderPenHov = null;
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.DisIcon = null;
            this.btn_cancle.DisImage = null;
            this.btn_cancle.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancle.DuiBackgroundRender.Radius = 4;
            this.btn_cancle.DuiBackgroundRender.RenderBorders = true;
            this.btn_cancle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancle.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.HoverColor = System.Drawing.Color.Empty;
            this.btn_cancle.HoverIcon = null;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.HoverIsShowButtonBorder = false;
            this.btn_cancle.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_cancle.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancle.Icon = null;
            this.btn_cancle.IconLocationType = ((byte)(1));
            this.btn_cancle.IconPadding = 0;
            this.btn_cancle.IconTopPadding = 5;
            this.btn_cancle.IconToTextPadding = 0;
            this.btn_cancle.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancle.IsDrawText = false;
            this.btn_cancle.IsIconLeftToRight = true;
            this.btn_cancle.IsShowText = true;
            this.btn_cancle.Location = new System.Drawing.Point(189, 70);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.White;
            this.btn_cancle.PressedIcon = null;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_cancle.Radius = 0;
            this.btn_cancle.ShowButtonBorder = false;
            this.btn_cancle.Size = new System.Drawing.Size(60, 26);
            this.btn_cancle.TabIndex = 72;
            this.btn_cancle.Text = "取消";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // lbMsg
            // 
            this.lbMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMsg.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.Location = new System.Drawing.Point(22, 54);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(41, 18);
            this.lbMsg.TabIndex = 71;
            this.lbMsg.Text = "lbMsg";
            this.lbMsg.Visible = false;
            // 
            // base_Email
            // 
            this.base_Email.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.base_Email.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.base_Email.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.base_Email.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.base_Email.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.base_Email.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.base_Email.Location = new System.Drawing.Point(20, 20);
            this.base_Email.Name = "base_Email";
            this.base_Email.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.base_Email.Size = new System.Drawing.Size(300, 26);
            this.base_Email.TabIndex = 1;
            this.base_Email.Text = "ucMessageControl1";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.Borders.AllWidth = 0;
            this.btn_sure.Borders.BottomWidth = 0;
            this.btn_sure.Borders.LeftWidth = 0;
            this.btn_sure.Borders.RightWidth = 0;
            this.btn_sure.Borders.TopWidth = 0;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 0;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = ((byte)(1));
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(260, 70);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 4;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(60, 26);
            this.btn_sure.TabIndex = 69;
            this.btn_sure.Text = "确认";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // lb_selectResume
            // 
            this.lb_selectResume.AutoSize = false;
            this.lb_selectResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_selectResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_selectResume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_selectResume.Location = new System.Drawing.Point(21, 78);
            this.lb_selectResume.Name = "lb_selectResume";
            this.lb_selectResume.Size = new System.Drawing.Size(79, 16);
            this.lb_selectResume.TabIndex = 68;
            this.lb_selectResume.Text = "查看该简历";
            this.lb_selectResume.Click += new System.EventHandler(this.lb_selectResume_Click);
            this.lb_selectResume.MouseEnter += new System.EventHandler(this.lb_selectResume_MouseEnter);
            this.lb_selectResume.MouseLeave += new System.EventHandler(this.lb_selectResume_MouseLeave);
            // 
            // lb_info
            // 
            this.lb_info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_info.Location = new System.Drawing.Point(22, 54);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(128, 18);
            this.lb_info.TabIndex = 73;
            this.lb_info.Text = "信息填写完整点此发送";
            this.lb_info.Visible = false;
            // 
            // ucEditInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.Controls.Add(this.pnl_content);
            this.Name = "ucEditInfo";
            this.Size = new System.Drawing.Size(340, 108);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinLabel lbMsg;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl base_Email;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinLabel lb_selectResume;
        private EVLAVAN.HR.Controls.SmButton btn_cancle;
        private DSkin.Controls.DSkinTextBox txt_name;
        private DSkin.Controls.DSkinLabel lb_info;
    }
}
