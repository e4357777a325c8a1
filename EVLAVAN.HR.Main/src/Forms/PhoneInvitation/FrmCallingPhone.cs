/*
 * Shows a fixed 340x200 borderless dialog with a calling image, an initially empty label and a
 * cancel button. The constructor builds these controls through InitializeComponent, and clicking
 * the button closes the form.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.PhoneInvitation
{
    public class FrmCallingPhone : FrmBase
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose only runs the base
        /// disposal.
        /// </summary>
        private IContainer components = null;
        private DSkinPictureBox dSkinPictureBox1;
        private SmButton btn_cancel;
        private DSkinLabel dSkinLabel1;

        public FrmCallingPhone()
        {
            InitializeComponent();
        }      

        #region 关闭呼叫中界面

        /// <summary>
        /// 关闭呼叫中界面
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();//关闭弹框
        }

        #endregion 关闭呼叫中界面

        //<summary>
        //清理所有正在使用的资源
        //</summary>
        //<paramname="disposing">如果应释放托管资源，为true；否则为false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label and button Text start empty, and resizing, maximize, minimize and the control
        /// box are all turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.btn_cancel = new SmButton();
            this.dSkinLabel1 = new DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = Resources.呼叫中;
            this.dSkinPictureBox1.Images = new Image[] { Resources.呼叫中 };
            this.dSkinPictureBox1.Location = new Point(129, 21);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new Size(83, 83);
            this.dSkinPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = Color.White;
            this.btn_cancel.BaseColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = default(ButtonStyle);
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.DialogResult = DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = Color.Empty;
            this.btn_cancel.HoverColor = Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsPureColor = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new Point(141, 157);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 8;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new Size(59, 26);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new Point(25, 120);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(308, 21);
            this.dSkinLabel1.TabIndex = 7;
            this.dSkinLabel1.Text = "";
            // 
            // FrmCallingPhone
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.CanResize = false;
            this.CaptionHeight = 40;
            this.ClientSize = new Size(340, 200);
            this.CloseBox.HoverImage = Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.ControlBox = false;
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.dSkinPictureBox1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaxBox.HoverImage = Resources.ic_maximization_2_sel;
            this.MaxBox.NormalImage = Resources.ic_maximization_2_nor;
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCallingPhone";
            this.NormalBox.HoverImage = Resources.ic_maximization_1_sel;
            this.NormalBox.NormalImage = Resources.ic_maximization_1_nor;
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Padding = new Padding(0);
            this.ShadowColor = Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.SystemButtonsGap = 5;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
