using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// 转发任务的模板输入框：可编辑的文本框，与模板为空时代替它显示的冻结提示
    /// </summary>
    public class InputText : DSkinUserControl
    {
        public DSkinTextBox dSk_txtEmail = new DSkinTextBox();
        public DSkinLabel dSk_txtEmail_freeze = new DSkinLabel();

        public InputText()
        {
            Size = new Size(300, 30);
            dSk_txtEmail.Dock = DockStyle.Fill;
            dSk_txtEmail_freeze.Dock = DockStyle.Fill;
            dSk_txtEmail_freeze.Visible = false;
            Controls.Add(dSk_txtEmail);
            Controls.Add(dSk_txtEmail_freeze);
        }

        /// <summary>
        /// 输入框黑字，冻结提示灰字
        /// </summary>
        public void setColor1()
        {
            dSk_txtEmail.ForeColor = Color.FromArgb(51, 51, 51);
            dSk_txtEmail_freeze.ForeColor = Color.FromArgb(153, 153, 153);
        }
    }
}
