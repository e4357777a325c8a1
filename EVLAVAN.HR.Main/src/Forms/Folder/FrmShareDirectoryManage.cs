/*
 * Manages shared directories shown in ucFolder1 and keeps its toolbar buttons in step with the
 * user's permissions and the selected node. The constructor registers the tree with FolderManage
 * and subscribes to permission changes, and closing the form unsubscribes. Selection changes and
 * relevant permission changes both run SetPermission, which sets button states from permissions
 * first and then narrows them by the kind of node selected. Each button click re-checks
 * permission, skips selections the operation does not apply to, then hands the work to ucFolder1.
 * The tree is hidden whenever no shared directory with pid -1 is returned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.Main.usContrl.Folder;
using DSkin.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.Forms.Folder
{
    public partial class FrmShareDirectoryManage : FrmBaseForm
    {
        /// <summary>
        /// Handlers are passed on to ucFolder1 only if they are attached before Load runs; handlers
        /// added afterwards never reach the tree.
        /// </summary>
        [Category("自定义属性"), Description("管理渠道账号")]
        public event EventHandler ManageChannelAccountClick;

        /// <summary>
        /// Null until ucFolder1 raises FolderSelectChange. While it is null, SetPermission disables
        /// every selection-dependent button, so their click handlers cannot be reached.
        /// </summary>
        FolderTreeNode_new _selectFolder;
        DSkin.Controls.DSkinTreeViewNode _selectNode;

        public FrmShareDirectoryManage()
        {
            InitializeComponent();
            // Registers the tree under its own guid so FolderManage can find this instance.
            FolderManage.GetInstance().AddTreeViewContrl(this.ucFolder1, ucFolder1.guid);
            // Unsubscribed in FrmShareDirectoryManage_FormClosed, so this pairing must be kept if
            // either side moves.
            AuthorityManage.GetInstance().UserPermissionChange += FrmShareDirectoryManage_UserPermissionChange;
        }

        private void FrmShareDirectoryManage_Load(object sender, EventArgs e)
        {
            if (ManageChannelAccountClick != null)
            {
                // Wraps the current invocation list, so the form's subscribers receive the tree's
                // channel-account clicks.
                this.ucFolder1.ManageChannelAccountClick += new EventHandler(ManageChannelAccountClick);
            }
            // Runs before BindData with nothing selected, so at this point only btn_CreateShareDir
            // can be enabled.
            SetPermission();
            this.ucFolder1.BindData();
        }

        /// <summary>
        /// 选择文件夹改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs SelectFolder)
        {
            // Both fields are stored before SetPermission because it reads _selectFolder.
            _selectNode = SelectFolder.SelectNode;
            _selectFolder = SelectFolder.SelectFolder;
            SetPermission();
        }

        /// <summary>
        /// 用户权限改变
        /// </summary>
        void FrmShareDirectoryManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            // Other change codes are ignored, so button states are not recomputed for them.
            if (e.ChangeList.Exists(k => k == 205 || k == 206))
            {
                MethodInvoker method = new MethodInvoker(
                    () =>
                    {
                        SetPermission();
                    }
                );
                // BeginInvoke queues SetPermission on the form's UI thread and returns without
                // waiting, so the handler can be called from any thread.
                this.BeginInvoke(method);
            }
        }
        /// <summary>
        /// 设置权限
        /// </summary>
        void SetPermission()
        {
            // First pass: permissions alone. btn_CreateShareDir keeps this value because the
            // selection pass below never changes it.
            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
            {
                btn_CreateShareDir.Enabled = true;
                btn_SetShareDir.Enabled = true;
                btn_CreateFolder.Enabled = true;
                btn_CreateSubFolder.Enabled = true;
                btn_ReName.Enabled = true;
            }
            else
            {
                btn_CreateShareDir.Enabled = false;
                btn_SetShareDir.Enabled = false;
                btn_CreateFolder.Enabled = false;
                btn_CreateSubFolder.Enabled = false;
                btn_ReName.Enabled = false;
            }

            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir))
            {
                btn_DelFolder.Enabled = true;
            }
            else
            {
                btn_DelFolder.Enabled = false;
            }


            // Second pass overrides the first for the five selection-dependent buttons. Example:
            // with SetSharedDir but not DelSharedDir, an ordinary folder (account_type 0) enables
            // create, sub-folder and rename, and disables set and delete.
            if (_selectFolder != null)
            {
                if (_selectFolder.pid == (-9903).ToString())//选中自己时
                {
                    btn_SetShareDir.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir);
                    btn_CreateFolder.Enabled = false;
                    btn_CreateSubFolder.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir); ;
                    btn_ReName.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir);
                    btn_DelFolder.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir);
                }
                else if (_selectFolder.id == (-9903).ToString())//选中根节点
                {
                    btn_SetShareDir.Enabled = false;
                    btn_CreateFolder.Enabled = false;
                    btn_CreateSubFolder.Enabled = false;
                    btn_ReName.Enabled = false;
                    btn_DelFolder.Enabled = false;
                }
                else
                {
                    btn_SetShareDir.Enabled = false;
                    // Rename and delete stay off here regardless of permissions.
                    if (_selectFolder.account_type > 0)//选中帐号
                    {
                        btn_CreateFolder.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir);
                        btn_CreateSubFolder.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir);
                        btn_ReName.Enabled = false;
                        btn_DelFolder.Enabled = false;
                    }
                    else
                    {
                        btn_CreateFolder.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir);
                        btn_CreateSubFolder.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir);
                        btn_ReName.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir);
                        btn_DelFolder.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir);
                    }
                }
            }
            else
            {
                btn_SetShareDir.Enabled = false;
                btn_CreateFolder.Enabled = false;
                btn_CreateSubFolder.Enabled = false;
                btn_ReName.Enabled = false;
                btn_DelFolder.Enabled = false;
            }
        }

        /// <summary>
        /// 设置共享目录
        /// </summary>
        /// <returns></returns>
        bool IsSetSharedDir()
        {
            // Refreshes button states before checking, so a permission removed since the last
            // update also disables the buttons. This check gates every click handler except
            // delete.
            SetPermission();
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return false;
            }

            return true;
        }
        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <returns></returns>
        bool IsDelSharedDir()
        {
            SetPermission();
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return false;
            }
            return true;
        }

        private void FrmShareDirectoryManage_FormClosed(object sender, FormClosedEventArgs e)
        {
            AuthorityManage.GetInstance().UserPermissionChange -= FrmShareDirectoryManage_UserPermissionChange;
        }

        private void btn_CreateShareDir_Click(object sender, EventArgs e)
        {
            if (!IsSetSharedDir())
            {
                return;
            }
            // The tree is changed only when the dialog returns OK. The dialog is disposed on both
            // paths.
            FrmSetShareDirectory frm = new FrmSetShareDirectory(0, false);
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.ucFolder1.CreateShareDir(frm.Id, frm.client_id, frm.FolderName, frm.see_by_all, frm.user_auth);
            }
            frm.Dispose();
        }

        private void btn_SetShareDir_Click(object sender, EventArgs e)
        {
            if (!IsSetSharedDir())
            {
                return;
            }
            // Works on whatever node ucFolder1 itself has selected; this form passes nothing.
            this.ucFolder1.SetShareDir();

        }

        private void btn_CreateFolder_Click(object sender, EventArgs e)
        {
            if (!IsSetSharedDir())
            {
                return;
            }

            // Matches SetPermission, which disables btn_CreateFolder both for the -9903 node and
            // for its direct children.
            if (_selectFolder.pid == (-9903).ToString() || _selectFolder.id == (-9903).ToString())
            {
                return;
            }

            this.ucFolder1.CreateShareDir_Folder();

        }

        private void btn_CreateSubFolder_Click(object sender, EventArgs e)
        {
            if (!IsSetSharedDir())
            {
                return;
            }
            // Unlike create-folder, only the -9903 node itself is excluded here, so direct
            // children of it may get sub-folders.
            if (_selectFolder.id == (-9903).ToString())
            {
                return;
            }

            this.ucFolder1.CreateShareDir_SubFolder();

        }

        private void btn_ReName_Click(object sender, EventArgs e)
        {
            if (!IsSetSharedDir())
            {
                return;
            }

            // Only the -9903 node is rejected here; account nodes are blocked earlier, because
            // SetPermission keeps the button disabled for them.
            if (_selectFolder.id == (-9903).ToString() )
            {
                return;
            }

            this.ucFolder1.RenameShareDir();
        }

        private void btn_DelFolder_Click(object sender, EventArgs e)
        {
            // Delete depends on DelSharedDir, not SetSharedDir, so it has its own check.
            if (!IsDelSharedDir())
            {
                return;
            }

            if (_selectFolder.id == (-9903).ToString())
            {
                return;
            }

            this.ucFolder1.DelShareDir();

        }

        private void ucFolder1_NodesItemChange(object sender, EventArgs e)
        {
            var shareDirs = BLocalFolder.GetInstance().QueryShareDirHasAuth();//共享文件夹
            // Re-evaluated on each node change: an empty list, or one with no entry whose pid is
            // -1, hides the tree, and the tree shows again once such an entry appears.
            if (!shareDirs.Exists(k => k.pid == -1))
            {
                ucFolder1.Visible = false;
            }
            else
            {
                ucFolder1.Visible = true;
            }
        }
    }
}
