/*
 * Borderless notice window with one button that closes and disposes this form, then shows
 * FrmEnterprCer modally until it returns.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.Team;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmCertification : DSkin.Forms.DSkinForm
    {
        public FrmCertification()
        {
            InitializeComponent();
        }

        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            FrmEnterprCer frmEnterprCer = new FrmEnterprCer();
            if (frmEnterprCer.ShowDialog() == DialogResult.OK)
            {

            }
            // Forms shown with ShowDialog are hidden, not disposed, on close, so it is released
            // here.
            frmEnterprCer.Dispose();
        }
    }
}
