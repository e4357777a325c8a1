/*
 * Shows an empty-state picture with a one-line message, both inside a fixed-size DirectUI base
 * control that is re-centred in the user control whenever its size changes. Msg and PiImg are only
 * stored until Load or ReLoad applies them, while MsgColor writes straight through to the label
 * and takes effect at once.
 */
namespace EVLAVAN.HR.Main.usContrl.Common
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public class ucResumeNoData : DSkinUserControl
    {
        private DSkinBaseControl baseContrl;
        private IContainer components;
        private DuiLabel lb_msg;
        private string msg;
        private Image piImg;
        private DuiPictureBox dui_pic;

        public ucResumeNoData()
        {
            // Default picture. At Load it replaces the designer's image unless PiImg is assigned
            // first.
            this.piImg = Properties.Resources.ill_17;
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.baseContrl = new DSkinBaseControl();
            this.dui_pic = new DuiPictureBox();
            this.lb_msg = new DuiLabel();
            base.SuspendLayout();
            this.baseContrl.DUIControls.Add(this.dui_pic);
            this.baseContrl.DUIControls.Add(this.lb_msg);
            this.baseContrl.Location = new Point(1, 1);
            this.baseContrl.Name = "baseContrl";
            this.baseContrl.Size = new Size(0x19e, 0xc9);
            this.baseContrl.TabIndex = 0;
            this.baseContrl.Text = "dSkinBaseControl1";
            this.dui_pic.AutoSize = false;
            this.dui_pic.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dui_pic.Image = Properties.Resources.ill_22;
            this.dui_pic.Images = new Image[] { Properties.Resources.ill_22 };
            this.dui_pic.Location = new Point(0x80, 2);
            this.dui_pic.Name = "dui_pic";
            this.dui_pic.Size = new Size(160, 160);
            this.dui_pic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lb_msg.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.lb_msg.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.lb_msg.Location = new Point(0, 0xaf);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(0x19e, 0x15);
            this.lb_msg.Text = "请配置投递渠道！";
            this.lb_msg.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_msg.Virtualization = true;
            base.AutoScaleMode = AutoScaleMode.None;
            base.BackColor = Color.White;
            base.Controls.Add(this.baseContrl);
            base.Name = "ucResumeNoData";
            base.Size = new Size(0x1a2, 0xcd);
            base.Load += new EventHandler(this.ucNoData_Load);
            base.SizeChanged += new EventHandler(this.ucResumeNoData_SizeChanged);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucNoData_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                this.lb_msg.Text = this.msg;
                this.dui_pic.Image = this.piImg;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumeNoData_SizeChanged(object sender, EventArgs e)
        {
            // Centres baseContrl both ways. At the designer sizes this gives (418 - 414) / 2 = 2
            // and (205 - 201) / 2 = 2. A control smaller than baseContrl gives negative offsets.
            this.baseContrl.Location = new Point((base.Width - this.baseContrl.Width) / 2, (base.Height - this.baseContrl.Height) / 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReLoad()
        {
            // Re-applies Msg and PiImg after the control has loaded. The label spans baseContrl's
            // full width with MiddleCenter alignment, so the new text stays centred without moving
            // the label.
            this.ucNoData_Load(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public string Msg
        {
            get
            {
                return this.msg;
            }
            set
            {
                this.msg = value;
            }
        }

        /// <summary>
        /// 提示文字颜色
        /// </summary>
        public Color MsgColor
        {
            get
            {
                return this.lb_msg.ForeColor;
            }
            set
            {
                this.lb_msg.ForeColor = value;
            }
        }

        public Image PiImg
        {
            get
            {
                return this.piImg;
            }
            set
            {
                this.piImg = value;
            }
        }
    }
}
