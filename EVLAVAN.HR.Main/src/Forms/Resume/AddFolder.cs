/*
 * Creates a folder under a parent chosen in the cb_Path drop-down. The parent set through
 * SelectFolder is stored in _selectFolder, then pushed into the drop-down on load. The OK handler
 * validates the name and parent, checks the shared-folder permission, and asks FolderManage to
 * create the folder. On success it stores the new node in CreadFolder and closes with
 * DialogResult.OK; otherwise the reason appears in lb_Msg.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class AddFolder : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        public AddFolder()
        {
            InitializeComponent();
        }

        private void AddFolder_Load(object sender, EventArgs e)
        {
            // Shows the parent stored in _selectFolder in the drop-down when the form opens.
            cb_Path.SelectFolder = _selectFolder;
        }

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            // Reset first so a failed attempt leaves CreadFolder null for the caller.
            this.CreadFolder = null;
            lb_Msg.Text = string.Empty;
            if (txt_FolderName.Text.Trim() == string.Empty)
            {
                lb_Msg.Text = "文件夹名称不能为空！";
                return;
            }
            // Matches any character that is neither a word character nor in the CJK range, so
            // "简历_2" passes and "a b" fails on its space.
            System.Text.RegularExpressions.Regex r_v = new System.Text.RegularExpressions.Regex(@"[^\w\u4e00-\u9fa5]");
            if (r_v.IsMatch(txt_FolderName.Text.Trim()))
            {
                lb_Msg.Text = "只支持英文、数字、下划线、中文";
                return;
            }
            EVLAVAN.HR.Main.Model.FolderTreeNode_new pNode = cb_Path.SelectFolder;
            // A parent whose folderId is "0" may lack a folder object; any other parent must have
            // one.
            if (pNode == null || cb_Path.SelectFolder.folderId != "0")
            {
                if (pNode == null || pNode.folder == null)
                {
                    lb_Msg.Text = "请选择父节点目录";
                    return;
                }
            }
            // A non-folder node of Share type needs SetSharedDir permission before anything is
            // created.
            if (!pNode.isFolder && pNode.folder != null && pNode.folder.type == (int)EVLAVAN.HR.Common.Enums.FolderType.Share)
            {
                if (!Main.Common.AuthorityManage.GetInstance().IsPermission(Common.EnumAuthority.SetSharedDir))
                {
                    ShowError(EVLAVAN.HR.Main.Common.AuthorityManage.NoAuthorityMsg, false);
                    lb_Msg.Text = EVLAVAN.HR.Main.Common.AuthorityManage.NoAuthorityMsg;
                    return;
                }
            }
            EVLAVAN.HR.Model.MLocalFolder folder = null;
            string msg = string.Empty;
            // The same test decides between a shared and a personal folder; msg receives any
            // failure text.
            if (!pNode.isFolder && pNode.folder != null && pNode.folder.type == (int)EVLAVAN.HR.Common.Enums.FolderType.Share)
            {
                folder = EVLAVAN.HR.Main.Common.FolderManage.GetInstance().CreateShareFolder(pNode, txt_FolderName.Text.Trim(), out msg);
            }
            else
            {
                folder = EVLAVAN.HR.Main.Common.FolderManage.GetInstance().CreatePersonalFolder(pNode, txt_FolderName.Text.Trim(), out msg);
            }

            if (folder != null)
            {
                this.CreadFolder = EVLAVAN.HR.Main.Common.FolderManage.GetInstance().GetFolderTreeNode(folder);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                lb_Msg.Text = msg;
            }
        }
    }
}
