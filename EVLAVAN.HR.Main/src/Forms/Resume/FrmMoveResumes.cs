/*
 * Lets the user pick a destination folder for a batch of resumes and hands that choice back to the
 * caller. The folder tree is registered with the shared folder manager at construction, then bound
 * and preselected on Load. Selecting a folder updates both the stored folder and the path label.
 * On confirm, an empty selection shows an inline error. Otherwise OkButtonClick is raised if
 * anyone subscribed, or the dialog closes with DialogResult.OK. SetIsLoading swaps the loading and
 * main panels and resizes the form around the optional guide strip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmMoveResumes : FrmBaseForm
    {
        /// <summary>
        /// When subscribed, confirming raises this instead of setting DialogResult, so the
        /// subscriber decides when the dialog closes.
        /// </summary>
        public event EventHandler OkButtonClick;

        private int _selectResumtCount;
        private FolderTreeNode_new _selectFolder;

        /// <summary>
        /// Setting the count also rewrites the caption title, e.g. 3 gives a title ending in
        /// "（3份）".
        /// </summary>
        public int SelectResumtCount
        {
            get { return _selectResumtCount; }
            set
            {
                _selectResumtCount = value;
                SetTitle(_selectResumtCount);
            }
        }

        /// <summary>
        /// Set before Load to preselect a folder in the tree; tree selection changes and a
        /// successful confirm overwrite it.
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set { _selectFolder = value; }
        }

        public string ActionTitle
        {
            get { return lb_action.Text; }
            set { lb_action.Text = value; }
        }

        public FrmMoveResumes()
        {
            InitializeComponent();
            // Registration runs once the controls exist, ahead of Load where the tree data is
            // bound.
            FolderManage.GetInstance().AddTreeViewContrl(ucFolder1, ucFolder1.guid);
        }

        private void FrmMoveResumes_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                ucFolder1.BindData();
                ucFolder1.SetSelectFolder(_selectFolder);
            }
        }

        /// <summary>
        /// Height is the base panel plus the caption, plus the guide strip when it shows: with the
        /// designer's 460 and 50 pixel panels, showing the guide adds 50. The base panel then sits
        /// below the strip or directly under the caption.
        /// </summary>
        private void SetWinformHeight()
        {
            bool isShow = ucGuideTask_my.SetIsShow();
            pnl_guide.Visible = isShow;
            if (isShow)
            {
                Height = pnl_guide.Height + pnl_base.Height + CaptionHeight;
            }
            else
            {
                Height = pnl_base.Height + CaptionHeight;
            }
            int top = isShow ? pnl_guide.Location.Y + pnl_guide.Height : CaptionHeight;
            pnl_base.Location = new Point(pnl_base.Location.X, top);
        }

        private void lb_title_SizeChanged(object sender, EventArgs e)
        {
            // Centres the title across the form width and within the caption height, then repaints
            // only the caption strip.
            lb_title.Location = new Point((Width - lb_title.Width) / 2, (CaptionHeight - lb_title.Height) / 2);
            Invalidate(new Rectangle(0, 0, Width, CaptionHeight));
        }

        private void SetTitle(int count)
        {
            lb_title.Text = string.Format("转移简历（{0}份）", count);
        }

        /// <summary>
        /// Each call also re-checks whether the guide strip shows and resizes the form to match.
        /// </summary>
        public void SetIsLoading(bool isloading)
        {
            pnl_loading.Visible = isloading;
            pnl_main.Visible = !isloading;
            SetWinformHeight();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            lb_msg.Visible = false;
            // Validation reads the tree's live selection rather than _selectFolder.
            if (ucFolder1.SelectFolder == null)
            {
                lb_msg.Text = "请选择文件夹";
                lb_msg.Visible = true;
                return;
            }
            _selectFolder = ucFolder1.SelectFolder;
            // A subscriber's exception is logged and swallowed, and this method then leaves the
            // dialog open.
            try
            {
                if (OkButtonClick != null)
                {
                    OkButtonClick(this, e);
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("转移简历出错：" + ex.ToString());
            }
        }

        public void SetOkButton(bool isEnable, string txt)
        {
            btn_ok.Text = txt;
            btn_ok.Enabled = isEnable;
        }

        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs e)
        {
            _selectFolder = e.SelectFolder;
            Image icon = null;
            // Only the path text is used; the icon returned through the out parameter is
            // discarded.
            string path = FolderManage.GetInstance().GetFolderPath(e.SelectFolder, out icon);
            lb_point.Text = path;
        }

        private void ucGuideTask_my_CloseClick(bool isShow)
        {
            SetWinformHeight();
        }

        private void ucGuideTask_my_CreateTask(EVLAVAN.HR.Common.Enums.EnumTaskType taskType)
        {
            SingleRobotForm.GetInstance().ShowRecruitRobot();
        }
    }
}
