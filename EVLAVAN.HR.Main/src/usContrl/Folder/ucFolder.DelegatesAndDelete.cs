/*
 * Declares delegate types for the folder control's events and deletes a shared directory after
 * permission, server and user checks. DeleteFolderOrShareDir acts only when the folder id has the
 * length of EnumFolderLenth.Common. It checks the shared-directory delete permission and asks the
 * server whether the directory holds resumes. If it does, it also requires the resume delete
 * permission and a user confirmation. It then asks the server to delete the directory and passes
 * the response to the JObject overload.
 */
#define CodeMohu


using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;
using TreeViewDragImage = System.IntPtr;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    public partial class ucFolder : BaseUserContrl
    {
        /// <summary>
        /// Handlers receive the tree view and the clicked node, so they can act on that node
        /// directly.
        /// </summary>
        public delegate void ShowNotRelieveFormClickEventHandler(object sender, DSkinTreeView tv_Chanel, tempFolderTreeNode_new tempTreeNode);

        public delegate void DragResumesedEventHandler(object sender, DragEventArgs e);

        public delegate void DragResumesGiveFeedbackEventHandler(object sender, GiveFeedbackEventArgs e);

        /// <summary>
        /// 导入本机简历的事件处理程序
        /// </summary>
        /// <param name="path"></param>
        /// <param name="folderParentId"></param>
        public delegate void AddResumesOfPathEventHandler(Object path, string folderParentId);

        public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);



        /// <summary>
        /// 删除目录或共享目录
        /// </summary>
        /// <param name="folderId">目录标识</param>
        /// <param name="enumFolderId">回收站标识(删除==-9903/永久删除==-9902)</param>
        private void DeleteFolderOrShareDir(string folderId, EnumFolderId enumFolderId)
        {
            //共享目录
            if (folderId.Length == (int)EnumFolderLenth.Common)
            {
                // Without the shared-directory delete permission, the method warns and stops
                // before any server call.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                // Stays 0 throughout, so the confirmation branch below runs whenever count is
                // positive.
                int resumeCount = 0;
                //判断该目录下有无简历
                JObject json = WebApi.IsResumes(folderId.ToInt());

                // A false boolean here sends control to the else branch, which shows a server
                // message and stops without deleting.
                if (json[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(252)].Value<Boolean>())
                {
                    // Resume count read from a nested object of the response; zero skips the extra
                    // permission check and the confirmation.
                    int count = json[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22512)].Value<int>();

                    if (count > 0)
                    {
                        // Deleting a directory that still holds resumes also needs the resume
                        // delete permission.
                        if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                        {
                            ShowWarn(AuthorityManage.NoAuthorityMsg);
                            return;
                        }

                        if (resumeCount == 0)
                        {
                            bool isDel = false;
                            // Invoke runs the dialog on the UI thread and blocks until it returns,
                            // so isDel is already set when it is checked below.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                FrmMessageBox msgForm = new FrmMessageBox("确认要删除这个共享目录吗?此共享目录存在简历信息，删除操作不可恢复！", MessageBoxButtons.OKCancel, "删除确认", "", "确定", MessageBoxIcon.Warning);
                                // Any result other than OK, including closing the dialog, leaves
                                // isDel false and cancels the delete.
                                if (msgForm.ShowDialog(this) != DialogResult.OK)
                                {
                                    msgForm.Dispose();
                                    return;
                                }
                                msgForm.Dispose();

                                isDel = true;
                            }));

                            if (!isDel)
                            {
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // The server's own message is shown when the resume check reports failure.
                    ShowWarn(json[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9474)].Value<string>());
                    return;
                }

                // Reached only when the directory holds no resumes or the user confirmed the
                // delete.
                JObject objJson = WebApi.DeleteShareDir(folderId.ToInt());

                // Hands the delete response to the overload taking a JObject, marked as a shared
                // folder.
                DeleteFolderOrShareDir(objJson, EnumFolderId.SharedFolder);
            }
        }
    }
}
