/*
 * Shows a small fixed-size form with one centered label that displays a loading message. The form
 * hides its caption, draws no icon, offers no maximize or minimize buttons and stays out of the
 * taskbar. Its Load handler does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using System.Drawing.Imaging;
namespace EVLAVAN.HR.Main
{
	public class Loading : DSkinForm
	{
        private IContainer components = null;
        private DSkinLabel lb_Msg;
        public Loading()
		{
			this.InitializeComponent();
		}
		private void Loading_Load(object sender, EventArgs e)
        {
        }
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
            this.lb_Msg = new DSkinLabel();
            base.SuspendLayout();
            this.lb_Msg.AutoSize = false;
            this.lb_Msg.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_Msg.Location = new System.Drawing.Point(21, 6);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new Size(522, 21);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "正在加载，请稍候...";
            this.lb_Msg.TextAlign = ContentAlignment.MiddleCenter;

            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.CaptionShowMode = TextShowModes.None;
            base.ClientSize = new Size(566, 69);
            base.Controls.Add(this.lb_Msg);
            base.DrawIcon = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Loading";
            base.ShowInTaskbar = false;
            this.Text = "Loading";
            base.Load += new EventHandler(this.Loading_Load);
            base.ResumeLayout(false);
        }
    }
}
