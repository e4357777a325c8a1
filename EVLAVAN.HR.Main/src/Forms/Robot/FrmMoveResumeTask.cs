/*
 * A form for creating, editing or copying a scheduled task that moves resumes from one source
 * folder into one or more receiving folders. Each move can be filtered by conditions and runs at a
 * chosen time and cycle. On load it shows a loading panel and loads data on a background task: an
 * existing task through TaskLoader when TaskId is above zero, otherwise LoadDefaultTask. Picking
 * an expected job function in the dropdown updates the shared List_SearchCondition, which saving
 * turns into filter parameters. Saving validates the inputs, asks for confirmation, checks two
 * permissions and hands the captured values to TaskSaver on a background task.
 */
namespace EVLAVAN.HR.Main.Forms.Robot
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using EVLAVAN.HR._2haoZP.Common;
    using EVLAVAN.HR.BLL;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Enums;
    using EVLAVAN.HR.Controls;
    using EVLAVAN.HR.Main;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Main.Forms;
    using EVLAVAN.HR.Main.Forms.BaseForm;
    using EVLAVAN.HR.Main.Forms.Team;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Model.Robot;
    using EVLAVAN.HR.Main.usContrl;
    using EVLAVAN.HR.Main.usContrl.Common;
    using EVLAVAN.HR.Model;

    public partial class FrmMoveResumeTask : FrmBaseForm
    {
        /// <summary>
        /// Backing field for TaskId. The default 0 means a new task, and Load takes the edit or
        /// copy path only when the value is greater than zero.
        /// </summary>
        private int _taskId = 0;
        [Browsable(false)]
        [Description("任务id")]
        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        /// <summary>
        /// Backing field for IsCopy. In the shown code it only changes the window title: with
        /// TaskId above zero, true gives the "add" title instead of the "edit" title.
        /// </summary>
        private bool isCopy = false;
        [Browsable(false)]
        [Description("如果是复制,赋值为true,否则,为false")]
        public bool IsCopy
        {
            get { return isCopy; }
            set { isCopy = value; }
        }

        /// <summary>
        /// Filter conditions shared between the job-function dropdown handler, IsDeadCycle and the
        /// save path. The dropdown handler creates the list lazily, so it can still be null at save
        /// time if nothing was selected.
        /// </summary>
        private List<SearchCondition> List_SearchCondition;

        /// <summary>
        /// Filled by InitDeJobTitle on whichever thread calls it, and then bound to the dropdown on
        /// the UI thread.
        /// </summary>
        private List<ConditionItem> list_De_job_title;

        private int otherCheckCount = 0;
        private OtherFilter otherFilter = new OtherFilter();
        private int index = 0;

        private System.ComponentModel.IContainer components = null;
        private DSkinPanel pnl_base;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_content;
        private DSkinPanel pnl_Bottom;
        private DSkinLabel lb_msg;
        private SmButton btn_cancel;
        private SmButton btn_ok;
        private DSkinPanel pnl_loading;
        private DSkinPictureBox pic_loading;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel dSkinLabel2;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_task_name;
        private DSkinBaseControl dSkinBaseControl1;
        private DSkinBaseControl dSkinBaseControl2;
        private DSkinNewPanel pnl_Receive_Direct;
        private DSkinPanel pnl_from;
        private DSkinBaseControl baseCtrl_from;
        private DuiLabel duiLabel1;
        private DuiBaseControl duiBaseControl1;
        private DSkinBaseControl dSkinBaseControl4;
        private DSkinBaseControl baseCtrl_Rec_Dierect;
        private DuiBaseControl duiBaseControl3;
        private DuiLabel duiLabel3;
        private ucConditionFolderDropUp cb_Path;
        private DuiBaseControl duiBaseControl4;
        private DuiLabel duiLabel4;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_de_job_title;
        private DSkinLabel lb_info;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinLabel dSkinLabel6;
        private DSkinRadioButton rdb_OnlyOneTime;
        private DSkinRadioButton rdb_Custom;
        private DSkinRadioButton rdb_Everyweek;
        private DSkinRadioButton rdb_EveryDay;
        private DSkinCheckBox ckb_holiday;
        private DSkinComboBox cb_time;
        private DuiPictureBox duiPictureBox1;
        private DSkinLabel dSkinLabel7;
        private DSkinPen pen_border_nor;
        private DSkinPen pen_border_hor;
        private DSkinLabel lb_add_direct;
        private DSkinPictureBox dSkinPictureBox2;
        private ucDuiDropDowSchedule dt_ExcuteTime;
        private DSkinFlowLayoutPanel flp_direct;
        private ucConditionFolderDropUp cb_fromFolder;
        private DuiLabel lb_setCondition;
        private DSkinButton btn_SetCondition;
        private DuiPictureBox pic_setCondition;
        private DuiLabel lb_setCondition_num;
        private DSkinButton btn_SetOtherCondition;
        private DuiPictureBox pic_setOtherCondition;
        private DuiLabel lb_setOtherCondition_num;
        private DSkinNewPanel pnl_scroll;
        private DSkinPanel pnl_content_middle;
        private DSkinPanel pnl_content_top;
        private DSkinPanel pnl_content_bottom;

        public FrmMoveResumeTask()
        {
            InitializeComponent();
            // The source folder picker refuses the MyDocument and LaiFromRobot folders.
            this.cb_fromFolder.CanntSelect.AddRange(new List<EnumFolderId>() { EnumFolderId.MyDocument, EnumFolderId.LaiFromRobot });
            ScrollbarManage.SetScrollBar(pnl_scroll);
            ScrollbarManage.SetScrollBar(pnl_Receive_Direct);
            ScrollbarManage.SetScrollBar(cb_time);
        }

        private void FrmMoveResumeTask_Load(object sender, EventArgs e)
        {
            try
            {
                // Returning here in the designer keeps the background load and data access from
                // running at design time.
                if (DesignMode) {
                    return;
                }
                if (_taskId > 0)
                {
                    this.Text = isCopy ? "招聘管理系统-新增定时入库任务" : "招聘管理系统-编辑定时入库任务";
                    pnl_loading.Visible = true;
                    pnl_main.Visible = false;
                    // TaskLoader is given the form and the id and runs LoadTask on a thread-pool
                    // thread, so anything it does to controls has to be marshalled back to the UI
                    // thread.
                    Task.Factory.StartNew(new TaskLoader { form = this, id = _taskId }.LoadTask);
                }
                else
                {
                    pnl_loading.Visible = true;
                    pnl_main.Visible = false;
                    pnl_loading.BringToFront();
                    this.Text = "招聘管理系统-新增定时入库任务";
                    // Calls the add-receiver handler directly with a null sender, as if the label
                    // were clicked, so a new task starts with an extra receiving-folder row.
                    lb_add_direct_Click(null, EventArgs.Empty);
                    // The default task loads off the UI thread while the loading panel covers the
                    // main panel.
                    Task.Factory.StartNew(() =>
                    {
                        LoadDefaultTask();
                    });
                }
                // The selection handler is attached in both branches, after the background load
                // has been started.
                this.ddl_de_job_title.SelectChange += ddl_de_job_title_SelectChange;
            }
            catch (Exception ex)
            { WebApi.Log("加载失败: " + ex.ToString()); }
        }

        /// <summary>
        /// Keeps a single "期望职能" entry in List_SearchCondition in step with the dropdown, using the
        /// selected item's name as both name and value. Events with IsSelect false are ignored
        /// completely, so the entry is removed only by a select event whose SelectObj is null or
        /// not a ConditionItem. Example: selecting A creates the entry with one item; selecting B
        /// then overwrites item 0 in place; a select event with no object removes the entry.
        /// </summary>
        private void ddl_de_job_title_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
                if (!e.IsSelect)
                {
                    return;
                }
                ConditionItem selectedValue = e.SelectObj as ConditionItem;
                if (List_SearchCondition == null)
                    List_SearchCondition = new List<SearchCondition>();
                string conditionKey = "期望职能";
                SearchCondition sCondition = null;
                // The Count check lets a freshly created empty list skip the search.
                if (List_SearchCondition != null && List_SearchCondition.Count > 0)
                {
                    sCondition = List_SearchCondition.Find((s) => s.conditionName == conditionKey);
                }
                if (sCondition == null)
                {
                    if (selectedValue != null)
                    {
                        ConditionItem ci = new ConditionItem();
                        ci.value = selectedValue.name;
                        ci.name = selectedValue.name;
                        sCondition = new SearchCondition();
                        sCondition.conditionName = conditionKey;
                        sCondition.conditionList = new List<ConditionItem>();
                        sCondition.conditionList.Add(ci);
                        List_SearchCondition.Add(sCondition);
                    }
                }
                else
                {
                    if (selectedValue != null)
                    {
                        if (sCondition.conditionList != null && sCondition.conditionList.Count > 0)
                        {
                            // Only item 0 is compared and rewritten, and any further items in the
                            // entry are left untouched.
                            if (sCondition.conditionList[0].name != selectedValue.name)
                            {
                                sCondition.conditionList[0].value = selectedValue.name;
                                sCondition.conditionList[0].name = selectedValue.name;
                            }
                        }
                        else
                        {
                            ConditionItem ci = new ConditionItem();
                            ci.value = selectedValue.name;
                            ci.name = selectedValue.name;
                            sCondition.conditionList = new List<ConditionItem>();
                            sCondition.conditionList.Add(ci);
                        }
                    }
                    else
                    {
                        // A null selection removes every entry with this condition name, not just
                        // the first.
                        List_SearchCondition.RemoveAll((s) => s.conditionName == conditionKey);
                    }
                }
            }
            catch (Exception ex)
            { WebApi.Log("设置期望职能给过滤条件失败: " + ex.ToString()); }
        }

        /// <summary>
        /// 初始化执行时间下拉框
        /// </summary>
        private void InitTime(int id)
        {
            // Offers the choices 1 to 5 and preselects id, or 5 when id is zero or negative. For
            // example, InitTime(0) selects "5" and InitTime(3) selects "3". Invoke is synchronous,
            // so a background caller waits until the combo box is filled.
            List<BindCBModel> bcList = new List<BindCBModel>();
            bcList.Add(new BindCBModel() { Id = "1", Name = "1" });
            bcList.Add(new BindCBModel() { Id = "2", Name = "2" });
            bcList.Add(new BindCBModel() { Id = "3", Name = "3" });
            bcList.Add(new BindCBModel() { Id = "4", Name = "4" });
            bcList.Add(new BindCBModel() { Id = "5", Name = "5" });
            this.Invoke(new MethodInvoker(delegate()
            {
                ControlManage.AddComboBoxItems(cb_time, bcList, (id <= 0 ? 5 : id).ToString());
            }));
        }

        // 加载期望职能
        private void InitDeJobTitle()
        {
            // The job-function list is fetched on the calling thread. BeginInvoke then queues the
            // binding without waiting for it.
            list_De_job_title = SetConditionManage.GetInstance().GetDeJobTitle();
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                BindDeJobTitle();
            }));
        }

        /// <summary>
        /// 接收简历文件夹
        /// </summary>
        /// <param name="to_where1"></param>
        private void SetResumeRecevieFolder(List<int> to_where1)
        {
            // Null or empty input changes nothing. The first id goes into the main receive picker,
            // and each later id becomes an extra row via AddDirect. Ids whose folder is missing or
            // not permitted are dropped: for the first one the main picker is cleared, and later
            // ones are skipped. Example: [7, 9, 12] with folder 9 missing gives cb_Path = 7 and
            // one extra row for 12.
            if (to_where1 == null || to_where1.Count == 0)
                return;
            int toWhere1_1 = to_where1[0];
            MLocalFolder from_where1_folder = BLocalFolder.GetInstance().QueryById(toWhere1_1);
            if (EVLAVAN.HR.Main.Common.FolderManage.GetInstance().IsFolderPermission(toWhere1_1) && from_where1_folder != null)
                this.cb_Path.SelectFolder = EVLAVAN.HR.Main.Common.FolderManage.GetInstance().GetFolderById(toWhere1_1);
            else
            {
                this.cb_Path.SelectFolder = null;
            }
            if (to_where1.Count > 1)
            {
                for (int i = 1; i < to_where1.Count; i++)
                {
                    int id = to_where1[i];
                    MLocalFolder folder = BLocalFolder.GetInstance().QueryById(id);                    
                    if (EVLAVAN.HR.Main.Common.FolderManage.GetInstance().IsFolderPermission(id) && folder != null)
                    {
                        AddDirect(Convert.ToInt32(id));
                    }
                }
            }
        }

        /// <summary>
        /// 获取简历书库的所有Id
        /// </summary>
        /// <returns></returns>
        private List<int> GetToFolderIdList()
        {
            // Collects receiving folder ids in display order: the main picker first, then each
            // extra row in the flow panel. Rows with no selection are skipped, duplicates are kept
            // for IsRepeatCount to detect, and only direct children of each row control are
            // searched.
            List<int> fids = new List<int>();
            if (cb_Path.SelectFolder != null)
            {
                fids.Add(cb_Path.SelectFolder.folder.id);
            }
            if (flp_direct.DUIControls != null && flp_direct.DUIControls.Count > 0)
            {
                foreach (var item in flp_direct.DUIControls)
                {
                    DuiBaseControl control = item as DuiBaseControl;
                    if (control != null)
                    {
                        foreach (var ct in control.Controls)
                        {
                            if (ct is ucConditionFolderDropUp)
                            {
                                var con = ct as ucConditionFolderDropUp;
                                if (con.SelectFolder != null)
                                {
                                    fids.Add(con.SelectFolder.folder.id);
                                }
                            }
                        }
                    }
                }
            }
            return fids;
        }

        /// <summary>
        /// 判断是否有重复的id
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool IsRepeatCount(List<int> list)
        {
            if (list != null && list.Count > 0)
            {
                // Any id that appears more than once produces a group, and the Where already
                // guarantees that the first group's count is above one. Example: [3, 5, 3] gives
                // the group {3, 3}, so the result is true.
                List<IGrouping<int, int>> temp = list.GroupBy(s => s).Where(s => s.Count() > 1).ToList();
                if (temp != null && temp.Count > 0)
                {
                    if (temp[0].Count() > 1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 是否来源和目标书籍重复
        /// </summary>
        /// <param name="fromId"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool IsFromAndToDireSame(int fromId, List<int> list)
        {
            // The list must not be null; the caller passes GetToFolderIdList's result, which is
            // always a list.
            if (list.Contains(fromId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否出现了死循环(存在向月库导入动作)
        /// </summary>
        /// <returns></returns>
        private bool IsDeadCycle()
        {
            // Reads cb_fromFolder.SelectFolder without a null check, so it must be called only
            // after the source folder has been validated, as btn_ok_Click does. A receiving folder
            // that appears in BLocalFolder's folder list for the source's folderID and type counts
            // as a cycle, and the save message calls these subfolders of the source.
            List<int> toFidList = GetToFolderIdList();
            if (toFidList == null || toFidList.Count == 0)
            {
                return false;
            }
            bool deadCycle = false;
            List<MLocalFolder> list = BLocalFolder.GetInstance().GetFolderIdList(cb_fromFolder.SelectFolder.folder.folderID, cb_fromFolder.SelectFolder.folder.type);
            if (list != null && list.Count > 0)
            {
                SearchCondition searchCondition = null;
                if (List_SearchCondition != null && List_SearchCondition.Count > 0)
                {
                    searchCondition = List_SearchCondition.Find(s => s.conditionName == "期望职能");
                }
                bool isFullDj = false;
                if (searchCondition != null && searchCondition.conditionList != null && searchCondition.conditionList.Count > 0)
                {
                    // True only when the job-function condition holds exactly one item and that
                    // item is named "全部". Example: ["全部"] sets the flag, so overlaps are not
                    // reported, while ["全部", B] leaves it false.
                    if (!(searchCondition.conditionList.Count != 1 || searchCondition.conditionList.Any(s => s.name != "全部")))
                    {
                        isFullDj = true;
                    }
                }
                for (int i = 0; i < toFidList.Count; i++)
                {
                    int id = toFidList[i];
                    // The loop stops at the first receiving id found in the source's list, unless
                    // the flag above is set.
                    if (list.Any(s => s.id == id) && !isFullDj)
                    {
                        deadCycle = true;
                        break;
                    }
                }
            }
            return deadCycle;
        }

        /// <summary>
        /// 获取当前任务周期
        /// </summary>
        /// <returns></returns>
        private EnumTaskCycle GetTaskCycle()
        {
            // The cycle comes from the Tag of the checked radio button, tested in this order. If
            // none of the first three is checked, Custom's Tag is used.
            if (rdb_OnlyOneTime.Checked)
            {
                return (EnumTaskCycle)Convert.ToInt32(rdb_OnlyOneTime.Tag);
            }
            else if (rdb_EveryDay.Checked)
            {
                return (EnumTaskCycle)Convert.ToInt32(rdb_EveryDay.Tag);
            }
            else if (rdb_Everyweek.Checked)
            {
                return (EnumTaskCycle)Convert.ToInt32(rdb_Everyweek.Tag);
            }
            else
            {
                return (EnumTaskCycle)Convert.ToInt32(rdb_Custom.Tag);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation order: task name, source folder, at least one receiver, no duplicate
                // receivers, source not among the receivers, no cycle, execution time chosen and
                // not in the past. Each failure shows its message in lb_msg and returns before
                // anything is saved.
                lb_msg.Text = string.Empty;
                // Clears the error state left on the name box by an earlier failed attempt.
                txt_task_name.SetCheck(true);
                if (txt_task_name.Text.Trim() == string.Empty)
                {
                    txt_task_name.SetCheck(false);
                    txt_task_name.Focus(); ;
                    ControlManage.SetCtrlIsVisible(lb_msg,true, "任务名称不能为空！");
                    return;
                }
                //没有设置简历来源文件夹
                if (cb_fromFolder.SelectFolder == null)
                {
                    cb_fromFolder.Focus();
                    ControlManage.SetCtrlIsVisible(lb_msg,true, "请选择简历来源文件夹！");
                    return;
                }
                List<int> toFidList = GetToFolderIdList();
                if (toFidList.Count == 0)
                {
                    this.cb_Path.Focus();
                    ControlManage.SetCtrlIsVisible(lb_msg, true,  "请选择简历接收文件夹！");
                    return;
                }
                if (IsRepeatCount(toFidList))
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true,  "简历接收文件夹存在重复的文件夹！");
                    return;
                }
                if (IsFromAndToDireSame(cb_fromFolder.SelectFolder.folder.id, toFidList))
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "来源文件夹不能等于目标文件夹！");
                    return;
                }
                if (IsDeadCycle())
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "接收文件夹之一是来源文件夹的子文件夹，请重新选择");
                    return;
                }

                //执行时间没有选择
                if (dt_ExcuteTime.Text == dt_ExcuteTime.DefaultText)
                {
                    this.dt_ExcuteTime.Focus();
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "请选择执行时间！");
                    return;
                }
                else if (DateTime.Compare(DateTime.Parse(dt_ExcuteTime.SelectDateTime.ToString("yyyy-MM-dd HH:mm:ss")), DateTime.Now) < 0)
                {
                    this.dt_ExcuteTime.Focus();
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "执行时间不能小于当前时间！");
                    return;
                }

                ControlManage.SetCtrlIsVisible(lb_msg, false,"");

                string task_name = txt_task_name.Text.Trim();
                List<int> from_where1 = new List<int>() { cb_fromFolder.SelectFolder.folder.id };
                // The source id plus the shared conditions are turned into the string dictionary
                // of filter parameters that is sent with the task.
                Dictionary<string, string> from_where2 = SetConditionManage.GetInstance().GetSelectCondition(List_SearchCondition, cb_fromFolder.SelectFolder.folder.id);
                List<int> to_where1 = GetToFolderIdList();
                
                // The execution time is stored as an integer Unix timestamp.
                int task_time = EVLAVAN.HR.Common.ConvertObjectData.ToUnixTimeInt(DateTime.Parse(dt_ExcuteTime.SelectDateTime.ToString("yyyy-MM-dd HH:mm:ss")));
                EnumTaskCycle taskCycle = GetTaskCycle();
                int type = (int)taskCycle;
                // Only a Custom cycle carries a value, taken from the Tag of the chosen cb_time
                // item (1 to 5 as built by InitTime); other cycles send 0. With no item chosen
                // this line throws, and the catch below logs the error.
                int value = taskCycle == EnumTaskCycle.Custom ? Convert.ToInt32(cb_time.SelectedDuiControl.Tag.ToString()) : 0;
                int is_exclude_holiday = ckb_holiday.Checked ? 1 : 0;
                FrmMessageBox box = new FrmMessageBox("确定要保存定时入库任务吗?", MessageBoxButtons.OKCancel, "保存", "取消", "保存", MessageBoxIcon.Asterisk);
                // The permission checks run only after the user confirms the save.
                if (box.ShowDialog(this) == DialogResult.OK)
                {
                    // Without the recruitment-robot permission a consultation tip is shown;
                    // without the add/edit move-task permission a warning is shown. Either way the
                    // save stops.
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                    {
                        FrmConsultationTip tip = new FrmConsultationTip();
                        tip.ShowDialog(this);
                        tip.Dispose();
                        return;
                    }
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMoveTask))
                    {
                        ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                        return;
                    }

                    // The button is disabled with a "saving" caption before the background save
                    // starts.
                    ControlManage.SetCtrlIsEnable(btn_ok, false, "保存中...");
                    Task.Factory.StartNew(() =>
                    {
                        // Every value is captured into locals on the UI thread, so TaskSaver does
                        // not read controls from the background thread.
                        new TaskSaver { form = this, task_name = task_name, from_where1 = from_where1, from_where2 = from_where2, to_where1 = to_where1, task_time = task_time, type = type, value = value, is_exclude_holiday = is_exclude_holiday }.SaveTask();
                    });
                }
                box.Dispose();
            }
            catch (Exception ex)
            {
                // On any exception the button is re-enabled with its normal caption and the error
                // is logged.
                ControlManage.SetCtrlIsEnable(btn_ok, true, "保存");
                WebApi.Log("保存任务: " + ex.ToString());
            }
        }
    }
}
