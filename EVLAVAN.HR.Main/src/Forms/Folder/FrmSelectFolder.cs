/*
 * Shows a folder tree and lets the user pick one folder. The constructor registers the tree with
 * FolderManage, and Load fills the tree, preselects the folder a caller put in SelectFolder, then
 * swaps the loading panel for the main panel. The OK button demands a selection in the tree and
 * stores it in SelectFolder. It then raises OkButtonClick if anyone subscribed, or else sets
 * DialogResult.OK. Tree selection changes also update SelectFolder, so callers can set it before
 * showing the form and read it afterwards.
 */
using System;
using System.Windows.Forms;

using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;


namespace EVLAVAN.HR.Main.Forms.Folder
{
    public partial class FrmSelectFolder : FrmBaseForm
    {
        /// <summary>
        /// 确定按钮 单击事件
        /// </summary>
        public event EventHandler OkButtonClick;

        //选中的文件夹
        private FolderTreeNode_new _selectFolder;

        /// <summary>
        /// 选中的文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            set { _selectFolder = value; }
            get { return _selectFolder; }
        }

        public FrmSelectFolder()
        {
            InitializeComponent();
            Main.Common.FolderManage.GetInstance().AddTreeViewContrl(ucFolder1,ucFolder1.guid);
        }

        private void FrmMoveResumes_Load(object sender, EventArgs e)
        {
            ucFolder1.BindData();
			// Must follow BindData so the preset folder is already among the tree's nodes when it
			// is selected.
			ucFolder1.SetSelectFolder(_selectFolder);
            // pnl_main starts hidden, so without this call the dialog would stay on the loading
            // panel.
            SetIsLoading(false);
        }

        /// <summary>
        /// 设置加载状态
        /// </summary>
        /// <param name="isloading"></param>
        public void SetIsLoading(bool isloading)
        {
            pnl_loading.Visible = isloading;
            pnl_main.Visible = !isloading;
        }

        /// <summary>
        /// 确定按钮 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Hides a warning left from an earlier failed click.
            lb_msg.Visible = false;
            if (ucFolder1.SelectFolder == null)
            {
                lb_msg.Text = "请选择文件夹";
                lb_msg.Visible = true;
                return;
            }
            _selectFolder = ucFolder1.SelectFolder;
            try
            {
                // With a subscriber, closing the dialog is up to its handler, and no DialogResult
                // is set here.
                if (this.OkButtonClick != null)
                {
                    OkButtonClick(this, e);
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the handler are only logged, and the form stays open.
                WebApi.Log("FrmMoveResumes:" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置确定按钮
        /// </summary>
        /// <param name="isEnable">按钮可用状态</param>
        /// <param name="txt">按钮文字</param>
        public void SetOkButton(bool isEnable, string txt)
        {
            this.btn_ok.Text = txt;
            this.btn_ok.Enabled = isEnable;
        }

        /// <summary>
        /// 文件夹改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs e)
        {
            // Keeps SelectFolder current as the user clicks. btn_ok still reads the tree again
            // before accepting.
            _selectFolder = e.SelectFolder;
        }

        /// <summary>
        /// 取消按钮 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }//
    }//class_end
}
