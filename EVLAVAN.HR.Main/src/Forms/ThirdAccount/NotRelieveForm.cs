/*
 * Confirmation dialog with two buttons. The confirm button (btn_guanlian) sets DialogResult to OK
 * before closing, while the cancel button only closes, so a caller of ShowDialog gets OK only on
 * confirm. The cancel button's text colour changes on hover.
 */
using DSkin.Forms;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Forms.ThirdAccount
{
    /// <summary>
    /// 提示用户的form
    /// </summary>
    public partial class NotRelieveForm : DSkinForm
    {
        public NotRelieveForm()
        {
            InitializeComponent();
        }
        private EnumAccountType accountType;

        public EnumAccountType AccountType
        {
            get { return accountType; }
            set { accountType = value; }
        }

        /// <summary>
        /// Turns the cancel text blue while the pointer is over it; MouseLeave sets it back to a
        /// grey.
        /// </summary>
        private void btn_cancle_MouseEnter(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = sender as DSkin.Controls.DSkinButton;
            if (btn != null)
            {
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#289bff");
            }
        }

        private void btn_cancle_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton btn = sender as DSkin.Controls.DSkinButton;
            if (btn != null)
            {
                btn.ForeColor = Color.FromArgb(146,148,167); 
            }
        }
  
        /// <summary>
        /// DialogResult is set before Close, so it is the value the dialog returns; any exception
        /// is logged with its full text rather than rethrown.
        /// </summary>
        private void btn_guanlian_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.OK;
                this.Close();          

            }
            catch (Exception ex)
            {

                _2haoZP.Common.WebApi.Log("取消解除"+ex.ToString());
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not receive OK.
        /// </summary>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
