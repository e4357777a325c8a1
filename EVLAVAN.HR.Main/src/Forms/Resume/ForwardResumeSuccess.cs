/*
 * Displays a fixed-size popup whose underlined link label, when clicked, ends the dialog with an
 * OK result for the caller.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Forms;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 转发候选人成功的提示弹框
    /// </summary>
    public partial class ForwardResumeSuccess : DSkin.Forms.DSkinForm
    {
        public ForwardResumeSuccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForwardResumeSuccess_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void dSk_lblInspectLink_Click(object sender, EventArgs e)
        {
            // If the form was opened with ShowDialog, setting a result closes it and returns OK; a
            // form opened with Show stays open.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
