using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 提示框组件
    /// </summary>
    public partial class ucBasePromptThree : DSkinUserControl
    {
        public ucBasePromptThree()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 数据源绑定
        /// </summary>
        /// <param name="msg"></param>
        public void ReDataBind(string msg)
        {
            this.dui_lb_msg.Text = msg;
        }


        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Hides the prompt rather than disposing it, so the same instance can be shown again
            // after another ReDataBind call.
            this.Visible = false;
        }
    }
}
