/*
 * Shows the column mappings of a loaded Excel sheet in two list boxes, one for columns matched
 * automatically and one for columns that need a manual match. The user can change any mapping
 * through a field menu, then pick a target folder, a job and a status. On Load, the status menu is
 * bound, the row-task handlers are hooked up, and a background thread fetches the field list and
 * marshals it back to the UI thread. The caller fills excel_path, dt_Excel and excel_source_name
 * and calls SetSuccessList, SetHandList, SetTotalCount and SetFolder. The two list boxes'
 * DataSource lists are shared state, read again by the import click, the field-menu handler and
 * the row tasks, before the checked rows go to ResumeExcelImport.
 */
using DSkin.DirectUI;
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucExcelImport : BaseUsContrlLayer
    {
        public ucExcelImport()
        {
            InitializeComponent();
            // The scroll bar styling runs after InitializeComponent because the list boxes only
            // exist from that point on.
            Main.Common.ScrollbarManage.SetScrollBar(this.listbox_success);
            Main.Common.ScrollbarManage.SetScrollBar(this.listbox_hand);
        }

        /// <summary>
        /// 导出原因
        /// </summary>
        public string OutReason { get; set; }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 上级文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            // Reads and writes only the backing field: setting it neither filters folder ids nor
            // updates cb_Path, and cb_Path is what the import click actually checks.
            get
            {
                return _selectFolder;
            }
            set
            {
                _selectFolder = value;
            }
        }
        private void ucExcelImport_Load(object sender, EventArgs e)
        {
            // Nothing runs at design time, so the designer never calls the web API or starts a
            // thread.
            if (this.DesignMode) { }
            else
            {
                this.ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus.ToList(), false, true);
                // Row templates in each list raise AcceptTask; each list gets its own handler so
                // the field menu can be anchored to the list the row belongs to.
                this.listbox_hand.AcceptTask += task;
                this.listbox_success.AcceptTask += task_success;
                //获取字段列表
                Thread work_excel_field = new Thread(GetExcelFields);
                // A background thread does not keep the process alive if the app exits while the
                // web call is still pending.
                work_excel_field.IsBackground = true;
                work_excel_field.Name = "ExcelFieldThread";
                work_excel_field.Start();
            }
        }

        //绑定下拉字段
        private void GetExcelFields()
        {
            try
            {
                // Runs on the worker thread, so the blocking web call does not freeze the form;
                // any failure is only logged, and the field menu stays unbound.
                JObject job = WebApi.GetExcelFields();
                SetExcelMenu(job);
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定导入Excel菜单失败1:" + ex.ToString());
            }
        }

        private delegate void DGSetExcelMenu(JObject job);
        private void SetExcelMenu(JObject job)
        {
            try
            {
                // Called from the worker thread, this re-enters itself through Invoke so that
                // BindExcelFields always runs on the UI thread.
                if (this.InvokeRequired)
                {
                    DGSetExcelMenu method = new DGSetExcelMenu(SetExcelMenu);
                    // Invoke is synchronous, so the worker thread waits until the menu is bound.
                    this.Invoke(method, job);
                }
                else
                {
                    this.ucMenuExcelFields_My.BindExcelFields(job);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定导入Excel菜单失败2:" + ex.ToString());
            }
        }

        //关闭窗体
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Drops the table reference, hides the host and this control, then disposes it; the
            // designer's Dispose also disposes both menus and sets them to null.
            this.dt_Excel = null;
            this.Parent.Visible = false;
            this.Visible = false;
            this.Dispose();
        }

        private delegate void DGSetSuccessList(List<ExcelMatchingModel> list_success);
        /// <summary>
        /// Binds the auto-matched mappings and splits the vertical space with the manual panel,
        /// which is docked at the bottom while the success panel fills the rest.
        /// </summary>
        public void SetSuccessList(List<ExcelMatchingModel> list_success)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetSuccessList method = new DGSetSuccessList(SetSuccessList);
                    this.Invoke(method, list_success);
                }
                else
                {
                    this.lb_SuccessCount.Text = string.Format("有{0}条候选人将导入该候选人文件偷", list_success.Count);
                    if (list_success.Count > 0)
                    {
                        for (int i = 0; i < list_success.Count; i++)
                        {
                            // num is the row's position in this list; it is recomputed on every
                            // call, so moving a row between lists renumbers both.
                            list_success[i].num = i;
                        }
                        this.pnl_success_nodata.Visible = false;
                        this.pnl_success_data.Visible = true;
                        this.pnl_hand.Visible = true;
                        // Resetting to 255 before binding keeps repeated calls from stacking
                        // height adjustments.
                        this.pnl_hand.Height = 255;
                        this.listbox_success.Items.Clear();
                        this.listbox_success.Template = typeof(Template.tempExcelImport);
                        this.listbox_success.DataSource = list_success;
                        this.listbox_success.DataBind();
                        // ContentSize is only valid after DataBind. Example: the list is 169 high
                        // and the content is 100, so pnl_hand becomes 255 + 69 = 324 and the
                        // success area shrinks to fit its rows.
                        if (this.listbox_success.ContentSize.Height < this.listbox_success.Height)
                        {
                            this.pnl_hand.Height = 255 + (this.listbox_success.Height - this.listbox_success.ContentSize.Height);
                        }
                    }
                    else
                    {
                        this.pnl_success_nodata.Visible = true;
                        this.pnl_success_data.Visible = false;
                        // With no matched rows, the manual panel gets a fixed 315; its Visible
                        // state is left to SetHandList.
                        this.pnl_hand.Height = 315;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定导入Excel菜单失败3:" + ex.ToString());
            }
        }

        private delegate void DGSetHandList(List<ExcelMatchingModel> list_hand);
        /// <summary>
        /// Call this after SetSuccessList: with an empty list it hides pnl_hand, even though
        /// SetSuccessList made it visible.
        /// </summary>
        public void SetHandList(List<ExcelMatchingModel> list_hand)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetHandList method = new DGSetHandList(SetHandList);
                    this.Invoke(method, list_hand);
                }
                else
                {
                    // The count label is set before the empty check, so it reads 0 even when the
                    // panel is hidden.
                    this.lb_HandCount.Text = string.Format("有{0}条候选人将导入该候选人文件偷", list_hand.Count);
                    if (list_hand.Count > 0)
                    {
                        for (int i = 0; i < list_hand.Count; i++)
                        {
                            list_hand[i].num = i;
                        }
                        this.listbox_hand.Items.Clear();
                        this.listbox_hand.Template = typeof(Template.tempExcelImport);
                        this.listbox_hand.DataSource = list_hand;
                        this.listbox_hand.DataBind();
                        this.pnl_hand.Visible = true;
                    }
                    else
                    {
                        this.pnl_hand.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定导入Excel菜单失败4:" + ex.ToString());
            }
        }

        private delegate void DGSetTotalCount(int count);
        public void SetTotalCount(int count)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetTotalCount method = new DGSetTotalCount(SetTotalCount);
                    this.Invoke(method, count);
                }
                else
                {
                    // lb_top_msg is an HTML label; the count is written as plain formatted text.
                    this.lb_top_msg.Text = string.Format("已为您找到{0}个候选人入库信息", count);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定导入Excel菜单失败3:" + ex.ToString());
            }
        }

        /// <summary>
        /// Each check below returns early on failure or cancel. The rows removed for bad phone
        /// numbers are deleted from dt_Excel in place, so the deletion remains even if a later
        /// check returns, and the next click sees the smaller table.
        /// </summary>
        private void ucButton_Import_Click(object sender, EventArgs e)
        {
            try
            {
                // These are the list instances passed to SetSuccessList and SetHandList; a list
                // box that was never bound yields null, which is replaced by an empty list.
                List<ExcelMatchingModel> list_success = listbox_success.DataSource as List<ExcelMatchingModel>;
                List<ExcelMatchingModel> list_hand = listbox_hand.DataSource as List<ExcelMatchingModel>;
                List<ExcelMatchingModel> list = new List<ExcelMatchingModel>();
                if (list_success == null) list_success = new List<ExcelMatchingModel>();
                if (list_hand == null) list_hand = new List<ExcelMatchingModel>();
                list.AddRange(list_success);
                list.AddRange(list_hand);
                //判断是否有姓名
                ExcelMatchingModel Model_name = list.Find(k => k.match_code == "644_name");
                // Counts distinct values of the name column, so repeated names count once.
                // Example: 120 distinct names blocks the import, 45 asks for confirmation, and 30
                // passes silently.
                if (Model_name != null)
                {
                    DataView view_name = new DataView(dt_Excel);
                    DataTable name_table = view_name.ToTable(true, new string[] { Model_name.source_name });
                    if (name_table != null && name_table.Rows.Count > 100)
                    {
                        string message = "导入候选人数大于100人，无法导入";
                        FrmMessageBox4 alert = new FrmMessageBox4(message, MessageBoxButtons.OK);
                        alert.ShowDialog(this);
                        alert.Dispose();
                        return;
                    }
                    else if (name_table != null && name_table.Rows.Count > 30)
                    {
                        string message = "导入候选人数较多，建议导入少于30个候选人，是否继续数据导入";
                        FrmMessageBox alert = new FrmMessageBox(message, MessageBoxButtons.OKCancel);
                        if (alert.ShowDialog(this) != DialogResult.OK)
                        {
                            alert.Dispose();
                            return;
                        }
                        alert.Dispose();
                    }
                }
                //判断是否有手机号匹配
                if (!(list.Exists(k => k.match_code == "644_cellphone2") || list.Exists(k => k.match_code == "644_cellphone")))
                {
                    FrmMessageBox alert = new FrmMessageBox("请选择 “手机号/手机号2” 其中1个字段进行匹配", MessageBoxButtons.OK);
                    alert.ShowDialog(this);
                    alert.Dispose();
                    return;
                }
                //统计未匹配字段
                int repeatRed = list.Count(k => string.IsNullOrEmpty(k.match_code));
                // Counts mapping entries whose match_code is empty; entries mapped to "隐藏" have a
                // non-empty code and do not count here.
                if (repeatRed > 0)
                {
                    string message = "有 " + repeatRed + " 条候选人未匹配字段，确定要导入吗？";
                    FrmMessageBox alert = new FrmMessageBox(message, MessageBoxButtons.OKCancel);
                    if (alert.ShowDialog(this) != DialogResult.OK)
                    {
                        alert.Dispose();
                        return;
                    }
                    alert.Dispose();
                }

                //判断手机号和固话
                ExcelMatchingModel Model_tel = list.Find(k => k.match_code == "644_cellphone");
                // Either Find can return null when only one code is mapped. The check above
                // returns unless at least one of the two codes is present in the mapping list.
                ExcelMatchingModel Model_mobile = list.Find(k => k.match_code == "644_cellphone2");
                string tel_colname = Model_tel == null ? null : Model_tel.source_name;
                string mobile_colname = Model_mobile == null ? null : Model_mobile.source_name;
                // Holds the row indices to delete, collected in ascending order by the loop below.
                List<int> list_remove_row = new List<int>();
                // A row is dropped when both phone columns are blank, or when the 644_cellphone2
                // column is filled but is not a whole number or fails the pattern. Every kept row
                // therefore has at least one column filled.
                for (int i = 0; i < dt_Excel.Rows.Count; i++)
                {
                    // A source_name that is not a column of dt_Excel throws here; the catch below
                    // logs the error and shows it to the user.
                    string tel = tel_colname == null ? string.Empty : dt_Excel.Rows[i][tel_colname].ToString().Trim();
                    string mobile = mobile_colname == null ? string.Empty : dt_Excel.Rows[i][mobile_colname].ToString().Trim();
                    // Example: tel "" and mobile "" drops the row; tel "010-1234" with mobile ""
                    // keeps it.
                    if (tel == string.Empty && mobile == string.Empty)
                    {
                        list_remove_row.Add(i);
                        continue;
                    }
                    // Only the 644_cellphone2 column is validated; a value in the 644_cellphone
                    // column alone is accepted as it is.
                    if (mobile == string.Empty)
                    {
                        continue;
                    }
                    long temp = 0;
                    // TryParse rejects values with letters, spaces or dashes, such as "138 1234
                    // 5678"; it accepts a leading sign, which the pattern check below then
                    // rejects.
                    if (!long.TryParse(mobile, out temp))
                    {
                        list_remove_row.Add(i);
                        continue;
                    }
                    // The pattern wants a three-digit prefix from the listed set plus 8 more
                    // digits, 11 digits in all: "13812345678" passes, "1381234567" (10 digits)
                    // fails.
                    if (!Regex.IsMatch(mobile, @"^(13\d|14[5|7]|15\d|166|17[3|6|7]|18\d)\d{8}$"))
                    {
                        list_remove_row.Add(i);
                        continue;
                    }
                }
                if (list_remove_row.Count > 0)
                {
                    string message = "有 " + list_remove_row.Count + " 条候选人信息手机号与固定电话为空或不符合手机号格式，不予导入。请确认是否继续导入？";
                    FrmMessageBox alert = new FrmMessageBox(message, MessageBoxButtons.OKCancel);
                    if (alert.ShowDialog(this) != DialogResult.OK)
                    {
                        alert.Dispose();
                        return;
                    }
                    alert.Dispose();
                }
                // Deleting from the highest index down keeps the indices still to be deleted
                // valid. Example: for [2, 5], deleting 2 first would shift the original row 5 to
                // index 4, and RemoveAt(5) would delete the wrong row.
                for (int i = list_remove_row.Count - 1; i >= 0; i--)
                {
                    dt_Excel.Rows.RemoveAt(list_remove_row[i]);
                }
                // The position dialog stores the chosen job id in Tag; "-1" is treated the same as
                // no job.
                string jobId = this.ucButton_SetPosition.Tag == null ? string.Empty : this.ucButton_SetPosition.Tag.ToString();
                jobId = (jobId == "-1" ? string.Empty : jobId);
                string statusId = this.ucButton_SetStatus.Tag == null ? string.Empty : this.ucButton_SetStatus.Tag.ToString();
                // A job and a status must be chosen together or both left empty.
                if (string.IsNullOrEmpty(jobId) && !string.IsNullOrEmpty(statusId))
                {
                    string message = "请选择职位";
                    FrmMessageBox alert = new FrmMessageBox(message, MessageBoxButtons.OK);
                    alert.ShowDialog(this);
                    alert.Dispose();
                    return;
                }
                else if (!string.IsNullOrEmpty(jobId) && string.IsNullOrEmpty(statusId))
                {
                    string message = "请选择状态";
                    FrmMessageBox alert = new FrmMessageBox(message, MessageBoxButtons.OK);
                    alert.ShowDialog(this);
                    alert.Dispose();
                    return;
                }

                // excel_path is checked only here, right before its MD5 is computed.
                if (!File.Exists(excel_path))
                {
                    string message = "需要导入的Excel文件不存在，请重新选择";
                    FrmMessageBox alert = new FrmMessageBox(message, MessageBoxButtons.OK);
                    alert.ShowDialog(this);
                    alert.Dispose();
                    return;
                }
                // The folder comes from cb_Path, not _selectFolder; SetFolder nulls out excluded
                // ids, so they are rejected here as well.
                if (cb_Path.SelectFolder == null || cb_Path.SelectFolder.folderId == ((int)EnumFolderId.我的简历).ToString())
                {
                    string message = "请选择要导入的简历文件夹";
                    FrmMessageBox alert = new FrmMessageBox(message, MessageBoxButtons.OK);
                    alert.ShowDialog(this);
                    alert.Dispose();
                    return;
                }
                // Only the mappings with a non-empty match_code are passed to the import, "隐藏"
                // entries included; OutReason and Remark are whatever the last status choice left
                // in them.
                string md5 = FilesHelper.getMD5(excel_path);

                //执行导入任务
                ResumeExcelImport.GetInstance().RunExcelImport(
                    dt_Excel,
                    cb_Path.SelectFolder,
                    jobId, //所选择的招聘职位职位id
                    statusId,//所选择的招聘状态
                    excel_path, //excel文件路径
                    excel_source_name,//excel源文件名称
                    //excel文件绑定关系（姓名：644_name）
                    list.Where(k => !string.IsNullOrEmpty(k.match_code)).ToList(),
                    md5, OutReason, Remark);

            }
            catch (Exception ex)
            {
                // Every failure above, such as a missing column or a null table, is both logged
                // and shown to the user.
                WebApi.Log("Excel导入失败:" + ex.ToString());
                FrmMessageBox alert = new FrmMessageBox(ex.Message, MessageBoxButtons.OK);
                alert.ShowDialog(this);
                alert.Dispose();
            }
        }

        private void ucButton_SetStatus_Click(object sender, EventArgs e)
        {
            // The menu opens in pnl_Import_Boom coordinates at the button's left edge, overlapping
            // its bottom border by 2 pixels.
            this.ucContextMenuStrip_My.Show(this.pnl_Import_Boom, this.ucButton_SetStatus.Location.X, this.ucButton_SetStatus.Location.Y + this.ucButton_SetStatus.Height - 2);
        }

        /// <summary>
        /// 切换状态
        /// </summary>
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, EVLAVAN.HR.Main.usContrl.Common.MenuEventArgs e)
        {
            try
            {
                // A null item clears the selection, and the import click then treats the status as
                // empty.
                if (e.item == null)
                {
                    this.ucButton_SetStatus.Tag = null;
                    this.ucButton_SetStatus.Text = "请选择状态";
                }
                else
                {
                    // Type 3 statuses need a reason. Only OK copies OutReason and Remark and lets
                    // the Tag and Text below be set; otherwise the current status is kept.
                    if (e.item.type == 3)
                    {
                        FrmReasonMsg frm = new FrmReasonMsg();
                        frm.Rid = "-1";
                        frm.Status = e.item.id;
                        frm.StatusName = e.item.name;
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            // Marks the chosen status in the menu only after the reason dialog was
                            // confirmed.
                            ucContextMenuStrip_My.SetSelectedStatus(e.item.id);
                            OutReason = frm.OutReason;
                            Remark = frm.Remark;
                        }
                        else
                        {
                            frm.Dispose();
                            return;
                        }
                        frm.Dispose();
                    }
                    else
                    {
                        // Clearing these keeps a reason from an earlier type 3 choice from being
                        // sent with a status that needs none.
                        OutReason = string.Empty;
                        Remark = string.Empty;
                    }
                    this.ucButton_SetStatus.Tag = e.item.id;
                    // The button shows the name looked up from the shared status list, not the
                    // item name from the menu.
                    this.ucButton_SetStatus.Text = RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, e.item.id);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("导入弹出选中状态失败:" + ex.ToString());
            }
        }

        private void ucButton_SetPosition_Click(object sender, EventArgs e)
        {
            // The dialog starts from an empty JobTitle. On OK, the Tag stores the job id that the
            // import click reads, and the tooltip keeps the full name.
            JobTitle job = new JobTitle();
            Main.Forms.RecruitManagement.PositionForm frm = new Forms.RecruitManagement.PositionForm(job);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.ucButton_SetPosition.Tag = frm.Job.id;
                var txt = string.IsNullOrEmpty(frm.Job.name) ? "请选择职位" : frm.Job.name;
                commonOpt.ShowToolTip(ucButton_SetPosition, txt);
                // Names of 6 or more characters are cut to 6 plus "...": "Designer" becomes
                // "Design...", and "Tester" (exactly 6) becomes "Tester...".
                txt = txt.Length >= 6 ? txt.Substring(0, 6) + "..." : txt;
                this.ucButton_SetPosition.Text = txt;
            }
            // The dialog is disposed whether or not it returned OK.
            frm.Dispose();
        }

        public void SetFolder(FolderTreeNode_new SelectFolder)
        {
            // The 我的简历 id, "-1" and "" all become null, so both the stored folder and the combo
            // show no selection, and the import click asks for a folder.
            if (SelectFolder != null)
            {
                if (SelectFolder.folderId == ((int)EnumFolderId.我的简历).ToString()
                    || SelectFolder.folderId == "-1"
                    || SelectFolder.folderId == "")
                    SelectFolder = null;
            }
            this._selectFolder = SelectFolder;
            this.cb_Path.SelectFolder = SelectFolder;
        }

        private void ucMenuExcelFields_My_ExcelFieldItem_Click(object sender, ExcelMenuEventArgs e)
        {
            try
            {
                // task or task_success stores the clicked row template in the menu's Tag before
                // showing the menu; e.item[0] is the chosen code and e.item[1] its name.
                tempExcelImport temp = this.ucMenuExcelFields_My.Tag as tempExcelImport;
                ExcelMatchingModel data = temp.RowData as ExcelMatchingModel;
                // An empty code clears the mapping. A row from the success list then moves to the
                // top of the manual list, and both lists are rebound; a row already in the manual
                // list is only redrawn.
                if (e.item[0] == string.Empty)
                {
                    data.match_code = string.Empty;
                    data.match_name = string.Empty;
                    List<ExcelMatchingModel> list_success = listbox_success.DataSource as List<ExcelMatchingModel>;
                    List<ExcelMatchingModel> list_hand = listbox_hand.DataSource as List<ExcelMatchingModel>;
                    if (list_success == null) list_success = new List<ExcelMatchingModel>();
                    if (list_hand == null) list_hand = new List<ExcelMatchingModel>();
                    if (list_success.Exists(k => k.source_name == data.source_name))
                    {
                        list_success.RemoveAll(k => k.source_name == data.source_name);
                        data.is_success = false;
                        list_hand.Insert(0, data);
                        SetSuccessList(list_success);
                        SetHandList(list_hand);
                        return;
                    }
                }
                else if (e.item[0] == "隐藏")
                {
                    data.match_code = e.item[0];
                    data.match_name = e.item[1];
                }
                else
                {
                    List<ExcelMatchingModel> list_success = listbox_success.DataSource as List<ExcelMatchingModel>;
                    List<ExcelMatchingModel> list_hand = listbox_hand.DataSource as List<ExcelMatchingModel>;
                    List<ExcelMatchingModel> list = new List<ExcelMatchingModel>();
                    if (list_success == null) list_success = new List<ExcelMatchingModel>();
                    if (list_hand == null) list_hand = new List<ExcelMatchingModel>();
                    list.AddRange(list_success);
                    list.AddRange(list_hand);
                    // Looks for another column that already has the chosen code; the clicked
                    // column itself is excluded, so choosing its current code again does not ask.
                    ExcelMatchingModel mRepeat = list.Find(k => k.source_name != data.source_name && k.match_code == e.item[0]);
                    if (mRepeat != null)
                    {
                        FrmMessageBox alert = new FrmMessageBox(string.Format("“{0}”已经匹配该字段，是否修改匹配关系？", mRepeat.source_name.Length > 10 ? (mRepeat.source_name.Substring(0, 10) + "...") : mRepeat.source_name), MessageBoxButtons.OKCancel);
                        if (alert.ShowDialog(this) != DialogResult.OK)
                        {
                            alert.Dispose();
                            return;
                        }
                        alert.Dispose();
                        // When the conflicting mapping is in the success list, it is cleared and
                        // moved to the top of the manual list, and both lists are rebound; the
                        // clicked row stays in whichever list it was in.
                        ExcelMatchingModel m = list_success.Find(k => k.match_code == e.item[0]);
                        if (m != null)
                        {
                            list_success.RemoveAll(k => k.match_code == e.item[0]);
                            mRepeat.match_code = string.Empty;
                            mRepeat.match_name = string.Empty;
                            mRepeat.is_success = false;
                            list_hand.Insert(0, mRepeat);
                            data.match_code = e.item[0];
                            data.match_name = e.item[1];
                            SetSuccessList(list_success);
                            SetHandList(list_hand);
                            return;
                        }
                        else
                        {
                            // Otherwise the conflicting row is found by template Name matching its
                            // source column, cleared, and redrawn in place, without rebinding.
                            tempExcelImport DuiTemp2 = listbox_success.Items.Find(k => k.Name == mRepeat.source_name) as tempExcelImport;
                            if (DuiTemp2 != null)
                            {
                                ExcelMatchingModel tempModel2 = DuiTemp2.RowData as ExcelMatchingModel;
                                tempModel2.match_code = string.Empty;
                                tempModel2.match_name = string.Empty;
                                DuiTemp2.TriggerLoad();
                            }
                            else
                            {
                                tempExcelImport DuiTemp3 = listbox_hand.Items.Find(k => k.Name == mRepeat.source_name) as tempExcelImport;
                                if (DuiTemp3 != null)
                                {
                                    ExcelMatchingModel tempModel2 = DuiTemp3.RowData as ExcelMatchingModel;
                                    tempModel2.match_code = string.Empty;
                                    tempModel2.match_name = string.Empty;
                                    DuiTemp3.TriggerLoad();
                                }

                            }
                        }
                    }
                    data.match_code = e.item[0];
                    data.match_name = e.item[1];
                }
                // Redraws the clicked row so that it shows its new mapping.
                temp.TriggerLoad();
            }
            catch (Exception ex)
            {
                WebApi.Log("修改字段创建失败:" + ex.ToString());
            }
        }

        /// <summary>
        /// Must point to an existing file when the import starts; its MD5 is computed from it.
        /// </summary>
        public string excel_path;

        /// <summary>
        /// Its rows are deleted in place by the import click, and it is set to null on close.
        /// </summary>
        public DataTable dt_Excel;

        /// <summary>
        /// Passed through to the import unchanged.
        /// </summary>
        public string excel_source_name;

        private FolderTreeNode_new _selectFolder;

        /// <summary>
        /// Used only to attach the full job name as a tooltip on the position button.
        /// </summary>
        private CommonOpt commonOpt = new CommonOpt();

        private void ucExcelImport_SizeChanged(object sender, EventArgs e)
        {
            // Centers the control in its parent. Example: a 1000x800 parent and this 570x700
            // control give a location of (215, 50).
            base.Location = new System.Drawing.Point((this.Parent.Width - base.Width) / 2, (this.Parent.Height - base.Height) / 2);
        }

        private void pic_help_MouseEnter(object sender, MouseEventArgs e)
        {
            // Shows the pop-up image only while the pointer is over the help icon next to the job
            // label.
            this.pic_pop.Visible = true;
        }

        private void pic_help_MouseLeave(object sender, EventArgs e)
        {
            this.pic_pop.Visible = false;
        }

        private void listbox_success_MouseEnter(object sender, EventArgs e)
        {
        }

        private void listbox_hand_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles row tasks from the manual list; no other task name does anything here.
        /// </summary>
        private void task(object s, AcceptTaskEventArgs k)
        {
            tempExcelImport DuiTemp = k.Source as tempExcelImport;
            ExcelMatchingModel tempModel = DuiTemp.RowData as ExcelMatchingModel;
            switch (k.TaskName)
            {
                case "进入匹配":
                    {
                        List<ExcelMatchingModel> list_success = listbox_success.DataSource as List<ExcelMatchingModel>;
                        List<ExcelMatchingModel> list_hand = listbox_hand.DataSource as List<ExcelMatchingModel>;
                        List<ExcelMatchingModel> list = new List<ExcelMatchingModel>();
                        if (list_success == null) list_success = new List<ExcelMatchingModel>();
                        if (list_hand == null) list_hand = new List<ExcelMatchingModel>();
                        list.AddRange(list_success);
                        list.AddRange(list_hand);
                        // Counts the columns already mapped to "隐藏" in both lists; SetExcelField
                        // gets true once there are ten or more.
                        int creatHideRowCount = list.Count(l => l.match_code == "隐藏");
                        var tempControl = k.Data as DuiLabel;
                        this.ucMenuExcelFields_My.Tag = DuiTemp;
                        ucMenuExcelFields_My.SetExcelField(tempModel.match_code, tempModel.source_name, creatHideRowCount > 9);
                        // Anchors the menu in listbox_hand coordinates, just under the row's
                        // label: the row's offset plus the label's top and height.
                        this.ucMenuExcelFields_My.Show(this.listbox_hand, tempControl.Location.X, DuiTemp.LocationToControl.Y + tempControl.Location.Y + tempControl.Height);
                    }
                    break;
            }
        }

        /// <summary>
        /// Same as task, but for rows of the success list, with the menu anchored to
        /// listbox_success.
        /// </summary>
        private void task_success(object s, AcceptTaskEventArgs k)
        {
            tempExcelImport DuiTemp = k.Source as tempExcelImport;
            ExcelMatchingModel tempModel = DuiTemp.RowData as ExcelMatchingModel;
            switch (k.TaskName)
            {
                case "进入匹配":
                    {
                        List<ExcelMatchingModel> list_success = listbox_success.DataSource as List<ExcelMatchingModel>;
                        List<ExcelMatchingModel> list_hand = listbox_hand.DataSource as List<ExcelMatchingModel>;
                        List<ExcelMatchingModel> list = new List<ExcelMatchingModel>();
                        if (list_success == null) list_success = new List<ExcelMatchingModel>();
                        if (list_hand == null) list_hand = new List<ExcelMatchingModel>();
                        list.AddRange(list_success);
                        list.AddRange(list_hand);
                        int creatHideRowCount2 = list.Count(l => l.match_code == "隐藏");
                        var tempControl = k.Data as DuiLabel;
                        this.ucMenuExcelFields_My.Tag = DuiTemp;
                        ucMenuExcelFields_My.SetExcelField(tempModel.match_code, tempModel.source_name, creatHideRowCount2 > 9);
                        this.ucMenuExcelFields_My.Show(this.listbox_success, tempControl.Location.X, DuiTemp.LocationToControl.Y + tempControl.Location.Y + tempControl.Height);
                    }
                    break;
            }
        }

        private void cb_Path_SelectFolderChange(object sender, FolderSelectChangeEventArgs e)
        {
            // Sends the combo's choice through SetFolder, so the same folder ids are filtered as
            // when the caller sets the folder.
            SetFolder(e.SelectFolder);
        }
    }
}
