using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 加载中提示：居中的加载动画与文字
    /// </summary>
    public class ucLoading : DSkinUserControl
    {
        private readonly Label loadingLabel;

        /// <summary>
        /// 提示文字
        /// </summary>
        public string LoadingText
        {
            get { return loadingLabel.Text; }
            set { loadingLabel.Text = value; }
        }

        public ucLoading()
        {
            PictureBox pic = new PictureBox { Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.Transparent, Image = Properties.Resources.pic_loading };
            Label label = new Label { AutoSize = false, Size = new Size(120, 20), TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.Transparent, ForeColor = Color.Gray, Text = "加载中..." };
            Controls.Add(pic);
            Controls.Add(label);
            loadingLabel = label;
            Size = new Size(120, 60);
            SizeChanged += (sender, e) =>
            {
                pic.Location = new Point((Width - pic.Width) / 2, (Height - pic.Height - label.Height) / 2);
                label.Location = new Point((Width - label.Width) / 2, pic.Bottom);
            };
        }
    }
}
