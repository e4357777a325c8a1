/*
 * Collects where and how selected email resumes are saved: a target folder, a resume source, and
 * optionally a position paired with a recruiting status. The caller fills it through List_select,
 * SetFolder, SetPosition and DataBind before showing it, then reads the public properties once the
 * dialog returns OK. The position picker and the status menu each store their chosen id in their
 * button's Tag. btn_Save_Click reads those Tags, validates them and copies the results into the
 * fields behind the properties. On load, whether the guide panel shows decides the form height and
 * where the main panel sits.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using System.Collections.Generic;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Forms.Email
{
    public partial class FrmEmailSaveAs : FrmBaseForm
    {
        /// <summary>
        /// Null when nothing is chosen, and also when SetFolder receives the folder ids "0", "-1"
        /// or "".
        /// </summary>
        private FolderTreeNode_new _selectFolder;
        public FolderTreeNode_new SelectFolder { get { return _selectFolder; } }
        private string _outReason;
        public string OutReason { get { return _outReason; } }
        private string _remark;
        public string Remark { get { return _remark; } }

        /// <summary>
        /// Used here only for its Count in the window title at load, so it must be set before the
        /// form is shown.
        /// </summary>
        List<e_email_data_table> list_select = null;
        public List<e_email_data_table> List_select { get { return list_select; } set { list_select = value; } }

        private string _job_Id;
        public string Job_Id { get { return _job_Id; } }
        private string _job_Name;
        public string Job_Name { get { return _job_Name; } }
        /// <summary>
        /// Untruncated position name; the button text may be cut to 12 characters, but Job_Name is
        /// copied from this field on save.
        /// </summary>
        private string _job_FullName;

        private string _r_Status;
        public string R_Status { get { return _r_Status; } }
        private string _r_Status_Text;
        public string R_Status_Text { get { return _r_Status_Text; } }

        /// <summary>
        /// DataBind preselects the source whose baseKey equals this value, which stays 0 until a
        /// save writes the chosen source id.
        /// </summary>
        private int _source_id;
        public int Source_id { get { return _source_id; } }

        private CommonOpt commonOpt = new CommonOpt();

        public FrmEmailSaveAs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEmailSaveAs_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // With three selected items, for example, the title becomes "添加3个简历到简历库".
            if (list_select != null)
            {
                this.Text = string.Format("添加{0}个简历到简历库", list_select.Count);
            }
            SetWinformHeight();
        }

        private void SetWinformHeight()
        {
            bool guide_is_show = ucGuideTask_my.SetIsShow();
            pnl_guide.Visible = guide_is_show;
            if (guide_is_show)
            {
                // With the guide shown and the designer sizes, the height is 50 + 247 +
                // CaptionHeight.
                this.Height = pnl_guide.Height + pnl_main.Height + this.CaptionHeight;
            }
            else
            {
                this.Height = pnl_main.Height + this.CaptionHeight;
            }
            // The main panel sits directly under the guide (40 + 50 = 90 with the designer layout)
            // or directly under the caption.
            int y = guide_is_show ? pnl_guide.Location.Y + pnl_guide.Height : CaptionHeight;
            pnl_main.Location = new System.Drawing.Point(pnl_main.Location.X, y);
        }
        /// <summary>
        /// 数据初始化绑定
        /// </summary>
        public void DataBind()
        {
            #region 初始化绑定职位流程菜单
            // If the status list is not loaded yet, ucButton_SetStatus_Click binds the menu the
            // first time it is opened.
            if (StaticData.List_RecruitManageStatus != null)
            {
                this.ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, false, true);
            }
            #endregion
            #region 简历来源
            List<MResumeSource> source = BResumeSource.GetInstance().Query(true);
            this.ddl_Source.DataMember = "name";
            this.ddl_Source.DataSource = source;
            this.ddl_Source.SetSelectItemByField<MResumeSource>("baseKey", _source_id, true);
            #endregion
        }

        private void ucButton_SetStatus_Click(object sender, EventArgs e)
        {
            if (!ucContextMenuStrip_My.IsLoad)
            {
                this.ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, false, true);
            }
            // Opens the menu 2 pixels above the button's bottom edge, in pnl_main_Top coordinates:
            // with the designer layout that is (338, 110 + 26 - 2 = 134).
            ucContextMenuStrip_My.Show(pnl_main_Top, this.ucButton_SetStatus.Location.X, this.ucButton_SetStatus.Location.Y + ucButton_SetStatus.Height - 2);
        }

        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, EVLAVAN.HR.Main.usContrl.Common.MenuEventArgs e)
        {
            try
            {
                // A null item clears the status, the reason and the remark, so the save treats the
                // status as empty.
                if (e.item == null)
                {
                    this.ucButton_SetStatus.Tag = null;
                    this.ucButton_SetStatus.Text = "请选择职位状态";
                    _outReason = string.Empty;
                    _remark = string.Empty;
                }
                else
                {
                    // The Tag is set before the reason dialog runs, so cancelling that dialog
                    // keeps the status selected and clears only the reason and the remark.
                    this.ucButton_SetStatus.Tag = e.item.id;
                    var statustxt = RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, e.item.id);
                    // Items of type 3 need a reason; the dialog gets Rid "-1" and the status id
                    // and name.
                    if (e.item.type == 3)
                    {
                        //弹出原因窗体
                        FrmReasonMsg frm = new FrmReasonMsg();
                        frm.Rid = "-1";
                        frm.Status = e.item.id;
                        frm.StatusName = e.item.name;
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            ucContextMenuStrip_My.SetSelectedStatus(e.item.id);
                            _outReason = frm.OutReason;
                            _remark = frm.Remark;
                        }
                        else
                        {
                            _outReason = string.Empty;
                            _remark = string.Empty;
                        }

                        frm.Dispose();
                    }
                    else
                    {
                        _outReason = string.Empty;
                        _remark = string.Empty;
                    }
                    // The button shows the full status text both as its label and as its tooltip.
                    commonOpt.ShowToolTip(ucButton_SetStatus, statustxt);
                    this.ucButton_SetStatus.Text = statustxt;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the button and fields can be left partly updated.
                WebApi.Log("ucContextMenuStrip_My_RecruitManageStatusItem_Click 方法出错 - " + ex.ToString());
            }
        }

        private void ucButton_SetPosition_Click(object sender, EventArgs e)
        {
            JobTitle job = new JobTitle();
            PositionForm frm = new PositionForm(job);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.ucButton_SetPosition.Tag = frm.Job.id;
                var txt = string.IsNullOrEmpty(frm.Job.name) ? "请选择职位" : frm.Job.name;
                this.commonOpt.ShowToolTip(this.ucButton_SetPosition, txt);
                _job_FullName = txt;
                // Names of 12 characters or more become their first 12 characters plus "...", so a
                // 15-character name shows 12 characters and an exactly 12-character name still
                // gains "...".
                txt = txt.Length >= 12 ? txt.Substring(0, 12) + "..." : txt;
                this.ucButton_SetPosition.Text = txt;
            }
            frm.Dispose();
        }
        /// <summary>
        /// A null jobid leaves the Tag null, and the save then treats the position as unset
        /// whatever text the button shows.
        /// </summary>
        public void SetPosition(int? jobid, string jobName)
        {
            jobName = string.IsNullOrEmpty(jobName) ? "请选择职位" : jobName;
            this.commonOpt.ShowToolTip(this.ucButton_SetPosition, jobName);
            _job_FullName = jobName;
            jobName = jobName.Length >= 12 ? jobName.Substring(0, 12) + "..." : jobName;
            this.ucButton_SetPosition.Tag = jobid;
            this.ucButton_SetPosition.Text = jobName;
        }

        public void SetFolder(FolderTreeNode_new SelectFolder)
        {
            // The ids "0", "-1" and "" are turned into null so that the field and the dropdown
            // both show no folder.
            if (SelectFolder != null
                && (SelectFolder.folderId == "0" || SelectFolder.folderId == "-1" || SelectFolder.folderId == ""))
                SelectFolder = null;
            _selectFolder = SelectFolder;
            cb_Path.SelectFolder = SelectFolder;
        }

        private void pic_help_MouseEnter(object sender, MouseEventArgs e)
        {
            ucBasePromptTwo_my.Visible = true;
        }

        private void pic_help_MouseLeave(object sender, EventArgs e)
        {
            ucBasePromptTwo_my.Visible = false;
        }
        private void cb_Path_SelectFolderChange(object sender, FolderSelectChangeEventArgs e)
        {
            // Goes through SetFolder so that folder choices from the dropdown get the same id
            // rules.
            SetFolder(e.SelectFolder);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Each attempt clears the previous message; every failed check writes one message and
            // returns, leaving the dialog open.
            lb_Msg.Text = string.Empty;
            if (cb_Path.SelectFolder == null || cb_Path.SelectFolder.folderId == "0")
            {
                lb_Msg.Text = "请选择文件夹";
                return;
            }
            if (ddl_Source.SelectObj == null)
            {
                lb_Msg.Text = "请选择简历来源";
                return;
            }

            // The Tag holds an id from the picker or from SetPosition, and "-1" is treated the
            // same as no position.
            _job_Id = this.ucButton_SetPosition.Tag == null ? string.Empty : this.ucButton_SetPosition.Tag.ToString();
            _job_Id = _job_Id == "-1" ? string.Empty : _job_Id;//判断是否为--

            // The name is the full name kept by SetPosition and the picker, not the shortened
            // button text. An empty Tag always gives an empty name, even if the button shows text.
            _job_Name = this.ucButton_SetPosition.Tag == null ? string.Empty : _job_FullName;
            _r_Status = this.ucButton_SetStatus.Tag == null ? string.Empty : this.ucButton_SetStatus.Tag.ToString();
            // The position and the status must be set together or left empty together; leaving
            // both empty passes.
            if (string.IsNullOrEmpty(_job_Id) && !string.IsNullOrEmpty(_r_Status))
            {
                lb_Msg.Text = "请选择职位";
                return;
            }
            else if (!string.IsNullOrEmpty(_job_Id) && string.IsNullOrEmpty(_r_Status))
            {
                lb_Msg.Text = "请选择职位状态";
                return;
            }

            if (!string.IsNullOrEmpty(_r_Status))
            {
                // Matches by comparing each entry's id as a string with the stored Tag text, and
                // an unmatched id gives empty status text.
                RecruitManageLeftMenu statusObj = StaticData.List_RecruitManageStatus.Find(k => k.id.ToString() == _r_Status);
                if (statusObj != null)
                {
                    _r_Status_Text = statusObj.name;
                }
                else
                {
                    _r_Status_Text = string.Empty;
                }
            }
            else
            {
                _r_Status_Text = string.Empty;
            }
            _source_id = ddl_Source.GetSelectObj<MResumeSource>().id;
            // Only this line sets OK, so callers reading the properties after an OK result see
            // validated values.
            this.DialogResult = DialogResult.OK;
        }

        private void ucGuideTask_my_CloseClick(bool isShow)
        {
            // Recomputes the height and the main panel's position once the guide closes.
            SetWinformHeight();
        }

        private void ucGuideTask_my_CreateTask(EnumTaskType taskType)
        {
            SingleRobotForm.GetInstance().ShowRecruitRobot();
        }
    }
}
