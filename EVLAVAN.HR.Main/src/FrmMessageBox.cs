/*
 * Shows a modal message dialog: the message is treated as HTML and wrapped in a 12px span, an icon
 * is picked from the MessageBoxIcon value, and a Cancel button appears beside OK unless only OK is
 * asked for. Every overload chains into the first constructor, which sets text, buttons and icon;
 * the Load handler then sizes the HTML label from its rendered size and places the icon and the
 * host control. The label's SizeChanged handler keeps its host control the same size. Button
 * clicks either set DialogResult directly or raise events, and link clicks are routed by their
 * href value.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using DSkin.Html.Core.Entities;
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main
{
    public partial class FrmMessageBox : DSkinForm
    {
        /// <summary>
        /// Raised only for hrefs other than the two handled in the link handler; whatever
        /// DialogResult the subscriber puts on the event args becomes this form's DialogResult.
        /// </summary>
        public event EventHandler<MessageBoxLinkActionEventArgs> MessageBoxLinkAction;

        /// <summary>
        /// When anything subscribes, an OK click no longer sets DialogResult, so the subscriber
        /// must close or resolve the dialog itself.
        /// </summary>
        public event EventHandler OkButtonClick;

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        public event EventHandler CancelButtonClick;

        /// <summary>
        /// Pixel limits used by the Load handler: content wider than maxWidth is wrapped at 230,
        /// and only content taller than minHeight makes the form grow, by at most maxHeight minus
        /// minHeight.
        /// </summary>
        int minHeight = 75;
        int maxHeight = 300;
        int maxWidth = 230;
        public FrmMessageBox(string Msg, MessageBoxButtons buttons = MessageBoxButtons.OK, string Title = "提示", string btnSure = "确定", string btnCancle = "取消", MessageBoxIcon msgIcon = MessageBoxIcon.Warning)
        {
            InitializeComponent();
            // h3 tags are stripped from the message before it is wrapped in the span.
            Msg = Msg.Replace("<h3>", "").Replace("</h3>", "");
            // The errorColer overload finds this exact opening `<span style="` and injects a
            // colour into it, so changing this markup breaks that overload.
            this.lb_msghtml.Text = string.Format("<span style=\"font-size:12px;line-height:20px;\">{0}</span>", Msg);
            this.ucButton_Cancel.Text = btnCancle;
            this.ucButton_OK.Text = btnSure;
            this.Text = Title;

            // Any value other than OK shows Cancel, so YesNo or RetryCancel still produce only OK
            // and Cancel results.
            if (buttons == MessageBoxButtons.OK)
            {
                this.ucButton_Cancel.Visible = false;
            }
            else {
                this.ucButton_Cancel.Visible = true;
            }
            // MessageBoxIcon.Error and Stop share Hand's value and get the error image;
            // Exclamation shares Warning's value; Question, Information and anything else get the
            // general image.
            switch (msgIcon)
            {
                case MessageBoxIcon.Hand:
                    this.pic_flag.Image = Properties.Resources.错误;
                    break;
                case MessageBoxIcon.Warning:
                    this.pic_flag.Image = Properties.Resources.警告提示;
                    break;
                case MessageBoxIcon.Question:
                    this.pic_flag.Image = Properties.Resources.普通消息提示;
                    break;
                case MessageBoxIcon.Information:
                    this.pic_flag.Image = Properties.Resources.普通消息提示;
                    break;
                default:
                    this.pic_flag.Image = Properties.Resources.普通消息提示;
                    break;
            }
        }

        /// <summary>
        /// Shows only OK, with the default title and button texts.
        /// </summary>
        public FrmMessageBox(string Msg, MessageBoxIcon msgIcon) : this(Msg, MessageBoxButtons.OK, msgIcon: msgIcon)
        {
        }

        /// <summary>
        /// Reorders the arguments into the main constructor, passing okBtnText as the OK text and
        /// cancelBtnText as the Cancel text.
        /// </summary>
        public FrmMessageBox(string Msg, MessageBoxButtons buttons, string okBtnText, string cancelBtnText, MessageBoxIcon msgIconType, string Title = "提示")
            : this(Msg, buttons, Title, okBtnText, cancelBtnText, msgIconType)
        {
        }

        /// <summary>
        /// 以指定颜色显示消息
        /// </summary>
        public FrmMessageBox(string Msg, MessageBoxButtons buttons, string Title, string errorColer, MessageBoxIcon msgIcon = MessageBoxIcon.Hand)
            : this(Msg, buttons, Title, msgIcon: msgIcon)
        {
            // The colour becomes the first style property; for example "red" yields `<span
            // style="color:red;font-size:12px;...`.
            this.lb_msghtml.Text = this.lb_msghtml.Text.Replace("<span style=\"", "<span style=\"color:" + errorColer + ";");
        }

        /// <summary>
        /// 提示框标题
        /// </summary>
        public static class DiaNoticeResource
        {
            public const string NoticeMsg = "提示";
        }

        /// <summary>
        /// 提示框标题（按提示类型）
        /// </summary>
        public static class DialogMessageIcon
        {
            public const string Warning = "警告";
        }

        /// <summary>
        /// contentSize is the unwrapped rendered size. Narrow content centres the icon, a 10px gap
        /// and the label as one group; with a Width of 340, a 25px icon and 100px of text, the
        /// group is 135 wide, the icon lands at x 102 and the host at x 137.
        /// </summary>
        private void FrmMessageBox_Load(object sender, EventArgs e)
        {
            Size contentSize = this.lb_msghtml.HtmlContainer.ActualSize.ToSize();

            this.lb_msghtml.AutoSize = false;
            if (contentSize.Width < this.maxWidth)
            {
                this.lb_msghtml.Width = contentSize.Width;
                this.lb_msghtml.Height = contentSize.Height;
                int picContentWidth = this.pic_flag.Width + this.lb_msghtml.Width + 10;
                this.pic_flag.Location = new Point((this.Width - picContentWidth) / 2, (this.Height - pic_flag.Height) / 2);
                this.baseCtrl_mail.Location = new Point(this.pic_flag.Location.X + this.pic_flag.Width + 10, (this.Height - this.baseCtrl_mail.Height) / 2);
            }
            else
            {
                // The width is fixed at maxWidth here, and the heights below are read from
                // HtmlContainer again instead of from contentSize.
                this.lb_msghtml.Width = this.maxWidth;
                // Short content leaves the form height unchanged, centres the host vertically and
                // puts the icon 5px below its top.
                if (this.lb_msghtml.HtmlContainer.ActualSize.Height <= this.minHeight)
                {
                    this.lb_msghtml.Height = this.lb_msghtml.HtmlContainer.ActualSize.ToSize().Height;
                    this.baseCtrl_mail.Location = new Point(this.baseCtrl_mail.Location.X, (this.Height - this.baseCtrl_mail.Height) / 2);
                    this.pic_flag.Location = new Point(this.pic_flag.Location.X, this.baseCtrl_mail.Location.Y + 5);
                }
                else if (this.lb_msghtml.HtmlContainer.ActualSize.Height > this.minHeight && this.lb_msghtml.HtmlContainer.ActualSize.Height <= this.maxHeight)
                {
                    // The form grows by the content's excess over minHeight; 120px of content adds
                    // 45px.
                    int fh = this.lb_msghtml.HtmlContainer.ActualSize.ToSize().Height - this.minHeight;
                    this.Height = this.Height + fh;
                    this.lb_msghtml.Height = this.lb_msghtml.HtmlContainer.ActualSize.ToSize().Height;
                }
                else
                {
                    // Content above maxHeight grows the form by the full 225px and caps the label
                    // at 300px.
                    int fh1 = this.maxHeight - this.minHeight;
                    this.Height = this.Height + fh1;
                    this.lb_msghtml.Height = this.maxHeight;
                }
            }
        }

        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            if (OkButtonClick == null)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                OkButtonClick(this, e);
            }
        }

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            // The subscriber runs first; Cancel is then always set and the form closed whatever it
            // did.
            if (CancelButtonClick != null)
            {
                CancelButtonClick(this, e);
            }

            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 链接操作点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_htmmsg_LinkClicked(object sender, HtmlLinkClickedEventArgs e)
        {
            if (e.Attributes.ContainsKey("href") && e.Attributes["href"] == "qqgroup")
            {
                // The href value "qqgroup" calls CommonOpt.OpenQQ with this form.
                CommonOpt.OpenQQ(this);
            }
            else if (e.Attributes.ContainsKey("href") && e.Attributes["href"] == "OpenAddQuota")
            {
                // Opens the quota form modally for the current team's name, and an OK there also
                // sets this dialog's result to OK; the quota form is disposed either way.
                FrmAddQuota frmAddQuota = new FrmAddQuota();
                frmAddQuota.TeamName= UserToken.teamInfor.name;
                frmAddQuota.AddQuota = EnumAddQuota.AccountQuota;
                if (frmAddQuota.ShowDialog(this) == DialogResult.OK)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                frmAddQuota.Dispose();
            }
            else
            {
                // Other hrefs are dropped unless a handler is attached and the link has an href
                // attribute.
                if (this.MessageBoxLinkAction != null && e.Attributes.ContainsKey("href"))
                {
                    MessageBoxLinkActionEventArgs eventArgs = new MessageBoxLinkActionEventArgs(e.Attributes["href"]);
                    this.MessageBoxLinkAction(this, eventArgs);
                    this.DialogResult = eventArgs.DialogResult;
                }
            }
        }

        /// <summary>
        /// html内容尺寸改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_msghtml_SizeChanged(object sender, EventArgs e)
        {
            // lb_msghtml is drawn inside baseCtrl_mail's DUIControls, so the host is resized to
            // match or the label would be cut off.
            this.baseCtrl_mail.Width = this.lb_msghtml.Width;
            this.baseCtrl_mail.Height = this.lb_msghtml.Height;
        }

        public void SetOkButton(bool isEnable, string txt)
        {
            // Setting the text triggers the TextChanged handler, which resizes the button.
            this.ucButton_OK.Text = txt;
            this.ucButton_OK.Enabled = isEnable;
        }

        /// <summary>
        /// 确定按钮文字改变修改大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucButton_OK_TextChanged(object sender, EventArgs e)
        {
            // The button width is the measured text width plus 30, so text measuring 24px gives a
            // 54px button.
            Size size = TextRenderer.MeasureText(this.ucButton_OK.Text, this.ucButton_OK.Font, new Size(0, 0), TextFormatFlags.NoPadding);
            this.ucButton_OK.Width = size.Width + 30;
        }

        /// <summary>
        /// 取消按钮文字改变修改大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucButton_Cancel_TextChanged(object sender, EventArgs e)
        {
            Size size = TextRenderer.MeasureText(this.ucButton_Cancel.Text, this.ucButton_Cancel.Font, new Size(0, 0), TextFormatFlags.NoPadding);
            this.ucButton_Cancel.Width = size.Width + 30;
        }
    }
}
