/*
 * Shows a count inside a sentence made of three labels, centred as one row on the background
 * image, and raises Close when the button is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历智能识别弹框用户控件
    /// </summary>
    public partial class ucDistinguishResumes : DSkin.Controls.DSkinUserControl
    {
        public ucDistinguishResumes()
        {
            InitializeComponent();
        }

        public void SetDistinguishCount(int value)
        {
            dui_Count.Text = value.ToString();

            // Centres the row using the current label widths. With the designer sizes, (418 - 48 -
            // 63 - 40) / 2 = 133, so the labels start at 133, 181 and 221.
            int x = (dSkinPictureBox1.Width - dui_Total.Width - dui_Resumes.Width - dui_Count.Width) / 2;
            dui_Total.Location = new Point(x, dui_Total.Location.Y);
            dui_Count.Location = new Point(x + dui_Total.Width, dui_Count.Location.Y);
            dui_Resumes.Location = new Point(x + dui_Total.Width + dui_Count.Width, dui_Resumes.Location.Y);
        }

        private void dui_Count_SizeChanged(object sender, EventArgs e)
        {
            // Repaints the host picture box so the resized count label is drawn again.
            dSkinPictureBox1.Refresh();
        }

        public delegate void CloseEventHandler();

        public event CloseEventHandler Close;

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Close takes no arguments. Nothing happens if no handler is attached.
            if (Close != null) Close();
        }
    }
}
