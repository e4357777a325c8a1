/*
 * Offers two repair actions. The network repair passes this form to SysControl.ResetSocket. The
 * cookie reset first asks for confirmation in a modal dialog, then ends a fixed list of processes
 * and deletes three data folders under the application directory. After that it starts the starter
 * executable found one folder above. InitializeComponent sets out two columns divided by a thin
 * line; each column has an image, an explanation, a button and a caption, and it wires both Click
 * handlers.
 */
using DSkin;
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.Sys
{
    /// <summary>
    /// 说明： 系统修复
    /// 创建日期：2016/08/18 16:50:30
    /// </summary>
    public class FrmSystemRepair : FrmBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private SmButton btn_resetsocket;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private SmButton btn_cookie;
        private DSkinPanel dSkinPanel1;
        /// <summary>
        /// A light grey control 1 pixel wide and 220 high at x 280; it draws the line between the
        /// network column on the left and the cookie column on the right.
        /// </summary>
        private DSkinBaseControl dSkinBaseControl1;
        private DSkinPictureBox dSkinPictureBox2;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel3;

        #region ******* 构造函数和初始化数据 *******

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSystemRepair()
        {
            // Creates the controls and attaches btn_resetsocket_Click and btn_cookie_Click, so
            // neither button responds until this has run.
            InitializeComponent();
        }

        #endregion

        #region ******* 事件 *******
        /// <summary>
        /// 重置Socket网络
        /// </summary>
        private void btn_resetsocket_Click(object sender, EventArgs e)
        {
            // Hands this form to the reset routine, which can use it as the owner of any dialogs
            // it shows.
            SysControl.ResetSocket(this);
        }

        /// <summary>
        /// All of its work runs on the UI thread in the click handler. Cancelling changes no files
        /// and ends no processes.
        /// </summary>
        private void btn_cookie_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first because the reset deletes stored profiles, which also
            // clears saved account and password records.
            FrmMessageBox frm = new FrmMessageBox("请问是否重置cookie?", MessageBoxButtons.OKCancel, "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", MessageBoxIcon.Exclamation);
            // ShowDialog blocks until the user closes the dialog, and only OK starts the reset;
            // closing the dialog any other way counts as cancel.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The listed processes are ended before any directory is deleted, so that they no
                // longer hold files inside the profile folders and the recursive delete can remove
                // them.
                ProcessHelper.KileProcess("thunder");
                // The list includes the application's own main process name, and the same name is
                // passed when the client is started again at the end.
                ProcessHelper.KileProcess("EVLAVAN.HR.Main");
                ProcessHelper.KileProcess("yb_autoinstaller");
                ProcessHelper.KileProcess("plugin_ctl");
                ProcessHelper.KileProcess("TaskService");
                ProcessHelper.KileProcess("QMUpdataCore");
                // BaseDirectory ends with a path separator, which matters for the parent lookup
                // below.
                string mainDir = AppDomain.CurrentDomain.BaseDirectory;
                // Each folder is checked before it is deleted, so a missing folder is skipped
                // instead of making the recursive delete throw.
                if (System.IO.Directory.Exists(System.IO.Path.Combine(mainDir, "profilenew")))
                    System.IO.Directory.Delete(System.IO.Path.Combine(mainDir, "profilenew"), true);
                // Any exception from Delete, such as one caused by a file that is still in use, is
                // not caught here. It leaves the handler before the remaining folders are deleted
                // and before the restart.
                if (System.IO.Directory.Exists(System.IO.Path.Combine(mainDir, "convertData")))
                    System.IO.Directory.Delete(System.IO.Path.Combine(mainDir, "convertData"), true);
                if (System.IO.Directory.Exists(System.IO.Path.Combine(mainDir, "profileold")))
                    System.IO.Directory.Delete(System.IO.Path.Combine(mainDir, "profileold"), true);
                // Because of the trailing separator, GetParent returns the application folder
                // itself, and Parent then moves one level up. For example, C:\App\Main\ gives
                // C:\App.
                string parentDir = System.IO.Directory.GetParent(mainDir).Parent.FullName;                
                // Restarts the client through the starter executable in the folder one level above
                // the application folder.
                ProcessHelper.RunProcess("EVLAVAN.HR.Main.exe", "", System.IO.Path.Combine(parentDir, "EVLAVAN.HR.Start.exe"));
            }
            else
            {
                // Disposed only when the dialog is cancelled.
                frm.Dispose();
            }
        }

        #endregion

        #region ******* 窗体设计器代码 *******

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only during an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's dispose also releases the child controls added to Controls,
            // including dSkinPanel1 and everything placed on it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemRepair));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.btn_cookie = new EVLAVAN.HR.Controls.SmButton();
            this.btn_resetsocket = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox2);
            this.dSkinPanel1.Controls.Add(this.btn_cookie);
            this.dSkinPanel1.Controls.Add(this.btn_resetsocket);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 40);
            this.dSkinPanel1.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.dSkinPanel1.Size = new System.Drawing.Size(552, 300);
            this.dSkinPanel1.TabIndex = 3;
            this.dSkinPanel1.Text = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(327, 145);
            this.dSkinLabel2.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinLabel2.Size = new System.Drawing.Size(207, 37);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "重置cookie会重置账号密码记录，请确保账号可用！";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(47, 125);
            this.dSkinLabel1.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinLabel1.Size = new System.Drawing.Size(182, 60);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "网络连接超时，请尝试网络修复后重试，如网络修复无效请尝试 重置cookie 来解决。";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.页面异常;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.页面异常};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(396, 48);
            this.dSkinPictureBox2.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(56, 56);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox2.TabIndex = 4;
            this.dSkinPictureBox2.Text = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            // 
            // btn_cookie
            // 
            this.btn_cookie.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cookie.BaseColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cookie.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cookie.ButtonBorderColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cookie.ButtonBorderPenHov = null;
            this.btn_cookie.ButtonBorderWidth = 1;
            this.btn_cookie.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.FillColorAndBorderColor;
            this.btn_cookie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cookie.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cookie.DisIcon = null;
            this.btn_cookie.DisImage = null;
            this.btn_cookie.Font = new System.Drawing.Font("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cookie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_cookie.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cookie.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_cookie.HoverIcon = null;
            this.btn_cookie.HoverImage = null;
            this.btn_cookie.HoverIsShowButtonBorder = true;
            this.btn_cookie.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_cookie.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_cookie.Icon = null;
            this.btn_cookie.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Left;
            this.btn_cookie.IconPadding = 0;
            this.btn_cookie.IconTopPadding = 5;
            this.btn_cookie.IconToTextPadding = 0;
            this.btn_cookie.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cookie.IsDrawText = false;
            this.btn_cookie.IsIconLeftToRight = true;
            this.btn_cookie.IsShowText = true;
            this.btn_cookie.Location = new System.Drawing.Point(369, 215);
            this.btn_cookie.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.btn_cookie.NormalImage = null;
            this.btn_cookie.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_cookie.PressedIcon = null;
            this.btn_cookie.PressedImage = null;
            this.btn_cookie.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_cookie.Radius = 34;
            this.btn_cookie.ShowButtonBorder = true;
            this.btn_cookie.Size = new System.Drawing.Size(100, 34);
            this.btn_cookie.TabIndex = 0;
            this.btn_cookie.Text = "重置cookie";
            this.btn_cookie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cookie.TextPadding = 0;
            this.btn_cookie.Click += new System.EventHandler(this.btn_cookie_Click);
            // 
            // btn_resetsocket
            // 
            this.btn_resetsocket.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_resetsocket.BaseColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_resetsocket.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_resetsocket.ButtonBorderColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_resetsocket.ButtonBorderPenHov = null;
            this.btn_resetsocket.ButtonBorderWidth = 1;
            this.btn_resetsocket.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.FillColorAndBorderColor;
            this.btn_resetsocket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_resetsocket.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_resetsocket.DisIcon = null;
            this.btn_resetsocket.DisImage = null;
            this.btn_resetsocket.Font = new System.Drawing.Font("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_resetsocket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_resetsocket.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_resetsocket.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_resetsocket.HoverIcon = null;
            this.btn_resetsocket.HoverImage = null;
            this.btn_resetsocket.HoverIsShowButtonBorder = true;
            this.btn_resetsocket.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_resetsocket.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_resetsocket.Icon = null;
            this.btn_resetsocket.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Left;
            this.btn_resetsocket.IconPadding = 0;
            this.btn_resetsocket.IconTopPadding = 5;
            this.btn_resetsocket.IconToTextPadding = 0;
            this.btn_resetsocket.IsAutoCreatButtonBorderPenNor = false;
            this.btn_resetsocket.IsDrawText = false;
            this.btn_resetsocket.IsIconLeftToRight = true;
            this.btn_resetsocket.IsShowText = true;
            this.btn_resetsocket.Location = new System.Drawing.Point(91, 215);
            this.btn_resetsocket.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.btn_resetsocket.NormalImage = null;
            this.btn_resetsocket.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_resetsocket.PressedIcon = null;
            this.btn_resetsocket.PressedImage = null;
            this.btn_resetsocket.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_resetsocket.Radius = 34;
            this.btn_resetsocket.ShowButtonBorder = true;
            this.btn_resetsocket.Size = new System.Drawing.Size(100, 34);
            this.btn_resetsocket.TabIndex = 0;
            this.btn_resetsocket.Text = "网络修复";
            this.btn_resetsocket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_resetsocket.TextPadding = 0;
            this.btn_resetsocket.Click += new System.EventHandler(this.btn_resetsocket_Click);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.网络异常;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.网络异常};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(113, 48);
            this.dSkinPictureBox1.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(56, 56);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 3;
            this.dSkinPictureBox1.Text = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinBaseControl1.Location = new System.Drawing.Point(280, 34);
            this.dSkinBaseControl1.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(1, 220);
            this.dSkinBaseControl1.TabIndex = 2;
            this.dSkinBaseControl1.Text = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(86, 257);
            this.dSkinLabel3.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinLabel3.Size = new System.Drawing.Size(116, 18);
            this.dSkinLabel3.TabIndex = 5;
            this.dSkinLabel3.Text = "为后续任务提供稳定";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(355, 257);
            this.dSkinLabel4.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinLabel4.Size = new System.Drawing.Size(128, 18);
            this.dSkinLabel4.TabIndex = 6;
            this.dSkinLabel4.Text = "可重复同一任务";
            // 
            // FrmSystemRepair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))))};
            this.ClientSize = new System.Drawing.Size(560, 344);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel1);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
