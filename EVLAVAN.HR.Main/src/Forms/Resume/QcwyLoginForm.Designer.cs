using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.Resume
{
	public partial class QcwyLoginForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(QcwyLoginForm));
			this.lb_loading = new DSkinLabel();
			base.SuspendLayout();
			this.lb_loading.AutoSize = false;
			this.lb_loading.Dock = DockStyle.Fill;
			this.lb_loading.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lb_loading.ForeColor = Color.FromArgb(139, 153, 170);
			this.lb_loading.Location = new Point(4, 34);
			this.lb_loading.Name = "lb_loading";
			this.lb_loading.Size = new Size(1102, 822);
			this.lb_loading.TabIndex = 1;
			this.lb_loading.Text = "正在加载智联招聘,请稍候...";
			this.lb_loading.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			base.BorderColor = Color.FromArgb(187, 187, 187);
			base.CanResize = false;
			base.CaptionCenter = true;
			base.CaptionColor = Color.FromArgb(85, 85, 85);
			base.CaptionFont = new Font("微软雅黑", 12f);
			base.ClientSize = new Size(1110, 860);
			base.CloseBox.HoverImage = Resources.ic_close1_sel;
			base.CloseBox.NormalImage = Resources.ic_close1_nor;
			base.CloseBox.PressBackColor = Color.Transparent;
			base.Controls.Add(this.lb_loading);
			base.DrawIcon = false;
			base.EnableAnimation = false;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaxBox.HoverImage = Resources.ic_maximization_2_sel;
			base.MaxBox.NormalImage = Resources.ic_maximization_2_nor;
			base.MaxBox.PressBackColor = Color.Transparent;
			base.MinimizeBox = false;
			base.Name = "QcwyLoginForm";
			base.NormalBox.HoverImage = Resources.ic_maximization_1_sel;
			base.NormalBox.NormalImage = Resources.ic_maximization_1_nor;
			base.NormalBox.PressBackColor = Color.Transparent;
			base.ShadowColor = Color.FromArgb(127, 0, 0, 0);
			base.ShadowWidth = 20;
			base.ShowInTaskbar = false;
			base.ShowShadow = true;
			this.Text = "智联招聘";
			base.FormClosing += this.QcwyLoginForm_FormClosing;
			base.Load += this.QcwyLoginForm_Load;
			base.ResumeLayout(false);
		}

		private IContainer components;

		private DSkinLabel lb_loading;
	}
}
