/*
 * Borderless shadowed popup showing caller-supplied text in a grey label; its manual start
 * position leaves placement to whoever sets its Location, and it stays out of the taskbar.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public class FrmInfoToolTip : DSkin.Forms.DSkinForm
    {
        private IContainer components = null;
        private DSkin.Controls.DSkinLabel lb_info;

        public FrmInfoToolTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the whole label text; anything that overflows the fixed 198x66 label is cut off
        /// with an ellipsis.
        /// </summary>
        public void Msg(string info)
        {
            lb_info.Text = info;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmInfoToolTip));
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // lb_info
            // 
            this.lb_info.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_info.AutoEllipsis = true;
            this.lb_info.AutoSize = false;
            this.lb_info.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_info.ForeColor = Color.FromArgb(102, 102, 102);
            this.lb_info.Location = new Point(13, 10);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new Size(198, 66);
            this.lb_info.TabIndex = 0;
            this.lb_info.Text = "";
            this.lb_info.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmInfoToolTip
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(232, 232, 232);
            this.CanResize = false;
            this.ClientSize = new Size(224, 85);
            this.Controls.Add(this.lb_info);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfoToolTip";
            this.ShadowColor = Color.FromArgb(100, 80, 98, 142);
            this.ShadowWidth = 15;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.ShowSystemButtons = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
