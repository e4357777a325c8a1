/*
 * Shows a one-line message bar that stays hidden until SetMsg receives non-empty text. SetMsg
 * posts its update to the UI thread with BeginInvoke, choosing the icon and colours by type: 1
 * gives a red tint with the close icon and 2 an amber tint with the prompt icon. The panel's size
 * handler keeps the label centred horizontally.
 */
using DSkin;
using DSkin.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 标题提示内容输控件
    /// </summary>
    public partial class ucPrompt : DSkinUserControl
    {
        private bool _isNetWork;

        public ucPrompt()
        {
            _isNetWork = true;
            InitializeComponent();
        }

        /// <summary>
        /// 是否是网络离线提示，默认离线
        /// </summary>
        public bool IsNetWork
        {
            get { return _isNetWork; }
            set { _isNetWork = value; }
        }

        /// <summary>
        /// 初设时先隐藏
        /// </summary>
        public void InitLoad()
        {
            this.Visible = false;
        }

        public void SetMsg(string msg, int type = 1)
        {
            // Returns without effect before the window handle exists or while disposing, since
            // BeginInvoke needs a live handle. The update then runs later on the UI thread without
            // blocking the caller.
            if (this.IsHandleCreated == false || this.Disposing || this.IsDisposed)
            {

                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if (string.IsNullOrEmpty(msg) == false)
                {
                    lb_Msg.Text = msg;
                    this.Visible = true;
                    // A type other than 1 or 2 shows the text but keeps whatever icon and colours
                    // were last set.
                    if (type == 1)
                    {
                        pic_icon.Image = Main.Properties.Resources.Browser_nav_ic_close_sel;
                        pnl_main.BackColor = Color.FromArgb(255, 230, 230);
                        lb_Msg.ForeColor = Color.FromArgb(251, 76, 77);

                    }
                    if (type == 2)
                    {
                        pic_icon.Image = Main.Properties.Resources.ic_prompt_2x; ;
                        pnl_main.BackColor = Color.FromArgb(255, 243, 225);
                        lb_Msg.ForeColor = Color.FromArgb(248, 152, 0);
                    }

                }
                else
                {
                    // A null or empty message hides the bar.
                    this.Visible = false;
                }
            }));
        }

        private void pnl_main_SizeChanged(object sender, EventArgs e)
        {
            //设置文字居中
            lb_Msg.Location = new Point((pnl_main.Width - lb_Msg.Width) / 2, lb_Msg.Location.Y);
        }
    }
}
