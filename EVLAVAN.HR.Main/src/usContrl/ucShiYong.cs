/*
 * Shows a clickable picture that fills the control, with a small close button near its upper
 * right. Load and the mouse enter and leave handlers swap Image_nor and Image_hov into the picture
 * box. Clicking the picture opens Url through the shell and then raises ClosePromt, while the
 * close button only raises ClosePromt. The subscriber to ClosePromt decides how the control is
 * removed.
 */
using DSkin.Controls;
using EVLAVAN.HR.Common.WinApi;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// Overlay that shows Image_nor, swaps to Image_hov while the pointer is over it, and asks its
    /// owner to close it through ClosePromt.
    /// </summary>
    public class ucShiYong : DSkinUserControl
    {
        public Image Image_hov { get => _image_hov; set => _image_hov = value; }
        public Image Image_nor { get => _image_nor; set => _image_nor = value; }
        /// <summary>
        /// Passed unchanged to ShellExecute when the picture is clicked; it is not checked here.
        /// </summary>
        public string Url { get => _url; set => _url = value; }

        [Description("关闭此用户控件")]
        public event ClosePromtEventHandler ClosePromt;

        /// <summary>
        /// 关闭事件的委托
        /// </summary>
        public delegate void ClosePromtEventHandler();

        /// <summary>
        /// Null until the owner sets Image_hov, and hovering then sets the picture to null.
        /// </summary>
        private Image _image_hov;

        private Image _image_nor;
        private string _url;

        private IContainer components = null;
        private DSkinButton btn_close;
        private DSkinPictureBox dSkinPictureBox1;

        public ucShiYong()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The images are read only here and in the hover handlers, so set Image_nor before the
        /// control loads.
        /// </summary>
        private void ucShiYong_Load(object sender, EventArgs e)
        {

            dSkinPictureBox1.Image = _image_nor;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // With no subscriber the button does nothing.
            if (ClosePromt != null)
                ClosePromt();
        }

        private void dSkinPictureBox1_MouseEnter(object sender, EventArgs e)
        {
            dSkinPictureBox1.Image = _image_hov;
        }

        private void dSkinPictureBox1_MouseLeave(object sender, EventArgs e)
        {
            dSkinPictureBox1.Image = _image_nor;
        }

        /// <summary>
        /// Opens Url with its default handler (show command 1 is a normal window), then raises
        /// ClosePromt; with no subscriber nothing closes.
        /// </summary>
        private void dSkinPictureBox1_Click(object sender, EventArgs e)
        {
            WindowsAPI.ShellExecute(IntPtr.Zero, "open", _url, null, null, WindowsAPI.SW_SHOWNORMAL);

            if (ClosePromt != null)
                ClosePromt();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the picture box to fill the 812 by 657 control and places the 30 by 30 close
        /// button at (754, 27); the button is added first, so it sits in front of the picture.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_close = new DSkinButton();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.AdaptImage = true;
            this.btn_close.BaseColor = Color.Transparent;
            this.btn_close.ButtonBorderColor = Color.Gray;
            this.btn_close.ButtonBorderWidth = 1;
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.DialogResult = DialogResult.None;
            this.btn_close.HoverColor = Color.Empty;
            this.btn_close.HoverImage = null;
            this.btn_close.Location = new Point(754, 27);
            this.btn_close.Name = "";
            this.btn_close.NormalImage = null;
            this.btn_close.PressColor = Color.Empty;
            this.btn_close.PressedImage = null;
            this.btn_close.Radius = 10;
            this.btn_close.ShowButtonBorder = false;
            this.btn_close.Size = new Size(30, 30);
            this.btn_close.TabIndex = 0;
            this.btn_close.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_close.TextPadding = 0;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Cursor = Cursors.Hand;
            this.dSkinPictureBox1.Dock = DockStyle.Fill;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = new Image[1];
            this.dSkinPictureBox1.Location = new Point(0, 0);
            this.dSkinPictureBox1.Name = "";
            this.dSkinPictureBox1.Size = new Size(812, 657);
            this.dSkinPictureBox1.TabIndex = 1;
            this.dSkinPictureBox1.Text = "";
            this.dSkinPictureBox1.Click += new EventHandler(this.dSkinPictureBox1_Click);
            this.dSkinPictureBox1.MouseEnter += new EventHandler(this.dSkinPictureBox1_MouseEnter);
            this.dSkinPictureBox1.MouseLeave += new EventHandler(this.dSkinPictureBox1_MouseLeave);
            // 
            // ucShiYong
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.dSkinPictureBox1);
            this.DuiBackgroundRender.BorderWidth = 0;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "";
            this.Size = new Size(812, 657);
            this.Load += new EventHandler(this.ucShiYong_Load);
            this.ResumeLayout(false);
        }
    }
}
