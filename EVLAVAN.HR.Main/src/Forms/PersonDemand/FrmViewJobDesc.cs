/*
 * Shows job-description HTML in a read-only editor. The caller sets HtmlContent before the form
 * loads, because only the Load handler copies it into the editor.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public partial class FrmViewJobDesc : FrmBaseForm
    {
        private string htmlContent;
        public string HtmlContent
        {
            get { return htmlContent; }
            set { htmlContent = value; }
        }

        public FrmViewJobDesc()
        {
            InitializeComponent();
        }

        private void FrmViewJobDesc_Load(object sender, EventArgs e)
        {
            // Skips at design time, so the designer never pushes content into the editor.
            if (DesignMode) return;
            newKEditor1.Html = HtmlContent;

        }
    }
}
