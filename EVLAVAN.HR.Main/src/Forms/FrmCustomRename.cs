using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms
{
    /// <summary>
    /// 输入（或修改）文件夹名称
    /// </summary>
    public class FrmCustomRename : FrmBaseForm
    {
        private readonly DSkinButton btn_ok = new DSkinButton();
        private readonly DSkinButton btn_cancel = new DSkinButton();
        private FolderTreeNode_new editFolder;

        /// <summary>
        /// 名称输入框
        /// </summary>
        public TextBox TxtEdit { get; } = new TextBox();

        /// <summary>
        /// 输入的名称
        /// </summary>
        public string EditText { get { return TxtEdit.Text.Trim(); } }

        /// <summary>
        /// 要重命名的文件夹，名称预先填入
        /// </summary>
        public FolderTreeNode_new EditFolder
        {
            get { return editFolder; }
            set
            {
                editFolder = value;
                TxtEdit.Text = value == null ? string.Empty : value.name;
                this.Text = "重命名";
            }
        }

        public FrmCustomRename()
        {
            this.Text = "新建文件夹";
            this.Size = new Size(360, 170);
            this.StartPosition = FormStartPosition.CenterParent;
            TxtEdit.Location = new Point(20, 60);
            TxtEdit.Size = new Size(320, 24);
            TxtEdit.MaxLength = 50;
            btn_cancel.Text = "取消";
            btn_cancel.Size = new Size(80, 28);
            btn_cancel.Location = new Point(164, 120);
            btn_cancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(80, 28);
            btn_ok.Location = new Point(260, 120);
            btn_ok.Click += btn_ok_Click;
            this.Controls.AddRange(new Control[] { TxtEdit, btn_cancel, btn_ok });
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(EditText))
            {
                ShowWarn("请输入名称", false);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
