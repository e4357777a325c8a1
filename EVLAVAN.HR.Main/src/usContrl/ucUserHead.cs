using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 主界面右上角的用户头像：点击头像或下拉箭头打开个人菜单
    /// </summary>
    public partial class ucUserHead : DSkinUserControl
    {
        public delegate void MyPicDownClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 点击下拉箭头
        /// </summary>
        public event MyPicDownClickEventHandler PicDownClick;

        private readonly PictureBox pic_head;

        private readonly PictureBox pic_down;

        private readonly ToolTip toolTip = new ToolTip();

        public ucUserHead()
        {
            pic_head = new PictureBox { Location = new Point(0, 0), Size = new Size(28, 28), SizeMode = PictureBoxSizeMode.StretchImage, BackColor = Color.Transparent, Image = Properties.Resources.img_head_default_2x };
            pic_down = new PictureBox { Location = new Point(32, 8), Size = new Size(12, 12), SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.Transparent, Image = Properties.Resources.ic_arrow_2 };
            pic_head.Click += (sender, e) => OnClick(e);
            pic_down.Click += (sender, e) => PicDownClick?.Invoke(this, e);
            Controls.Add(pic_head);
            Controls.Add(pic_down);
        }

        /// <summary>
        /// 显示当前用户的头像与昵称
        /// </summary>
        public void BindData()
        {
            toolTip.SetToolTip(pic_head, string.IsNullOrEmpty(UserToken.nickName) ? UserToken.UserName : UserToken.nickName);
            string url = UserToken.HeadUrl;
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            Task.Factory.StartNew(() =>
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        Image image = Image.FromStream(new MemoryStream(client.DownloadData(url)));
                        if (IsHandleCreated && !IsDisposed)
                        {
                            BeginInvoke(new MethodInvoker(() => pic_head.Image = image));
                        }
                    }
                }
                catch (Exception ex)
                {
                    _2haoZP.Common.WebApi.Log("ucUserHead.BindData()->" + ex.Message);
                }
            });
        }
    }
}
