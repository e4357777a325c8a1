/*
 * Shows an empty-state panel: a picture and two lines of text drawn inside a DirectUI base
 * control, plus two buttons that raise parameterless events for the host. Callers set Msg, Msg2
 * and PiImg, which are only stored in fields. The Load handler, or a later ReLoad call, copies
 * them onto the labels and the picture and centres each of those horizontally within baseContrl.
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

    public class ucNoDataButton : DSkinUserControl
    {
        internal DSkinBaseControl baseContrl;
        private IContainer components;
        private DuiLabel lb_msg;
        private DuiLabel lb_msg2;
        private string msg;
        private string msg2;
        private Image piImg;
        internal DuiPictureBox dui_pic;
        private DSkinButton btn_jobManage;
        private DSkinButton btn_addJob;
        private DSkinPanel dSkinPanel1;

        public ucNoDataButton()
        {
            // Default picture. Once Load runs, it replaces the image the designer set, unless
            // PiImg is assigned first.
            this.piImg = Properties.Resources.ill_17;
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_addJob_Click(object sender, EventArgs e)
        {
            // Raises AddPositionClick only when a handler is subscribed, so a click with no
            // subscriber does nothing.
            if (this.AddPositionClick != null)
            {
                this.AddPositionClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_jobManage_Click(object sender, EventArgs e)
        {
            if (this.OnPositionClick != null)
            {
                this.OnPositionClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ucNoDataButton));
            this.baseContrl = new DSkinBaseControl();
            this.dui_pic = new DuiPictureBox();
            this.lb_msg = new DuiLabel();
            this.lb_msg2 = new DuiLabel();
            this.btn_jobManage = new DSkinButton();
            this.btn_addJob = new DSkinButton();
            this.dSkinPanel1 = new DSkinPanel();
            base.SuspendLayout();
            this.baseContrl.DUIControls.Add(this.dui_pic);
            this.baseContrl.DUIControls.Add(this.lb_msg);
            this.baseContrl.DUIControls.Add(this.lb_msg2);
            this.baseContrl.Location = new Point(1, 1);
            this.baseContrl.Name = "baseContrl";
            this.baseContrl.Size = new Size(452, 208);
            this.baseContrl.TabIndex = 0;
            this.baseContrl.Text = "dSkinBaseControl1";
            this.dui_pic.AutoSize = false;
            this.dui_pic.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dui_pic.Image = Properties.Resources.ill_17;
            this.dui_pic.Images = new Image[] { Properties.Resources.ill_17 };
            this.dui_pic.Location = new Point(1, 1);
            this.dui_pic.Name = "dui_pic";
            this.dui_pic.Size = new Size(0x180, 0x92);
            this.dui_pic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lb_msg.AutoSize = true;
            this.lb_msg.DesignModeCanResize = false;
            this.lb_msg.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(0x8b, 0x99, 170);
            this.lb_msg.Location = new Point(130, 160);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(0x30, 0x15);
            this.lb_msg.Text = "我们建议您";
            this.lb_msg.Virtualization = true;
            this.lb_msg2.AutoSize = true;
            this.lb_msg2.DesignModeCanResize = false;
            this.lb_msg2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg2.ForeColor = Color.FromArgb(0x8b, 0x99, 170);
            this.lb_msg2.Location = new Point(130, 0xb7);
            this.lb_msg2.Name = "lb_msg2";
            this.lb_msg2.Size = new Size(0x2a, 0x12);
            this.lb_msg2.Text = "前往";
            this.btn_jobManage.AdaptImage = true;
            this.btn_jobManage.BaseColor = Color.Transparent;
            this.btn_jobManage.ButtonBorderColor = Color.Transparent;
            this.btn_jobManage.ButtonBorderWidth = 1;
            this.btn_jobManage.Cursor = Cursors.Hand;
            this.btn_jobManage.DialogResult = DialogResult.None;
            this.btn_jobManage.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_jobManage.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.btn_jobManage.HoverColor = Color.Empty;
            this.btn_jobManage.HoverImage = Properties.Resources.btn_100x34_w_hov;
            this.btn_jobManage.IsPureColor = false;
            this.btn_jobManage.Location = new Point(0x7e, 0xdd);
            this.btn_jobManage.Name = "btn_jobManage";
            this.btn_jobManage.NormalImage = Properties.Resources.btn_100x34_w;
            this.btn_jobManage.PressColor = Color.White;
            this.btn_jobManage.PressedImage = null;
            this.btn_jobManage.Radius = 10;
            this.btn_jobManage.ShowButtonBorder = true;
            this.btn_jobManage.Size = new Size(100, 0x22);
            this.btn_jobManage.TabIndex = 0x7f;
            this.btn_jobManage.Text = "职位管理";
            this.btn_jobManage.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_jobManage.TextPadding = 0;
            this.btn_jobManage.Click += new EventHandler(this.btn_jobManage_Click);
            this.btn_addJob.AdaptImage = true;
            this.btn_addJob.BaseColor = Color.Transparent;
            this.btn_addJob.ButtonBorderColor = Color.Transparent;
            this.btn_addJob.ButtonBorderWidth = 1;
            this.btn_addJob.Cursor = Cursors.Hand;
            this.btn_addJob.DialogResult = DialogResult.None;
            this.btn_addJob.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_addJob.ForeColor = Color.White;
            this.btn_addJob.HoverColor = Color.Empty;
            this.btn_addJob.HoverImage = Properties.Resources.btn_100x34_b_hov;
            this.btn_addJob.IsPureColor = false;
            this.btn_addJob.Location = new Point(238, 0xdd);
            this.btn_addJob.Name = "btn_addJob";
            this.btn_addJob.NormalImage = Properties.Resources.btn_100x34_b;
            this.btn_addJob.PressColor = Color.Empty;
            this.btn_addJob.PressedImage = null;
            this.btn_addJob.Radius = 10;
            this.btn_addJob.ShowButtonBorder = true;
            this.btn_addJob.Size = new Size(100, 0x22);
            this.btn_addJob.TabIndex = 0x7e;
            this.btn_addJob.Text = "添加职位";
            this.btn_addJob.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_addJob.TextPadding = 0;
            this.btn_addJob.Click += new EventHandler(this.btn_addJob_Click);
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Dock = DockStyle.Bottom;
            this.dSkinPanel1.Location = new Point(0, 0xd7);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image) manager.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(0x1c5, 60);
            this.dSkinPanel1.TabIndex = 0x80;
            this.dSkinPanel1.Text = "dSkinPanel1";
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.btn_jobManage);
            base.Controls.Add(this.btn_addJob);
            base.Controls.Add(this.baseContrl);
            base.Controls.Add(this.dSkinPanel1);
            base.Name = "ucNoDataButton";
            base.Size = new Size(0x1c5, 0x113);
            base.Load += new EventHandler(this.ucNoData_Load);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucNoData_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                // Copies the stored texts at run time only, so the designer keeps its sample
                // texts.
                this.lb_msg.Text = this.msg;
                this.lb_msg2.Text = this.msg2;
                // Centres each element on baseContrl's width using the element's current width and
                // keeps its designer Y.
                this.lb_msg.Location = new Point((this.baseContrl.Width - this.lb_msg.Width) / 2, this.lb_msg.Location.Y);
                this.lb_msg2.Location = new Point((this.baseContrl.Width - this.lb_msg2.Width) / 2, this.lb_msg2.Location.Y);
                this.dui_pic.Image = this.piImg;
                // For example, the picture is 384 wide in a 452-wide baseContrl, so it lands at X
                // = (452 - 384) / 2 = 34.
                this.dui_pic.Location = new Point((this.baseContrl.Width - this.dui_pic.Width) / 2, this.dui_pic.Location.Y);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReLoad()
        {
            // Re-applies Msg, Msg2 and PiImg and re-centres them. Call it after changing those
            // properties on a loaded control, because their setters do not refresh the display.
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

        [Description("添加职位")]
        public event AddPositionClickEventHandler AddPositionClick;

        [Description("职位管理")]
        public event OnPositionClickEventHandler OnPositionClick;

        /// <summary>
        /// Only stored here; the text becomes visible after the next Load or ReLoad.
        /// </summary>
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

        public string Msg2
        {
            get
            {
                return this.msg2;
            }
            set
            {
                this.msg2 = value;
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

        public delegate void AddPositionClickEventHandler();

        public delegate void OnPositionClickEventHandler();
    }
}
