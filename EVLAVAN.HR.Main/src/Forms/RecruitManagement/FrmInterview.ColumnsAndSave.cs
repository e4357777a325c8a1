/*
 * Builds the column layout of the interview grid `gridList_resume`, applies a picked interview
 * time to its rows, and saves the interview list `list_Source` to the server. A save starts in
 * `btn_save_Click`, which checks the list and the row statuses, serializes `list_Source` to JSON,
 * and passes it with an edit flag of 0 or 1 to `ThreadSaveResume`. `ThreadSaveResume` runs
 * `SaveResume` on a background thread. `SaveResume` calls `WebApi.InterviewSave` and hands every
 * UI change back to the form thread through `Invoke`. `btn_save` is shared state: its text and
 * enabled flag mark a save in progress and are reset on each outcome. `VerifyInterview` and
 * `GetEmailEmptyNum` count entries in `list_Source` with empty or invalid contact fields.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using EVLAVAN.HR._2haoZP.Common;
using System.Linq;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmInterview : FrmBaseForm
    {
        /// <summary>
        /// Creates the nine grid columns and adds them in a single `AddRange` call at the end, so a
        /// failure in any setup step leaves the grid without any of these columns. Header icons are
        /// placed by hand with pixel offsets from each column's width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreadItem()
        {
            try
            {
                DSkinGridListColumn item_0 = new DSkinGridListColumn();
                DSkinGridListColumn item_1 = new DSkinGridListColumn();
                DSkinGridListColumn item_2 = new DSkinGridListColumn();
                DSkinGridListColumn item_3 = new DSkinGridListColumn();
                DSkinGridListColumn item_4 = new DSkinGridListColumn();
                DSkinGridListColumn item_5 = new DSkinGridListColumn();
                DSkinGridListColumn item_6 = new DSkinGridListColumn();
                DSkinGridListColumn item_7 = new DSkinGridListColumn();
                DSkinGridListColumn item_8 = new DSkinGridListColumn();
                item_0.DataPropertyName = "name";
                item_0.DockStyle = System.Windows.Forms.DockStyle.Fill;
                // `GraphicsUnit.Pixel` makes the 12 a pixel size, not a point size, so the header
                // text does not scale with screen DPI.
                item_0.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_0.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                item_0.Item.Location = new System.Drawing.Point(0, 0);
                item_0.Item.Name = "name";
                item_0.Item.Size = new System.Drawing.Size(70, 28);
                item_0.Item.Text = "姓名";
                item_0.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // The left padding of 6 moves the centred header text 6 pixels right.
                item_0.Item.TextInnerPadding = new System.Windows.Forms.Padding(6, 0, 0, 0);//修改坐标
                item_0.MaxWidth = 70;
                item_0.Name = "姓名";
                item_0.Visble = true;
                item_0.Width = 70;
                //图标
                var picPosition1 = SetAsterisk();
                // Puts the required-field asterisk at x = 70 / 2 - 18 = 17 and y = 8 in the
                // 70-wide name header. `SetAsterisk` is called again for each header, so every
                // header gets its own instance through the reused variable.
                picPosition1.Location = new Point(item_0.Width / 2 - 18, 8);
                item_0.Item.Controls.Add(picPosition1);
                item_1.DataPropertyName = "mobile";
                item_1.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_1.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_1.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                // Header x positions step by the column widths that follow: 0, 86, 182, 372, 500,
                // 628, 738 and 838.
                item_1.Item.Location = new System.Drawing.Point(86, 0);
                item_1.Item.Name = "mobile";
                item_1.Item.Size = new System.Drawing.Size(96, 28);
                item_1.Item.Text = "联系电话";
                item_1.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_1.MaxWidth = 96;
                item_1.Name = "联系电话";
                item_1.Visble = true;
                item_1.Width = 96;
                // `CellTemplate` sets the cell type that each row uses in this column. Here that
                // is the mobile editing cell.
                item_1.CellTemplate = typeof(Interview_EditMobile);
                //图标
                picPosition1 = SetAsterisk();
                // Asterisk x for the 96-wide mobile header is 96 / 2 - 20 = 28.
                picPosition1.Location = new Point(item_1.Width / 2 - 20, 8);
                item_1.Item.Controls.Add(picPosition1);

                // The email column `item_3` sits left of `item_2` on screen, at x 182 against 372,
                // and also comes first in `AddRange`. Display order follows positions and array
                // order, not the variable numbers.
                item_3.DataPropertyName = "email";
                item_3.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_3.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_3.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                item_3.Item.Location = new System.Drawing.Point(182, 0);
                item_3.Item.Name = "";
                item_3.Item.Size = new System.Drawing.Size(190, 28);
                item_3.Item.Text = "邮箱";
                item_3.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_3.MaxWidth = 190;
                item_3.Name = "邮箱";
                item_3.Visble = true;
                item_3.Width = 190;
                item_3.CellTemplate = typeof(Interview_EditEmail);
                //图标
                picPosition1 = SetAsterisk();
                // Asterisk x for the 190-wide email header is 190 / 2 - 20 = 75.
                picPosition1.Location = new Point(item_3.Width / 2 - 20, 8);
                item_3.Item.Controls.Add(picPosition1);
                item_2.DataPropertyName = "recruitexp";
                item_2.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_2.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_2.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                item_2.Item.Location = new System.Drawing.Point(372, 0);
                item_2.Item.Name = "";
                item_2.Item.Size = new System.Drawing.Size(128, 28);
                item_2.Item.Text = "应聘职位";
                item_2.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_2.Name = "应聘职位";
                item_2.Visble = true;
                item_2.Width = 128;
                item_2.CellTemplate = typeof(Interview_job_new);
                //图标
                picPosition1 = SetAsterisk();
                // The offset is taken from `item_3`'s width, not `item_2`'s: 190 / 2 - 63 = 32
                // pixels inside the 128-wide position header.
                picPosition1.Location = new Point(item_3.Width / 2 - 63, 8);
                item_2.Item.Controls.Add(picPosition1);
                item_4.DataPropertyName = "interview";
                item_4.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_4.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_4.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                item_4.Item.Location = new System.Drawing.Point(500, 0);
                item_4.Item.Name = "";
                item_4.Item.Size = new System.Drawing.Size(128, 28);
                item_4.Item.Text = "面试时间";
                item_4.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_4.MaxWidth = 128;
                item_4.Name = "面试时间";
                item_4.Visble = true;
                item_4.Width = 128;
                item_4.CellTemplate = typeof(Interview_time);
                //图标
                picPosition1 = SetAsterisk();
                // The same `item_3`-based formula is used here, so this asterisk also lands at x
                // 32.
                picPosition1.Location = new Point(item_3.Width / 2 - 63, 8);
                item_4.Item.Controls.Add(picPosition1);
                item_5.DataPropertyName = "interviewer";
                item_5.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_5.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_5.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                item_5.Item.Location = new System.Drawing.Point(628, 0);
                item_5.Item.Name = "";
                item_5.Item.Size = new System.Drawing.Size(110, 28);
                item_5.Item.Text = "面试官";
                item_5.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_5.MaxWidth = 110;
                item_5.Name = "面试官";
                item_5.Visble = true;
                item_5.Width = 110;
                // The interviewer column gets no asterisk icon, unlike the five columns before it,
                // although `VerifyInterview` still treats an empty interviewer as incomplete.
                item_5.CellTemplate = typeof(Interview_EditTurn);
                item_6.DataPropertyName = "comments";
                item_6.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_6.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_6.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                item_6.Item.Location = new System.Drawing.Point(738, 0);
                item_6.Item.Name = "";
                item_6.Item.Size = new System.Drawing.Size(100, 28);
                item_6.Item.Text = "备注";
                item_6.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_6.MaxWidth = 100;
                item_6.Name = "备注";
                item_6.Visble = true;
                item_6.Width = 100;
                item_6.CellTemplate = typeof(Interview_EditInterview);
                // The comments header gets the icon from `SetDoubt` instead of an asterisk, at x =
                // 100 / 2 + 23 = 73 and y = 7.
                DuiPictureBox picPosition = SetDoubt();
                picPosition.Location = new Point(item_6.Width / 2 + 23, 7);
                item_6.Item.Controls.Add(picPosition);

                // A 40-wide column with no header text and a lighter colour, bound to `del` and
                // shown with the `Interview_Del` cell template.
                item_7.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_7.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_7.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#AAAAAA");
                item_7.Item.Location = new System.Drawing.Point(838, 0);
                item_7.Item.Name = "";
                item_7.Item.Size = new System.Drawing.Size(40, 28);
                item_7.Item.Text = "";
                item_7.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_7.MaxWidth = 40;
                item_7.Name = "";
                item_7.Visble = true;
                item_7.Width = 40;
                item_7.DataPropertyName = "del";
                item_7.CellTemplate = typeof(Interview_Del);
                item_8.DataPropertyName = "resumeId";
                item_8.DockStyle = System.Windows.Forms.DockStyle.Fill;
                item_8.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                item_8.Item.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                item_8.Item.Location = new System.Drawing.Point(400, 0);
                item_8.Item.Name = "";
                item_8.Item.Size = new System.Drawing.Size(120, 28);
                item_8.Item.Text = "simpleId";
                item_8.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                item_8.Name = "resumeId";
                // The `resumeId` column is created with `Visble` false, so its Location and Width
                // do not show in the layout.
                item_8.Visble = false;
                item_8.Width = 120;
                // The order of this array is the column order. `duiDateTime_SetTime_SelectTime`
                // writes to `Cells[4]`, which here is the fifth entry, `item_4` (面试时间). Reordering
                // the array would change which cell that handler updates.
                this.gridList_resume.Columns.AddRange(new DSkinGridListColumn[]{
            item_0,
            item_1,
            item_3,
            item_2,
            item_4,
            item_5,
            item_6,
            item_7,
            item_8});
            }
            catch (Exception ex)
            {
                // Errors are only logged. The form stays open, and because `AddRange` comes last,
                // the grid has none of these columns.
                WebApi.Log("加载Item出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 面试时间
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void duiDateTime_SetTime_SelectTime(object sender, DateEventArgs e)
        {
            try
            {
                // Applies the single picked time to every row, not only to the row being edited.
                foreach (var item in gridList_resume.Rows)
                {
                    DSkinGridListRow dr = (DSkinGridListRow)item;
                    var model = dr.RowData as InterviewInfoModel;
                    // Writes both to the row's model field `dateline` and to the displayed cell,
                    // so the stored value and the grid text match. Both use the year-month-day
                    // hour:minute pattern.
                    model.dateline = e.SelectedDateTime.ToString("yyyy-MM-dd HH:mm");
                    dr.Cells[4].Value = e.SelectedDateTime.ToString("yyyy-MM-dd HH:mm");
                }
            }
            catch (Exception ex)
            {
                // A row whose `RowData` is not an `InterviewInfoModel` gives a null model and
                // throws. Rows handled before it keep the new time, and the user is asked to pick
                // again.
                WebApi.Log("修改面试时间:" + ex.ToString());
                ShowWarn("面试时间选择错误,请重新选择!", false);
            }
        }

        /// <summary>
        /// 检测当前面试中简历状态
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsSameProcessStatus()
        {
            // Starts as true, so an empty grid counts as all rows sharing the status.
            bool res = true;
            try
            {
                if (this.gridList_resume.Rows.Count > 0)
                {
                    foreach (var item in this.gridList_resume.Rows)
                    {
                        DSkinGridListRow dr = (DSkinGridListRow)item;
                        var model = dr.RowData as InterviewInfoModel;
                        // The loop stops at the first row whose status is not 9. `btn_save_Click`
                        // then shows its confirmation dialog before saving.
                        if (model.status != 9)
                        {
                            res = false;
                            break;
                        }
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                WebApi.Log("检测进行中面试失败" + ex.ToString());
                ShowWarn("检测进行中面试失败！", false);
                // Any exception, such as a null model, returns false, which also leads
                // `btn_save_Click` to show the dialog.
                return false;
            }
        }
        /// <summary>
        /// 设置面试进行中的状态
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetProcessStatus(bool isModified)
        {
            // Does nothing when `isModified` is false or the grid has no rows. Rows with a null
            // model are skipped here, while `IsSameProcessStatus` would throw on them.
            if (this.gridList_resume.Rows.Count > 0 && isModified)
            {
                foreach (var item in this.gridList_resume.Rows)
                {
                    DSkinGridListRow dr = (DSkinGridListRow)item;
                    var model = dr.RowData as InterviewInfoModel;
                    if (model != null)
                    {
                        model.status = 9;
                    }
                }
            }
        }

        /// <summary>
        /// Save button handler. It checks the list in three stages, then starts the background save
        /// with edit flag 1 or 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty `list_Source` shows a modal notice and returns without saving.
                if (list_Source == null || list_Source.Count == 0)
                {
                    FrmMessageBox _FrmQuire = new FrmMessageBox("请选择面试人员！", MessageBoxButtons.OK, "温馨提示：", "我知道了", "", MessageBoxIcon.Warning);
                    _FrmQuire.ShowDialog(this);
                    _FrmQuire.Dispose();
                }
                else if (IsPositionAllEmpty())
                {
                    // If `IsPositionAllEmpty` reports true, the message goes to the list label and
                    // nothing is saved.
                    SetLbListMsg("所填写面试申请岗位全为空！", true);
                }
                else
                {
                    // The list is serialized before the dialog, so edits made while the dialog is
                    // open are not in this payload. `NoModified` serializes again when it runs.
                    var data = Config.JSONtoString(this.list_Source);
                    if (!IsSameProcessStatus())
                    {
                        var msg = $"当前存在<span style='font-size:14px; color: #EA3A3A'>面试处理中状态</span>人员，是否忽略面试继续处理？";
                        FrmMessageBox _FrmQuire = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "温馨提示：", "查看<span style='font-size:14px; color: #EA3A3A'>面试处理中</span>简历", "继续处理面试", MessageBoxIcon.Information);
                        // `NoModified` is attached to the dialog's `CancelButtonClick` event, so
                        // that button's path saves with edit flag 0 through the handler, not
                        // through this method.
                        _FrmQuire.CancelButtonClick += NoModified;
                        // Only an OK result saves here, with edit flag 1.
                        if (_FrmQuire.ShowDialog(this) == DialogResult.OK)
                        {
                            this.btn_save.Text = "保存中...";
                            ThreadSaveResume(data, 1);
                        }
                        // The dialog is disposed after `ShowDialog` returns on either path.
                        _FrmQuire.Dispose();
                    }
                    else
                    {
                        this.btn_save.Text = "保存中...";
                        // When all rows have status 9, or the grid is empty, the save goes
                        // straight ahead with edit flag 0.
                        ThreadSaveResume(data, 0);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // On an exception the button text and enabled state are restored, so the user can
                // try again.
                ShowWarn("保存发生错误！", false);
                this.btn_save.Text = "保 存";
                this.btn_save.Enabled = true;
                WebApi.Log("保存状态错误" + ex.ToString());
            }
        }

        /// <summary>
        /// Dialog cancel-button handler. It re-serializes `list_Source` and saves with edit flag 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NoModified(object sender, EventArgs e)
        {
            var data = Config.JSONtoString(this.list_Source);
            this.btn_save.Text = "保存中...";
            ThreadSaveResume(data, 0);
        }

        /// <summary>
        /// Disables the save button, then runs `SaveResume` on a new thread, so the HTTP call does
        /// not block the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ThreadSaveResume(string data, int edit)
        {
            Thread td1 = new Thread(SaveResume);
            // As a background thread it does not keep the process alive if the form closes during
            // a save.
            td1.IsBackground = true;
            // The button is disabled before the thread starts, which blocks a second click from
            // starting a parallel save. `SaveResume` re-enables it on each outcome.
            this.btn_save.Enabled = false;
            // `ParameterizedThreadStart` takes one object, so the JSON and the flag are packed
            // into an array. `SaveResume` unpacks it by index in the same order.
            td1.Start(new object[] { data, edit });
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveResume(object obj)
        {
            try
            {
                var data = (string)((object[])obj)[0];
                int edit = (int)((object[])obj)[1];
                if (true)
                {
                    // Blocking server call on the worker thread. A null result is treated like a
                    // failed save.
                    JObject job = WebApi.InterviewSave(data, edit);
                    if (job != null)
                    {
                        // A response that lacks the success key or holds a non-bool value throws
                        // here. The catch below logs it and warns the user.
                        if (job[WebApiKey.success].Value<bool>())
                        {
                            // Control members must be touched on the UI thread, so all button and
                            // message updates go through `Invoke`.
                            Invoke(new MethodInvoker(delegate ()
                            {
                                ShowSuccess("保存成功");
                                this.btn_save.Text = "保 存";
                                //发布消息--更新简历库数据
                                var lastId = job["data"] == null || job["data"]["last_insert_ids"] == null ? "" : job["data"]["last_insert_ids"].ToString().TrimEnd(']').TrimStart('[');
                                ParameterizedThreadStart pts = new ParameterizedThreadStart(ImportResumeMsg);
                                Thread td = new Thread(pts);
                                // The message passed is the ids, the separator "@==@", and
                                // "updateResumeData", e.g. "12,13@==@updateResumeData". This
                                // thread is not marked as a background thread.
                                td.Start(lastId + "@==@" + "updateResumeData");

                            }));
                        }
                        else
                        {
                            // A response with `success` false gets the same warning as a missing
                            // response.
                            Invoke(new MethodInvoker(delegate ()
                            {
                                ShowWarn("保存失败！", false);
                                this.btn_save.Text = "保 存";
                            }));
                        }
                    }
                    else
                    {
                        Invoke(new MethodInvoker(delegate ()
                        {
                            ShowWarn("保存失败！", false);
                            this.btn_save.Text = "保 存";
                        }));
                    }
                }
                // Runs after any path that did not throw, so the button is enabled again whatever
                // the response was.
                Invoke(new MethodInvoker(delegate ()
                {
                    this.btn_save.Enabled = true;
                }));
            }
            catch (Exception ex)
            {
                // Failures are logged here, and the user is warned and the button reset.
                WebApi.Log("保存简历信息：" + ex.ToString());
                // The catch does all three resets in one `Invoke`, because the final enable call
                // above is skipped when an exception is thrown.
                Invoke(new MethodInvoker(delegate ()
                {
                    ShowWarn("保存失败！", false);
                    this.btn_save.Text = "保 存";
                    this.btn_save.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// 检测面试信息输入正确及进度状态更改
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private EnumInfoType VerifyInterview(out int num)
        {
            // `num` stays 0 unless one of the two checks finds failing entries.
            num = 0;
            try
            {
                // A field counts as missing only when it equals ""; a null field does not match.
                // All six fields are checked, including interviewer, which has no header asterisk.
                var emptys = list_Source.Where(p => p.email == "" || p.name == "" || p.mobile == "" || p.recruitexp == "" || p.interviewer == "" || p.interview == "");
                if (emptys != null && emptys.Count() > 0)
                {
                    // Example: three entries where one has an empty mobile give `num` = 1 and
                    // 信息不完整. `Count()` runs the deferred query again each time it is called.
                    num = emptys.Count();
                    return EnumInfoType.信息不完整;
                }
                else
                {
                    // This runs only when no field is empty. Each entry's email and mobile are
                    // checked together by `OtherHelper.VerifyMailAndPhone`, and `num` becomes the
                    // number of entries that fail.
                    var exitWrong = list_Source.Where(p => !OtherHelper.VerifyMailAndPhone(p.email, p.mobile)).ToList();
                    if (exitWrong != null && exitWrong.Count > 0)
                    {
                        num = exitWrong.Count;
                        return EnumInfoType.信息有误;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and the method falls through to the final return.
                WebApi.Log("检测信息错误: " + ex.ToString());
            }
            // Reached when both checks pass or an exception occurs.
            return EnumInfoType.信息无误;
        }

        /// <summary>
        /// 获取邮箱为空的数量
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int GetEmailEmptyNum()
        {
            try
            {
                // A null or empty list skips the count and returns 0.
                if (list_Source != null && list_Source.Count > 0)
                {
                    // As in `VerifyInterview`, only "" matches; a null email is not counted.
                    // Example: four entries with two empty emails return 2.
                    var emailEmpty = list_Source.Where(p => p.email == "");
                    if (emailEmpty != null && emailEmpty.Count() > 0)
                    {
                        return emailEmpty.Count();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取邮箱为空的数量错误" + ex.ToString());
            }
            // Also returned when no email is empty or an exception was logged.
            return 0;
        }
    }
}
