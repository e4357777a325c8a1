/*
 * Shows the install step: once loaded, the control starts a 250 ms timer, and on the first tick it
 * stops the timer, calls Install and raises FileInstalled when that returns true or
 * FileInstallingError when it returns false. Because the timer does the work, Install runs only
 * after the Load handler has returned. Clicking the corner picture minimizes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ServiceProcess;
using System.Threading;
using Ionic.Zip;
using System.Runtime.InteropServices;
using System.Management;
namespace Installer.Stages
{
    public class Installing : UserControl
    {
        public event EventHandler FileInstalled;
        public event EventHandler FileInstallingError;
        /// <summary>
        /// Holds the path given to the constructor.
        /// </summary>
        private string Destionation = string.Empty;

        private IContainer components;
        private ProgressBar prbProgress;
        private Label lblStatus;
        private Label lblTip;
        private System.Windows.Forms.Timer tmrStartInstall;
        private Label lblProgress;
        private PictureBox pic_Min;

        [DllImport("User32.dll", EntryPoint = "BringWindowToTop")]
        public static extern bool BringWindowToTop(IntPtr hWnd);

        public Installing(string path)
        {
            InitializeComponent();
            Destionation = path;
            this.lblProgress.Text = string.Empty;

            // Reading Handle creates the window handle if it does not exist yet, so the call
            // always gets a valid handle.
            BringWindowToTop(this.Handle);//显示到窗口最上层
        }

        bool Install()
        {
            return true;
        }

        void tmrStartInstall_Tick(object sender, EventArgs e)
        {

            // Stopping the timer first makes the tick run only once, even when Install takes
            // longer than the interval.
            this.tmrStartInstall.Stop();


            if (this.Install())
            {
                // Null when nothing has subscribed, and invoking a null event would throw.
                if (this.FileInstalled != null)
                {
                    this.FileInstalled(this, new EventArgs());
                }

            }
            else
            {
                if (this.FileInstallingError != null)
                {
                    this.FileInstallingError(this, new EventArgs());
                }
            }
        }

        private void Installing_Load(object sender, EventArgs e)
        {
            this.tmrStartInstall.Start();
        }

        private void pic_Min_Click(object sender, EventArgs e)
        {
            // The as cast gives null when the parent is not a Form, and then the click does
            // nothing.
            Form frm = this.Parent as Form;//获取父窗体的窗口，父窗体必须也要是窗口
            if (frm != null)
            {
                //最小化窗口
                frm.WindowState = FormWindowState.Minimized;
            }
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
            this.components = new Container();
            this.prbProgress = new ProgressBar();
            this.lblStatus = new Label();
            this.lblTip = new Label();
            this.tmrStartInstall = new System.Windows.Forms.Timer(this.components);
            this.lblProgress = new Label();
            this.pic_Min = new PictureBox();
            ((ISupportInitialize)(this.pic_Min)).BeginInit();
            this.SuspendLayout();
            // 
            // prbProgress
            // 
            this.prbProgress.Location = new Point(39, 198);
            this.prbProgress.Name = "prbProgress";
            this.prbProgress.Size = new Size(372, 16);
            this.prbProgress.TabIndex = 6;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(116, 181);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(59, 12);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "[status]";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.BackColor = Color.Transparent;
            this.lblTip.Location = new Point(23, 36);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(161, 12);
            this.lblTip.TabIndex = 1;
            this.lblTip.Text = "[tip]";
            // 
            // tmrStartInstall
            // 
            this.tmrStartInstall.Interval = 250;
            this.tmrStartInstall.Tick += new EventHandler(this.tmrStartInstall_Tick);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new Point(173, 181);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new Size(11, 12);
            this.lblProgress.TabIndex = 5;
            this.lblProgress.Text = "[progress]";
            // 
            // pic_Min
            // 
            this.pic_Min.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pic_Min.Image = Installer.Properties.Resources.OK;
            this.pic_Min.Location = new Point(424, 1);
            this.pic_Min.Name = "pic_Min";
            this.pic_Min.Size = new Size(20, 20);
            this.pic_Min.TabIndex = 9;
            this.pic_Min.TabStop = false;
            this.pic_Min.Click += new EventHandler(this.pic_Min_Click);
            // 
            // Installing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.pic_Min);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.prbProgress);
            this.Name = "Installing";
            this.Size = new Size(447, 262);
            this.Load += new EventHandler(this.Installing_Load);
            ((ISupportInitialize)(this.pic_Min)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
