using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;

namespace EVLAVAN.HR.Main.Forms
{
    /// <summary>
    /// 确认提示框：Text 为提示内容，确定返回 OK
    /// </summary>
    public class MessageForm : DSkinForm
    {
        private readonly DSkinLabel lb_msg = new DSkinLabel();
        private readonly DSkinButton btn_ok = new DSkinButton();
        private readonly DSkinButton btn_cancel = new DSkinButton();

        public MessageForm()
        {
            this.Size = new Size(360, 180);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            lb_msg.AutoSize = false;
            lb_msg.Location = new Point(20, 40);
            lb_msg.Size = new Size(320, 70);
            lb_msg.ForeColor = Color.FromArgb(63, 63, 63);
            btn_cancel.Text = "取消";
            btn_cancel.Size = new Size(80, 28);
            btn_cancel.Location = new Point(160, 130);
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(80, 28);
            btn_ok.Location = new Point(256, 130);
            btn_ok.DialogResult = DialogResult.OK;
            this.Controls.AddRange(new Control[] { lb_msg, btn_cancel, btn_ok });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
        }

        /// <summary>
        /// 提示内容（同时作为标题）
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; lb_msg.Text = value; }
        }
    }
}
