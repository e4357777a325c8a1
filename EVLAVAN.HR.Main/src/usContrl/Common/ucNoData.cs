/*
 * Shows a placeholder picture with a message centred under it inside a skinned container. Msg and
 * PiImg only store values; they reach the screen when the Load event fires outside design mode, or
 * when ReLoad repeats that step after a later change.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Properties;

#endregion

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 无数据提示
    /// </summary>
    public class ucNoData : DSkinUserControl
    {
        #region 属性

        private string msg;

        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        private Image piImg;

        public Image PiImg
        {
            get { return piImg; }
            set { piImg = value; }
        }

        #endregion

        private IContainer components = null;
        private DSkinBaseControl baseContrl;
        private DuiPictureBox dui_pic;
        private DuiLabel lb_msg;

        public ucNoData()
        {
            InitializeComponent();
            // Defaults to the same image the designer assigns, so leaving PiImg unset keeps that
            // picture.
            piImg = Resources.ill_17;
        }

        private void ucNoData_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                lb_msg.Text = msg;
                // Centres from the label's current auto-sized width, e.g. width 174 in the
                // 414-wide container gives x = 120; the designer's Y is kept.
                lb_msg.Location = new Point((baseContrl.Width - lb_msg.Width)/2, lb_msg.Location.Y); //文字居中显示
                dui_pic.Image = piImg;
            }
        }

        public void ReLoad()
        {
            // The handler ignores its arguments, so nulls are passed.
            ucNoData_Load(null, null);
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
            baseContrl = new DSkinBaseControl();
            dui_pic = new DuiPictureBox();
            lb_msg = new DuiLabel();
            SuspendLayout();
            // 
            // baseContrl
            // 
            baseContrl.DUIControls.Add(dui_pic);
            baseContrl.DUIControls.Add(lb_msg);
            baseContrl.Location = new Point(1, 1);
            baseContrl.Name = "baseContrl";
            baseContrl.Size = new Size(414, 188);
            baseContrl.TabIndex = 0;
            baseContrl.Text = "";
            // 
            // dui_pic
            // 
            dui_pic.AutoSize = false;
            dui_pic.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dui_pic.Image = Resources.ill_17;
            dui_pic.Images = new Image[] { Resources.ill_17 };
            dui_pic.Location = new Point(1, 1);
            dui_pic.Name = "dui_pic";
            dui_pic.Size = new Size(384, 146);
            dui_pic.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // lb_msg
            // 
            lb_msg.AutoSize = true;
            lb_msg.DesignModeCanResize = false;
            lb_msg.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_msg.ForeColor = Color.FromArgb(139, 153, 170);
            lb_msg.Location = new Point(130, 160);
            lb_msg.Name = "lb_msg";
            lb_msg.Size = new Size(174, 21);
            lb_msg.Text = "";
            lb_msg.Virtualization = true;
            // 
            // ucNoData
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(baseContrl);
            Name = "ucNoData";
            Size = new Size(418, 205);
            Load += new EventHandler(ucNoData_Load);
            ResumeLayout(false);
        }
    }
}
