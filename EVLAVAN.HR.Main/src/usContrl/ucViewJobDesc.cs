/*
 * A user control that shows an HTML job description in an embedded Blink browser, with an optional
 * close button that raises CloseClick. HtmlContent only stores the markup. It reaches the browser
 * when the control loads or when BindData is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucViewJobDesc : BaseUserContrl
    {
        public ucViewJobDesc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 职位描述
        /// </summary>
        private string htmlContent;

        /// <summary>
        /// Setting this does not refresh the browser, so call BindData after the control has
        /// loaded.
        /// </summary>
        public string HtmlContent
        {
            get { return htmlContent; }
            set { htmlContent = value; }
        }
        /// <summary>
        /// 绑定内容
        /// </summary>
        public void BindData()
        {
            dSkinBlinkBrowser1.HTML = htmlContent;
        }

        private bool isShowCloseBtn = true;
        /// <summary>
        /// 是否显示关闭按钮
        /// </summary>
        public bool IsShowCloseBtn
        {
            get { return isShowCloseBtn; }
            // Showing the button restores the designer layout with the browser below a 30 pixel
            // strip. Hiding it fills the control inside a 1 pixel border, for example 478 by 298
            // for a 480 by 300 control, using the size at the moment of the call.
            set
            {
                this.isShowCloseBtn = value;
                this.btn_close.Visible = isShowCloseBtn;

                if (isShowCloseBtn)
                {
                    dSkinBlinkBrowser1.Location = new Point(1, 31);
                    dSkinBlinkBrowser1.Size = new Size(478, 266);
                }
                else
                {
                    dSkinBlinkBrowser1.Location = new Point(1, 1);
                    dSkinBlinkBrowser1.Size = new Size(this.Width - 2, this.Height - 2);
                }
            }
        }


        private void ucViewJobDesc_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // Skipped in the designer so that no HTML is loaded there.
            dSkinBlinkBrowser1.HTML = htmlContent;
        }

        /// <summary>
        /// Forwards the button as sender, not this control.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (CloseClick != null)
            {
                CloseClick(sender, e);
            }
        }

        /// <summary>
        /// 关闭点击
        /// </summary>
        [Description("关闭点击")]
        public event EventHandler CloseClick;

    }
}
