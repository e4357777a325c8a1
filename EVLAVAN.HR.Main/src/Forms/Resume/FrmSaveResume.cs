/*
 * Lets the user pick a target folder from a folder tree and hands it back through DialogResult.OK.
 * The constructor registers the tree with the FolderManage singleton, and Load then binds its
 * data. Each selection change stores the folder's display path and server id in fields that the
 * FolderId and SavePath properties expose. The confirm button ends the dialog only when a folder
 * is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls.Design;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.usContrl.Folder;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmSaveResume : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Holds the selected folder's serverID as text, or "-1" when the selected node has no
        /// folder object; only the selection-change handler sets it.
        /// </summary>
        string folderId;
        string savePath;
        ResumeBLL resumeBLL = new ResumeBLL();
        public string FolderId { get => folderId; set => folderId = value; }
        public string SavePath { get => savePath; set => savePath = value; }

        public FrmSaveResume()
        {
            InitializeComponent();
            try
            {
                // The count in the title is always 1.
                lb_title.Text = string.Format("正在保存{0}个简历到：", 1);
                // Registers the tree control with the FolderManage singleton under the control's
                // own guid.
                FolderManage.GetInstance().AddTreeViewContrl(ucFolder1, ucFolder1.guid);
                this.DoubleBuffered = true;
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmSaveResume.构造函数:" + ex.ToString());
            }

        }

        void IniDataTreeView()
        {
            try
            {
                // Runs from Load, so binding happens after the constructor has registered the
                // control.
                ucFolder1.BindData();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmSaveResume.IniDataTreeView:" + ex.ToString());
            }
        }

        private void FrmSaveResume_Load(object sender, EventArgs e)
        {
            try
            {
                IniDataTreeView();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmSaveResume.FrmSaveResume_Load:" + ex.ToString());
            }
        }

        void SetbtnSure(string msg, bool isEnable)
        {
            btn_sure.Enabled = isEnable;
            btn_sure.Text = msg;
        }
        /// <summary>
        /// 保存操作
        /// </summary>
        private void dSkinbtnSure_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucFolder1.SelectFolder != null)
                {
                    // Disables the button so repeated clicks cannot trigger a second save.
                    SetbtnSure("保存中...", false);
                    // When the form is shown with ShowDialog, setting DialogResult closes it, and
                    // the caller can then read FolderId and SavePath.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    ShowWarn("请选择文件夹", false);
                }
            }
            catch (Exception ex)
            {
                // Re-enables the button and restores its label if the save step fails.
                SetbtnSure("确定", true);
                WebApi.Log("FrmSaveResume.dSkinbtnSure_Click:" + ex.ToString());
            }

        }

        private void treeV_resume_MouseEnter(object sender, EventArgs e)
        {
        }

        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs SelectFolder)
        {
            try
            {
                Image img = null;
                // The folder image from the out parameter is discarded; only the path text is
                // used.
                savePath = FolderManage.GetInstance().GetFolderPath(SelectFolder.SelectFolder,out img);
                lb_point.Text = savePath;
                // Reads the control's SelectFolder property rather than the event argument.
                folderId = ucFolder1.SelectFolder.folder == null ? "-1" : ucFolder1.SelectFolder.folder.serverID.ToString();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmSaveResume.ucFolder1_FolderSelectChange:" + ex.ToString());
            }
        }
    }
}
