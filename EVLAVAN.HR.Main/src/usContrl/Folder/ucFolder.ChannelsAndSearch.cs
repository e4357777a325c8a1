/*
 * Handles the context-menu actions on the channel list, the text filter on the folder tree, and
 * cleanup of the control. The move and delete actions both find the clicked channel the same way:
 * they take the button stored in dMenu_ChannelList.Tag, then read the MUserChannel from that
 * button's Tag. Each sends its change to the server on a background Task wrapped in MBll.Excute.
 * The search walks the job and resume branches recursively, showing each node that matches the key
 * or has a matching descendant and hiding the rest. Dispose releases the menus, the pen and the
 * dropdown, and unsubscribes from permission changes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.User;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;
namespace EVLAVAN.HR.Main.usContrl.Folder
{
    public partial class ucFolder : BaseUserContrl
    {
        /// <summary>
        /// nAdd is an offset from the clicked channel's position. For example, a button at index 3
        /// with nAdd -1 gives toIndex 2, and with nAdd 1 gives toIndex 4.
        /// </summary>
        private void ChannelMove(int nAdd)
        {
            DuiListBox list_Channel;
            DuiButton btn;
            Task task = null;
            int fromIndex, toIndex;
            DuiButton toBtn;
            MUserChannel selectChannel;
            MUserChannel toChannel;
            btn = this.dMenu_ChannelList.Tag as DuiButton;
            selectChannel = btn.Tag as MUserChannel;
            // The list is reached through the button's parent chain. If that chain does not end in
            // a DuiListBox, nothing is sent.
            list_Channel = btn.Parent.InnerDuiControl.Parent as DuiListBox;
            if (list_Channel == null)
            {
                return;
            }
            // IndexOf returns -1 when the button is not an item of this list, so the method stops
            // there.
            fromIndex = list_Channel.Items.IndexOf(btn);
            if (fromIndex < 0)
            {
                return;
            }
            toIndex = fromIndex + nAdd;
            toBtn = list_Channel.Items[toIndex] as DuiButton;
            // The neighbour's channel is read from its own button Tag, the same way as the
            // selected channel.
            toChannel = toBtn.Tag as MUserChannel;
            // Only the two channels are sent to the server to swap their order, and this runs off
            // the UI thread. The list items are not rearranged here.
            task = new Task
            (() =>
            {
                MBll.Excute
                (() =>
                {
                    WebApi.MoveChannel(selectChannel.id, selectChannel.sort, toChannel.id, toChannel.sort);
                }, true);
            });
            task.Start();
        }
        /// <summary>
        /// Nothing is deleted until the user confirms. A channel with ChannelType 1 and
        /// account_status 1 also needs a successful RelieveForm before the delete is sent.
        /// Cancelling that form returns without deleting.
        /// </summary>
        private void 渠道删除_Click(object sender, EventArgs e)
        {
            Task task;
            DuiButton btn;
            MUserChannel selectChannel;

            FrmMessageBox MsgBox = new FrmMessageBox("确认要删除吗？", MessageBoxButtons.OKCancel, "请您确认是否需要删除选中的渠道", "", "删除信息以后，将不可恢复", MessageBoxIcon.Exclamation);
            if (MsgBox.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                btn = this.dMenu_ChannelList.Tag as DuiButton;
                selectChannel = btn.Tag as MUserChannel;
                if (selectChannel.ChannelType == 1 && selectChannel.account_status == 1)
                {
                    using (EVLAVAN.HR.Main.User.RelieveForm window = new RelieveForm((int)selectChannel.AccountType, null))
                    {
                        // BindClick handles the form's unbind event while the form is shown
                        // modally.
                        window.UnbindClick += new RelieveForm.UnbindClickEventHandler(BindClick);
                        if (window.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The in-memory channel is marked with account_status 0 once the form
                            // returns OK. This happens before the server delete is started.
                            selectChannel.account_status = 0;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                // The delete runs on a background task after all dialogs are closed, so the UI
                // does not wait for the server call.
                task = new Task
                (() =>
                {
                    MBll.Excute
                    (() =>
                    {
                        // The local channel in FolderManage is removed only when
                        // CheckErrorForResult accepts the server's reply, so a failed delete
                        // leaves the local list as it was.
                        if (WebApi.CheckErrorForResult(WebApi.DeleteChannel(selectChannel.id))) { FolderManage.GetInstance().DeleteChannel(selectChannel.id); }
                    }, true);
                });
                task.Start();
            }
            // The confirmation dialog is disposed on both the OK and Cancel paths.
            MsgBox.Dispose();
        }
        /// <summary>
        /// 搜索文件夹
        /// </summary>
        /// <param name="key"></param>
        internal void SearchFolder(String key)
        {
            try
            {
                DSkinTreeViewNode rootNode_Job = FolderManage.GetInstance().GetNodeById(tv_Chanel, ((int)EnumFolderType.Job).ToString());
                DSkinTreeViewNode rootNode_Resume = FolderManage.GetInstance().GetNodeById(tv_Chanel, ((int)EnumFolderType.Resume).ToString());
                if (this._showItem == null || this._showItem.Count == 0 || this._showItem.Exists(i => i == EnumFolderCategory.Job || i == EnumFolderCategory.Channel))
                {
                    foreach (DSkinTreeViewNode node in rootNode_Job.Nodes)
                    {
                        this.SearchNode(node, key);
                    }
                }
                if (this._showItem == null || this._showItem.Count == 0 || this._showItem.Exists(i => i == EnumFolderCategory.Resume))
                {
                    foreach (DSkinTreeViewNode node in rootNode_Resume.Nodes)
                    {
                        this.SearchNode(node, key);
                    }
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 搜索节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private bool SearchNode(DSkinTreeViewNode node, string key)
        {
            bool visible = false;
            tempFolderTreeNode_new temp;
            if (key.Trim() == string.Empty)
            {
                visible = true;
            }
            else
            {
                if (node.Text.Contains(key))
                {
                    visible = true;
                }
            }
            if (node.Nodes.Count > 0)
            {
                foreach (DSkinTreeViewNode tempNode in node.Nodes)
                {
                    if (SearchNode(tempNode, key))
                    {
                        visible = true;
                    }
                }
            }
            // Visibility is only changed for nodes built from tempFolderTreeNode_new. Other nodes
            // still report their match result to their parent.
            if (node.Template == typeof(tempFolderTreeNode_new))
            {
                temp = node.Item.Controls[0] as tempFolderTreeNode_new;
                temp.IsShow = visible;
                if (visible)
                {
                    // A matching node that has a parent is expanded through the tree's managed
                    // task queue, and its Item.Visible is not set here. A matching root-level node
                    // is made visible directly instead.
                    if (node.ParentNode != null)
                    {
                        this.tv_Chanel.InnerDuiControl.ManagedTask(new Action(() =>
                        {
                            this.tv_Chanel.ExpandNode(node);
                        }), false);
                    }
                    else
                    {
                        node.Item.Visible = true;
                    }
                }
                else
                {
                    node.Item.Visible = false;
                }
            }
            // An opened node whose children are all hidden is closed, so an empty expanded branch
            // is not left showing.
            if (node.Nodes.Count > 0 && node.NodesOpened && !node.Nodes.Exists(i => i.Item.Visible == true))
            {
                node.Close();
            }
            return visible;
        }
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            //移除用户权限更改事件通知
            AuthorityManage.GetInstance().UserPermissionChange -= AuthorityManage_UserPermissionChange;
            // From the finalizer (disposing false) the menus and pens are not touched: they may be finalized already.
            if (disposing && this.dSkinPen_SelectFolder != null)
            {
                // Each field is set to null after disposal, so a second Dispose call skips it.
                this.dSkinPen_SelectFolder.Dispose();
                this.dSkinPen_SelectFolder = null;
            }
            if (disposing && this.dMenu_LeftAddFolder != null)
            {
                this.dMenu_LeftAddFolder.Dispose();
                this.dMenu_LeftAddFolder = null;
            }
            if (disposing && this.dMenu_ChannelList != null)
            {
                this.dMenu_ChannelList.Dispose();
                this.dMenu_ChannelList = null;
            }
            if (disposing && this.dMenu_LeftShareDir != null)
            {
                this.dMenu_LeftShareDir.Dispose();
                this.dMenu_LeftShareDir = null;
            }
            if (disposing && this.oldNode != null)
            {
                this.oldNode.Dispose();
                this.oldNode = null;
            }
            if (disposing && this.ucSelectTemplDropDownList_My != null)
            {
                this.ucSelectTemplDropDownList_My.Dispose();
                this.ucSelectTemplDropDownList_My = null;
            }
            base.Dispose(disposing);
        }
    }
}
