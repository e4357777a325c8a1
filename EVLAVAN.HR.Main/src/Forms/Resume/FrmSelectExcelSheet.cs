/*
 * Lets the user pick one worksheet name from a list the caller passes in. On load the names fill
 * the combo box and the first one is preselected. OK stores the chosen name in SelectTable and
 * sets DialogResult.OK, while Cancel just closes the form.
 */
using System;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmSelectExcelSheet : DSkin.Forms.DSkinForm
    {
        private List<string> _list_Sheet;
        public FrmSelectExcelSheet(List<string> list_Sheet)
        {
            InitializeComponent();
            _list_Sheet = new List<string>();
            _list_Sheet = list_Sheet;
        }

        private void AddFolder_Load(object sender, EventArgs e)
        {
            if (_list_Sheet!=null && _list_Sheet.Count>0)
            {
                // With a null or empty list the combo box stays empty and SelectedIndex stays -1,
                // so OK shows the prompt instead of closing.
                cb_Sheet.StringToItems = string.Join("$||$", _list_Sheet);
                cb_Sheet.SelectedIndex = 0;
            }
        }

      

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public string SelectTable = "";
        public EVLAVAN.HR.Main.Model.FolderTreeNode_new CreadFolder;
        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            if (cb_Sheet.SelectedIndex>=0)
            {
                // The caller reads this trimmed name after checking for DialogResult.OK.
                this.SelectTable = cb_Sheet.Items[cb_Sheet.SelectedIndex].Text.Trim();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.lb_Msg.Text = "请选择文档";
                this.lb_Msg.Visible = true;
            }
        }
    }
}
