/*
 * A dialog that lets the user choose one sheet name from the list passed to the constructor. On
 * load the names fill the combo box and the first is preselected. OK stores the trimmed name in
 * SelectTable, sets DialogResult to OK and closes; Cancel closes without setting SelectTable.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;


namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class SelectExcelSheet:DSkinForm
    {
        List<string> _list_Sheet = null;
        /// <summary>
        /// 选中的表单
        /// </summary>
        public string SelectTable;

        public SelectExcelSheet(List<string> list_Sheet)
        {
            InitializeComponent();
            _list_Sheet = new List<string>();
            _list_Sheet = list_Sheet;
           
        }

        public FolderTreeNode_new CreadFolder;

        private void AddFolder_Load(object sender, EventArgs e)
        {
            if(_list_Sheet!=null&&_list_Sheet.Count>0)
            {
                // The names are joined one per line as the combo box's item text.
                cb_Sheet.StringToItems = string.Join("\r\n", _list_Sheet);
                cb_Sheet.SelectedIndex = 0;
            }
        }

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            // Load preselects index 0, so this branch is reached only when the list was null or
            // empty; the dialog then stays open and shows the message label.
            if (this.cb_Sheet.SelectedIndex <0)
            {
                 this.lb_Msg.Text = "请选择表单";
                 this.lb_Msg.Visible = true;
            }
            else
            {
                SelectTable = this.cb_Sheet.Items[cb_Sheet.SelectedIndex].Text.Trim();
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

    }
}
