/*
 * Runs a modal dialog that creates, edits or shows one calendar entry and the résumés linked to
 * it. On load it chooses titles from Id and PageFlag, sets up the type drop-down with inline add,
 * rename and delete that call the service, and starts LoadData on a worker task. LoadData fetches
 * the reminder methods, the types, the binding flag and, when editing, the saved entry and its
 * résumés, then fills the controls through BeginInvoke. The change handlers call SetToEdit, which
 * in details view switches to edit mode once _isLoaded is true. btn_ok_Click checks the details,
 * reads every value on the UI thread and posts them from a task; success sets DialogResult to OK,
 * and FormClosed also reports OK when types were changed.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.User;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.Schedule;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR._2haoZP.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Schedule
{
    /// <summary>
    /// Dialog for creating, editing or viewing one calendar entry. Id greater than zero means edit;
    /// PageFlag WeChat opens it as a details view that turns into edit mode on the first user
    /// change.
    /// </summary>
    public class AddOrEidtSchedule : FrmBaseForm
    {
        /// <summary>
        /// Zero or less means a new entry; the value is sent to the service as an empty string in
        /// that case.
        /// </summary>
        private int _id;
        /// <summary>
        /// Must be set before the form loads, because AddOrEidtSchedule_Load, LoadData and
        /// btn_ok_Click all read _id to pick titles, request the saved entry and choose between
        /// create and update.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }


        /// <summary>
        /// Résumés linked to the entry. When editing, LoadData replaces this list with the one the
        /// service returns.
        /// </summary>
        private List<EVLAVAN.HR.Model.Resume> _listResumes;
        /// <summary>
        /// Set by the caller before the form is shown; LoadData sends these ids to the service, and
        /// the delete task of the résumé list removes items from this same list in place, so
        /// btn_ok_Click sends what is left.
        /// </summary>
        public List<EVLAVAN.HR.Model.Resume> ListResumes
        {
            get { return _listResumes; }
            set { _listResumes = value; }
        }

        /// <summary>
        /// 页面来源
        /// </summary>
        private EVLAVAN.HR.Common.Enums.EnumPageFlag _pageFlag = EVLAVAN.HR.Common.Enums.EnumPageFlag.UnKnow;
        /// <summary>
        /// Read in AddOrEidtSchedule_Load to choose details view; SetToEdit changes it from WeChat
        /// to Edit, so after the first user change it no longer reports the details view.
        /// </summary>
        public EVLAVAN.HR.Common.Enums.EnumPageFlag PageFlag
        {
            get { return _pageFlag; }
            set { _pageFlag = value; }
        }



        /// <summary>
        /// 提醒方式
        /// </summary>
        private List<BasicAttributes> list_Remind_Type = new List<BasicAttributes>();

        /// <summary>
        /// 日程类型
        /// </summary>
        private List<BasicAttributes> list_Type = new List<BasicAttributes>();

        /// <summary>
        /// Set after any type is added, renamed or deleted, so that closing reports OK and the
        /// caller reloads its type list.
        /// </summary>
        private bool _isEditType;

        /// <summary>
        /// Stays false until LoadData has filled the controls, so values set during loading do not
        /// count as user edits.
        /// </summary>
        private bool _isLoaded = false;

        #region 初始化
        /// <summary>
        /// 初始化数据
        /// </summary>
        public AddOrEidtSchedule()
        {
            // Creates all controls and wires their designer events, so it must run before the
            // scroll bar setup below, which reaches into pnl_Setting.
            InitializeComponent();

            //设置滚动条
            pnl_Setting.DSkinVScrollBar.ShowArrow = false;
            // The bar is 8 pixels wide with rounded ends, no arrows and a transparent track; the
            // three colours that follow are for the thumb in the normal, hover and pressed states.
            pnl_Setting.DSkinVScrollBar.Width = 8;
            pnl_Setting.DSkinVScrollBar.BackColor = Color.Transparent;
            pnl_Setting.DSkinVScrollBar.Fillet = true;
            pnl_Setting.DSkinVScrollBar.ScrollBarPadding = 0;
            pnl_Setting.DSkinVScrollBar.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#E4E5E9");
            pnl_Setting.DSkinVScrollBar.ScrollBarHoverColor = System.Drawing.ColorTranslator.FromHtml("#D9DADC");
            pnl_Setting.DSkinVScrollBar.ScrollBarPressColor = System.Drawing.ColorTranslator.FromHtml("#D9DADC");

        }


        /// <summary>
        /// 窗口加载事件。
        /// </summary>
        private void AddOrEidtSchedule_Load(object sender, EventArgs e)
        {
            // Handles the "!选择简历!" and "删除简历" tasks raised by the résumé list template.
            this.listBox_resumes.AcceptTask += listBox_resumes_AcceptTask;

            // 初始化界面
            if (_id > 0)
            {
                this.Text = "编辑日程";
                // This text is also what the finally block in btn_ok_Click restores after a save
                // attempt, since both depend only on _id.
                this.btn_ok.Text = "保存"; //保存
            }
            else
            {
                this.Text = "新建日程";
                this.btn_ok.Text = "添加";
            }

            // Details view: the bottom buttons are hidden until SetToEdit brings them back.
            if (_pageFlag == EVLAVAN.HR.Common.Enums.EnumPageFlag.WeChat)
            {
                this.Text = "日程详情";
                this.pnl_Bottom.Visible = false;
            }


            // 加载日程类型
            ddl_Type_Load();
            // The loading panel stays up until LoadData shows the main panel, or replaces the
            // spinner with an error text.
            pnl_loading.Visible = true; //开始加载
            // pnl_main is also hidden in the designer; both panels fill pnl_base, so only one of
            // them is seen at a time.
            pnl_main.Visible = false;   //隐藏主界面

            // 加载数据
            Task.Factory.StartNew(LoadData);
        }

        /// <summary>
        /// 初始化
        /// 设置控件类型和业务事件
        /// </summary>
        private void ddl_Type_Load()
        {
            // 设置
            ddl_Type.DataMember = "name";
            // Inner edit list used to add, rename or delete custom types. Each branch sets
            // ee.Result to accept or reject the change.
            ddl_Type.Template = typeof(tempInnerListEdit);

            // A single inline editor serves the whole type drop-down; its EditData handler below
            // runs the add, delete and modify branches, calls the service directly and wraps all
            // control work in Invoke or BeginInvoke.
            SmDuiDropDownListInnerEdit innerContrl = new SmDuiDropDownListInnerEdit();
            // Type names are capped at 20 characters here.
            innerContrl.TextBoxMaxLength = 20;
            innerContrl.TextBoxWater = "+自定义日程"; //自定义
            innerContrl.IsEditInner = true;
            // Each branch ends in return, so a status other than EnterAdd, EnterDelete or
            // EnterModify leaves ee.Result as it is and calls nothing.
            innerContrl.EditData += delegate (object obj, EditDataEventArgs ee)
            {
                if (ee.EditDataStatus == EditDataStatus.EnterAdd)
                {
                    // The typed name is sent untrimmed; only a name made entirely of whitespace is
                    // refused, so " a " is stored with its spaces.
                    string addName = ee.EditData.ToString();    //获取添加的名称

                    // 名称不能为空
                    if (addName.Trim() == string.Empty)
                    {
                        ee.Result = false;
                        ShowWarn("名称不能为空!", false);
                        return;
                    }

                    // 执行添加
                    Invoke(new MethodInvoker(delegate ()
                    {
                        // Invoke blocks until the spinner is shown, so the service call below
                        // starts only after the editor is in its loading state.
                        innerContrl.SetLoading(true);
                    }));
                    try
                    {
                        // 调用接口
                        var job = WebApi.EditCalendarType(string.Empty, addName);
                        // The add branch passes an empty id where the modify branch passes the
                        // item's id; on success the new type's id is read from "data".
                        if (job["status"].Value<bool>())
                        {
                            BasicAttributes mAdd = new BasicAttributes();
                            mAdd.name = addName;
                            // Taking the id from the response lets later rename and delete calls
                            // on this item send the id the service knows.
                            mAdd.id = job["data"].Value<int>();
                            // The new type is added to the shared list and the list is bound
                            // again, so the new item is shown and selected at once.
                            list_Type.Add(mAdd);

                            Invoke(new MethodInvoker(delegate ()
                            {
                                ddl_Type.DataSource = list_Type;  //绑定列表
                                ddl_Type.SetSelectItem(mAdd, true);   // 直接选中
                            }));

                            //修改日程类型
                            _isEditType = true;

                            ee.Result = true;
                        }
                        else
                        {
                            // A refused add shows the service's own "msg" text and rejects the
                            // change in the editor.
                            ShowError(job["msg"].Value<string>(), false);
                            ee.Result = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // On an exception ee.Result is never set, and only the log keeps the
                        // detail.
                        ShowError("服务器异常!", false);

                        WebApi.Log("添加自定义日程异常:" + ex.ToString());
                    }
                    finally
                    {
                        // Runs in finally so the loading state clears whether the call succeeds,
                        // fails or throws.
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            innerContrl.SetLoading(false);
                        }));
                    }

                    return;
                }
                //删除
                else if (ee.EditDataStatus == EditDataStatus.EnterDelete)
                {
                    // Set inside the confirmation dialog on the UI thread, then read below to
                    // decide whether to call the service.
                    bool isDelete = false;
                    // 弹出删除确认
                    Invoke(new MethodInvoker(delegate ()
                    {

                        // 提交删除会话
                        FrmMessageBox msgBox = new FrmMessageBox("是否删除该自定义值?", MessageBoxButtons.OKCancel, "提示", "取消", "确定", MessageBoxIcon.Exclamation);
                        // The confirmation is modal over this dialog and is disposed on both the
                        // OK and the cancel path.
                        if (msgBox.ShowDialog(this) == DialogResult.OK)
                        {
                            isDelete = true;
                            msgBox.Dispose();
                        }
                        else
                        {
                            msgBox.Dispose();
                            // On cancel the delegate returns early: the spinner never starts and
                            // isDelete stays false.
                            ddl_Type.AutoClose = true;
                            // This return leaves only the anonymous delegate, not the EditData
                            // handler, so the code after Invoke still runs and finds isDelete
                            // false.
                            return;
                        }
                        // Reached only after OK, so the spinner starts inside the same UI-thread
                        // call that showed the confirmation.
                        innerContrl.SetLoading(true);


                    }));

                    try
                    {
                        // A declined confirmation rejects the delete, and the finally block still
                        // clears the loading state.
                        if (!isDelete)
                        {
                            ee.Result = false;
                            return;
                        }
                        //删除数据
                        var delItem = ee.RowData as BasicAttributes;
                        // The row being deleted comes from ee.RowData cast to BasicAttributes, and
                        // its id is sent as text.
                        var job = WebApi.DelCalendarType(delItem.id.ToString());
                        if (job["status"].Value<bool>())
                        {
                            // The item is removed only after the service confirms the delete.
                            list_Type.Remove(delItem);

                            //修改日程类型
                            _isEditType = true;

                            ee.Result = true;
                        }
                        else
                        {
                            ShowError(job["msg"].Value<string>(), false);
                            ee.Result = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The full exception goes only to WebApi.Log; the user sees a fixed
                        // message.
                        ShowError("删除发生异常!", false);
                        WebApi.Log("删除发生异常:" + ex.ToString());
                    }
                    finally
                    {
                        this.BeginInvoke(new MethodInvoker(delegate ()
                       {
                           innerContrl.SetLoading(false);
                       }));
                    }
                    return;
                }
                //修改
                else if (ee.EditDataStatus == EditDataStatus.EnterModify)
                {
                    // Same whitespace check as the add branch; the new name is also sent
                    // untrimmed.
                    string addName = ee.EditData.ToString();    //获取添加的名称

                    // 名称不能为空
                    if (addName.Trim() == string.Empty)
                    {
                        ee.Result = false;
                        ShowWarn("名称不能为空!", false);
                        return;
                    }

                    // 执行添加
                    Invoke(new MethodInvoker(delegate ()
                    {
                        innerContrl.SetLoading(true);
                    }));

                    try
                    {
                        // 修改数据
                        var eItem = ee.RowData as BasicAttributes;
                        // Sends the existing id together with the new name, unlike the empty id
                        // the add branch uses.
                        var job = WebApi.EditCalendarType(eItem.id.ToString(), addName);

                        if (job["status"].Value<bool>())
                        {
                            // The bound object is renamed in place, so the list shows the new name
                            // without being bound again.
                            eItem.name = addName;

                            // 设为修改
                            _isEditType = true;

                            ee.Result = true;
                        }
                        else
                        {
                            ShowError(job["msg"].Value<string>(), false);
                            ee.Result = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        ShowError("修改自定义日程发生意外异常!", false);
                        WebApi.Log("修改自定义日程发生异常:" + ex.ToString());
                    }
                    finally
                    {
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            innerContrl.SetLoading(false);
                        }));
                    }

                    return;
                }
            };
            // From here on ddl_Type shows innerContrl as its drop-down content, with the edit
            // template set above.
            ddl_Type.Control = innerContrl;
            ddl_Type.Closing += delegate (object obj, ToolStripDropDownClosingEventArgs ee)
            {
                // Keyboard-driven closing is cancelled, so typing in the inner edit box does not
                // close the drop-down.
                if (ee.CloseReason == ToolStripDropDownCloseReason.Keyboard)
                {
                    ee.Cancel = true;
                }
            };

            ddl_Type.Closed += delegate (object obj, ToolStripDropDownClosedEventArgs ee)
            {
                // Any unfinished inline edit is dropped when the drop-down closes.
                innerContrl.CancelEdit();
            };
        }


        /// <summary>
        /// 日程类型改变
        /// </summary>
        private void ddl_Type_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // If selections made by LoadData raise this event, SetToEdit ignores them because
            // _isLoaded is still false.
            SetToEdit(); //设置为编辑内容
        }


        /// <summary>
        /// 如果是查看模式，一旦修改就设为编辑模式。
        /// </summary>
        private void SetToEdit()
        {
            // Acts only once, in details view after loading, the first time the user changes
            // anything; it then switches to edit mode and shows the save buttons.
            if (_pageFlag == EVLAVAN.HR.Common.Enums.EnumPageFlag.WeChat && _isLoaded)
            {
                // Once the flag is Edit the condition above no longer holds, so later changes
                // return at once.
                _pageFlag = EVLAVAN.HR.Common.Enums.EnumPageFlag.Edit;

                // Showing pnl_Bottom brings back the save and cancel buttons; btn_ok keeps the
                // text set during load.
                this.pnl_Bottom.Visible = true;
                this.Text = "编辑日程";     
            }
        }

        /// <summary>
        /// 选择日期
        /// </summary>
        private void dateTime_Schedule_SelectTimeClick(object sender, DateEventArgs e)
        {
            SetToEdit(); //设置为编辑内容
        }

        /// <summary>
        /// 选择提醒方式
        /// </summary>
        private void ddl_remind_type_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            SetToEdit(); //设置为编辑内容
        }


        /// <summary>
        /// 任务详情
        /// </summary>
        private void txt_details_TextChanged(object sender, EventArgs e)
        {
            // Every edit of the details text goes through SetToEdit; only the first one after
            // loading has any effect.
            SetToEdit(); //设置为编辑内容
        }

        /// <summary>
        /// 日程提醒
        /// </summary>
        private void dateTime_Remind_SelectTimeClick(object sender, DateEventArgs e)
        {
            SetToEdit(); //设置为编辑内容
        }
        /// <summary>
        /// 提醒开关改变
        /// </summary>
        private void cb_isRemind_CheckedChanged(object sender, EventArgs e)
        {
            // The reminder picker is usable only while reminders are on; it also starts disabled
            // in the designer.
            dateTime_Remind.Enabled = cb_isRemind.Checked;
            // The WeChat binding prompt appears only when reminders are on and the cached flag
            // says the user has not bound WeChat (0).
            base_wx.Visible = cb_isRemind.Checked && EVLAVAN.HR.Common.Modl.UserToken.wexin == 0;

            //应用新提醒时间
            if (cb_isRemind.Checked)
            {
                // Turning reminders on resets the reminder to 15 minutes before the entry, for
                // example 10:30 gives 10:15.
                dateTime_Remind.SelectDateTime = dateTime_Schedule.SelectDateTime.AddMinutes(-15);  //提前15分钟提醒
            }
            

            // Called last, after the picker and prompt are updated, so the toggle counts as a user
            // change only after loading.
            SetToEdit(); //设置为编辑内容
        }
        /// <summary>
        /// 打开简历
        /// </summary>
        private void OpenResume(int rid,List<int> rids)
        {
            //显示选中简历
            Common.SingleResume instance = Common.SingleResume.GetInstance();
            // Opens the viewer on the BaseMsg tab for rid, with rids as the set it belongs to;
            // null is passed through as given.
            instance.Bind(rid, rids,null, EVLAVAN.HR.Common.Enums.EnumResumeSelectTab.BaseMsg);
        }

        /// <summary>
        /// 调整高度
        /// </summary>
        private void listBox_resumes_SizeChanged(object sender, EventArgs e)
        {
            // 16 pixels cover the top and bottom margins, for example a 65 high list gives an 81
            // high panel.
            this.pnl_resumes.Height = listBox_resumes.Height + 16; //上下边距
        }


        /// <summary>
        /// 设置简历显示
        /// </summary>
        private void SetListBoxResumes()
        {
            // The panel is hidden when there are no linked résumés, including when the list is
            // null.
            if(_listResumes!=null && _listResumes.Count>0)
            {
                // Template is assigned before DataSource, so the rows bound next use
                // tempScheduleResumes.
                pnl_resumes.Visible = true;
                this.listBox_resumes.Template = typeof(tempScheduleResumes);
                this.listBox_resumes.DataSource = _listResumes;

            }
            else
            {
                pnl_resumes.Visible = false;
            }
        }

        //删除简历
        private void listBox_resumes_ItemRemoved(object sender, DuiControlEventArgs e)
        {
            // A removal made through the list control counts as a user change.
            SetToEdit(); //设置为编辑内容
        }

        /// <summary>
        /// Tasks are matched by their exact names; any other task name is ignored.
        /// </summary>
        private void listBox_resumes_AcceptTask(object obj, AcceptTaskEventArgs E)
        {
            if (E.TaskName == "!选择简历!")
            {
                // The row data is cast to Resume, and its id is the one the viewer opens first.
                var r = E.Data as EVLAVAN.HR.Model.Resume;

                // All linked ids are passed so the résumé viewer can step through the other
                // résumés as well.
                OpenResume(r.id, _listResumes.Select(k => k.id).ToList());
            }
            else if(E.TaskName == "删除简历")
            {
                var r = E.Data as EVLAVAN.HR.Model.Resume;
                // After a removal the list is bound again, and the panel is hidden once the last
                // résumé is gone.
                _listResumes.Remove(r);

                // ReBind with the same list refreshes the rows after the in-place removal.
                listBox_resumes.ReBind(_listResumes);

                if(_listResumes.Count == 0)
                {
                    pnl_resumes.Visible = false;
                }
            }
        }

        //取消按钮
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult; FormClosed may still turn the result into OK
            // when types were changed.
            this.Close();
        }

        /// <summary>
        /// 保存或添加
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the message from an earlier attempt before checking again.
                lb_msg.Text = string.Empty;

                //内容不能为空.
                txt_details.SetCheck(true);
                // Text made only of spaces and line breaks counts as empty.
                if (this.txt_details.Text.Trim().Replace("\n", "").Replace("\r", "") == string.Empty)
                {
                    // SetCheck(true) above resets the mark on every attempt; false marks the box
                    // as failing the check.
                    txt_details.SetCheck(false);  //验证不通过
                    txt_details.Focus();
                    lb_msg.Text = "请填写日程内容!";
                    return;
                }

                //构建参数
                string _details = txt_details.Text.Trim(new char[] { '\r', '\n', ' ' });
                // No selected reminder method is sent as 0, and no selected type as an empty
                // string.
                int _remind_type = ddl_remind_type.GetSelectObj<BasicAttributes>() == null ? 0 : ddl_remind_type.GetSelectObj<BasicAttributes>().id;
                string _tid = ddl_Type.GetSelectObj<BasicAttributes>()==null ? string.Empty : ddl_Type.GetSelectObj<BasicAttributes>().id.ToString();
                // Formatting to minutes and parsing back drops the seconds, for example 10:30:45
                // is sent as the Unix time of 10:30:00.
                int _calendar_time = EVLAVAN.HR.Common.ConvertObjectData.ToUnixTimeInt(DateTime.Parse(dateTime_Schedule.SelectDateTime.ToString("yyyy-MM-dd HH:mm")));
                // The reminder time is always sent, even when reminders are off; remind_status
                // tells the two cases apart.
                int _remind_time = EVLAVAN.HR.Common.ConvertObjectData.ToUnixTimeInt(DateTime.Parse(dateTime_Remind.SelectDateTime.ToString("yyyy-MM-dd HH:mm")));
                // 1 for on and 0 for off, the same values LoadData reads back from remind_status.
                int _remind_status = cb_isRemind.Checked ? 1 : 0;
                // Résumé ids are joined with commas, for example "3,7". A null list gives an empty
                // string.
                string _resumes = this.ListResumes == null ? string.Empty : string.Join(",",this.ListResumes.Select(k=>k.id).ToList());
                // An empty id makes the service create an entry instead of updating one.
                string _scheduleId = _id > 0 ? _id.ToString() : string.Empty;


                // 设置按钮状态
                this.btn_ok.Text = _id > 0 ? "保存中..." : "添加中...";
                // The button stays disabled until the finally block below turns it back on, which
                // blocks double submits.
                this.btn_ok.Enabled = false;

                // All values are read on the UI thread above; only the service call runs in the
                // task.
                Task.Factory.StartNew(() =>
                {
                    // The lambda uses only the locals captured above, so changing controls while
                    // the request runs does not change what is sent.
                    try
                    {

                        // Arguments in order: entry id, type id, details, entry time, reminder
                        // time, reminder status, reminder method, résumé ids.
                        var job = WebApi.EditCalendar(
                            _scheduleId,
                             _tid,
                             _details,
                             _calendar_time,
                             _remind_time,
                             _remind_status,
                             _remind_type,
                             _resumes
                            );

                        // 成功
                        if (job["status"].Value<bool>())
                        {
                            this.BeginInvoke(new MethodInvoker(delegate ()
                            {
                                this.ShowSuccess(_id > 0 ? "保存成功" : "添加成功", true);
                                // Setting DialogResult closes the modal dialog and reports success
                                // to the caller.
                                this.DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            // 提示错误
                            this.ShowWarn(job["msg"].Value<string>(), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure leaves the dialog open with the entered values, and the
                        // finally block enables the button again for another try.
                        this.ShowError(_id > 0 ? "保存时发生异常" : "添加时发生异常", false);

                        //记录错误信息
                        WebApi.Log("AddOrEidtSchedule:btn_ok_Click:Task.Factory.StartNew:" + ex.ToString());
                    }
                    finally
                    {
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            // Restores the text chosen in AddOrEidtSchedule_Load, which depends
                            // only on _id.
                            this.btn_ok.Text = _id > 0 ? "保存" : "添加";
                            this.btn_ok.Enabled = true;
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                // Catches exceptions thrown while values are read and the task is started, not
                // those inside the task.
                ShowError(_id > 0 ? "保存时发生异常" : "添加时发生异常", false);

                //记录错误信息
                WebApi.Log( "AddOrEidtSchedule:btn_ok_Click:Task.Factory.StartNew:" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定类型
        /// </summary>
        private void LoadData()
        {
            // Runs on a pool thread started from AddOrEidtSchedule_Load; every control change goes
            // through BeginInvoke, and an exception leaves the loading panel showing lb_loading's
            // designer text.
            try
            {
                JObject job = null;

                // This local string hides the _id field, which is why the field is read as
                // this._id below; the empty default stands for a new entry.
                string _id = string.Empty;
                string _resumes = string.Empty;
                if(this._id>0)
                {
                    _id = this._id.ToString();
                    
                }
                // Ids are joined with commas, for example 12 and 5 give "12,5"; a null or empty
                // list sends an empty string.
                if (_listResumes != null && _listResumes.Count > 0)
                {
                    _resumes = string.Join(",", _listResumes.Select(k=>k.id).ToList());
                   
                }

                // The résumé ids are sent on both create and edit. The service result is then read
                // from "list", "resume", "category", "wexin" and "info".
                job = WebApi.GetCalendarEditList(_id.ToString(), _resumes);
                // Both a true status and a non-null "data" are needed; otherwise the else branch
                // shows "msg" in place of the spinner.
                if (job["status"].Value<bool>() && job["data"] != null)
                {
                    //绑定提醒方式
                    if (job["data"]["list"] != null)
                    {
                        // Each section is applied only if it is present, otherwise the current
                        // list stays.
                        this.list_Remind_Type = job["data"]["list"].ToObject(typeof(List<Model.BasicAttributes>)) as List<Model.BasicAttributes>;
                    }

                    //绑定简历列表
                    if (job["data"]["resume"] != null && this._id>0)
                    {
                        // The server's résumé list is used only when editing; a new entry keeps
                        // the résumés it was opened with.
                        this._listResumes = job["data"]["resume"].ToObject(typeof(List<EVLAVAN.HR.Model.Resume>)) as List<EVLAVAN.HR.Model.Resume>;
                    }


                    //绑定日程类型
                    if (job["data"]["category"] != null)
                    {
                        this.list_Type = job["data"]["category"].ToObject(typeof(List<Model.BasicAttributes>)) as List<Model.BasicAttributes>;
                    }

                    //绑定判断是否绑定微信
                    if (job["data"]["wexin"] != null)
                    {
                        // Updates the shared WeChat binding flag (1 bound, 0 not) that the
                        // reminder toggle checks.
                        EVLAVAN.HR.Common.Modl.UserToken.wexin = job["data"]["wexin"].Value<bool>() ? 1 : 0;
                    }

                

                    // UI work done together here; _isLoaded is set last so the values set below do
                    // not switch the view into edit mode.
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        // Binding happens on the UI thread after all sections are read; list_Type
                        // is the same list the inline add and delete branches then change.
                        this.ddl_Type.DataSource = this.list_Type;
                        this.ddl_remind_type.DataSource = this.list_Remind_Type;

                        //如果是修改，则需要绑定数据
                        if (this._id > 0)
                        {
                            // The "info" fields are read only in edit mode.
                            int tid = job["data"]["info"]["tid"].Value<int>();  //日程类型
                            string details = job["data"]["info"]["details"].Value<string>();    //详情


                            int remind_type = job["data"]["info"]["remind_type"].Value<int>(); //提醒类型
                            int calendar_time = job["data"]["info"]["calendar_time"].Value<int>();   //日程时间
                            int remind_time = job["data"]["info"]["remind_time"].Value<int>();   //提醒时间
                            int remind_status = job["data"]["info"]["remind_status"].Value<int>();   //提醒状态




                            // If the saved type or method is not in the lists, Find returns null
                            // for the selection.
                            ddl_Type.SetSelectItem(this.list_Type.Find(k => k.id == tid), true);
                            // Text is set before _isLoaded turns true, so any TextChanged this
                            // raises does not switch the view to edit mode.
                            txt_details.Text = details;
                            ddl_remind_type.SetSelectItem(this.list_Remind_Type.Find(k => k.id == remind_type), true);  //绑定提醒方式
                            dateTime_Schedule.SelectDateTime = EVLAVAN.HR.Common.ConvertObjectData.GetDateTime(calendar_time);
                            // The entry time is set just above and the toggle comes before the
                            // reminder time, so if CheckedChanged resets the picker to 15 minutes
                            // before the entry, the saved reminder time written next replaces it.
                            cb_isRemind.Checked = remind_status == 1;
                            // When reminders are off, the reminder picker gets a placeholder time
                            // of now minus 15 minutes.
                            dateTime_Remind.SelectDateTime = remind_status == 1 ? EVLAVAN.HR.Common.ConvertObjectData.GetDateTime(remind_time) : DateTime.Now.AddMinutes(-15);
                            // Passes the entry id to the time picker for edit mode.
                            dateTime_Schedule.ScheduleId = this._id;   // 设置为编辑模式
                        }
                        else
                        {
                            //默认提醒方式
                            ddl_remind_type.SetSelectItem(1, true);

                            // Unchecked, so the reminder picker stays disabled until the user
                            // turns reminders on.
                            cb_isRemind.Checked = false;
                            // New entries default both the entry and the reminder time to 30
                            // minutes from now, with reminders off.
                            dateTime_Remind.SelectDateTime = DateTime.Now.AddMinutes(30);   //半小时之后

                            dateTime_Schedule.SelectDateTime = DateTime.Now.AddMinutes(30);   //半小时之后
                        }

                        // Runs after the résumé list may have been replaced above, so in edit mode
                        // the panel shows the service's list.
                        SetListBoxResumes();

                        this.pnl_loading.Visible = false; //隐藏加载
                        this.pnl_main.Visible = true;   //显示主界面

                        this._isLoaded = true; //开启内容变动后变化监听
                    }));
                }
                else
                {
                    // The main panel stays hidden, so the dialog shows only the error text until
                    // it is closed.
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        // A failed status shows the service message in place of the spinner.
                        this.lb_loading.Text = job["msg"].Value<string>();
                        this.lb_loading.Visible = true;
                        this.pic_loading.Visible = false;
                    }));
                }
            }
            catch(Exception ex)
            {
                // No service message exists here, so lb_loading keeps its designer text.
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    this.lb_loading.Visible = true;
                    this.pic_loading.Visible = false;
                }));

                WebApi.Log("AddOrEidtSchedule:LoadData:" + ex.ToString());
            }
            
        }

        #endregion

        /// <summary>
        /// 绑定微信。
        /// </summary>
        private void btn_bindWX_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The binding dialog is shown modally over this form and disposed at the end of this
            // handler.
            BindingWX bindWX = new BindingWX();
            if (bindWX.ShowDialog(this) == DialogResult.OK)
            {
                ShowSuccess("绑定成功", false);
            }
            // The shared flag is checked after the dialog closes whatever its result, so the
            // prompt follows the current binding state.
            if (EVLAVAN.HR.Common.Modl.UserToken.wexin == 1)
            {
                this.base_wx.Visible = false;
            }
            else
            {
                base_wx.Visible = true;
            }

            bindWX.Dispose();
        }

        private void btn_bindWX_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering underlines the link text; a new Font is created on each enter and leave.
            btn_bindWX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        private void btn_bindWX_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the regular 12 pixel font set in the designer.
            btn_bindWX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

        }

        private void base_wx_VisibleChanged(object sender, EventArgs e)
        {
            // Places the résumé panel directly below the 32 pixel WeChat prompt when it is shown,
            // or in its place when it is hidden.
            if (base_wx.Visible)
                pnl_resumes.Location = new System.Drawing.Point(0, base_wx.Location.Y + base_wx.Height);
            else
                pnl_resumes.Location = new System.Drawing.Point(0, base_wx.Location.Y);
        }

        private void AddOrEidtSchedule_FormClosed(object sender, FormClosedEventArgs e)
        {
            //如果修改了日程类型 则需要更新新建弹窗数据
            if (_isEditType)
            {
                // Reports OK even after a cancel when types changed, so the caller refreshes its
                // type data.
                this.DialogResult = DialogResult.OK;
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components such as dSkinPen1, so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkinPanel pnl_base;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_content;
        private DSkinLabel dSkinLabel2;
        private DSkinBaseControl dSkinBaseControl1;
        private DSkinLabel dSkinLabel1;
        /// <summary>
        /// Holds btn_ok, btn_cancel and lb_msg; hidden in details view until SetToEdit shows it.
        /// </summary>
        private DSkinPanel pnl_Bottom;
        private DSkinLabel lb_msg;
        private SmButton btn_cancel;
        private SmButton btn_ok;
        /// <summary>
        /// Covers the form while LoadData runs, with pic_loading as the spinner and lb_loading for
        /// errors.
        /// </summary>
        private DSkinPanel pnl_loading;
        private DSkinLabel lb_loading;
        private DSkinPictureBox pic_loading;
        /// <summary>
        /// Type drop-down with a default item and a manage button; ddl_Type_Load adds the inline
        /// editor.
        /// </summary>
        private SmDuiDropDownList ddl_Type;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_details;
        private DSkinBaseControl dSkinBaseControl2;
        private DSkinPen dSkinPen1;
        private DSkinBaseControl dSkinBaseControl3;
        /// <summary>
        /// Entry time picker; its designer value is a DateTime of zero ticks until LoadData sets a
        /// real time.
        /// </summary>
        private ucDuiDropDowDateTimePicker1 dateTime_Schedule;
        /// <summary>
        /// Reminder method drop-down with no default item; LoadData selects item 1 for new entries.
        /// </summary>
        private SmDuiDropDownList ddl_remind_type;
        /// <summary>
        /// Binding prompt, 32 pixels high, docked to the top of pnl_Setting and hidden in the
        /// designer.
        /// </summary>
        private DSkinBaseControl base_wx;
        private DuiLabel duiLabel1;
        private DuiLabel btn_bindWX;
        private DSkinNewPanel pnl_Setting;
        private DuiLabel duiLabel2;
        private DSkinBaseControl dSkinBaseControl6;
        private DuiLabel duiLabel3;
        /// <summary>
        /// Reminder time picker; disabled in the designer and enabled only while cb_isRemind is
        /// checked.
        /// </summary>
        private ucDuiDropDowSchedule dateTime_Remind;
        private SmDuiToggleButton cb_isRemind;
        /// <summary>
        /// Résumé panel; base_wx_VisibleChanged moves it and listBox_resumes_SizeChanged resizes
        /// it.
        /// </summary>
        private DSkinNewPanel pnl_resumes;
        private DSkinLabel dSkinLabel3;
        private SmListBox listBox_resumes;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnl_base starts 40 pixels below the top and holds pnl_main and pnl_loading, both filling
        /// it. Inside pnl_main, pnl_content sits above the 70 pixel pnl_Bottom. The docked rows of
        /// pnl_Setting end up at y 0, 56 and 92, and pnl_resumes starts at y 92, the same place as
        /// base_wx. Details text is limited to 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEidtSchedule));
            this.dSkinPen1 = new DSkinPen(this.components);
            this.pnl_base = new DSkinPanel();
            this.pnl_main = new DSkinPanel();
            this.pnl_content = new DSkinPanel();
            this.pnl_Setting = new DSkinNewPanel();
            this.pnl_resumes = new DSkinNewPanel();
            this.listBox_resumes = new SmListBox();
            this.dSkinLabel3 = new DSkinLabel();
            this.base_wx = new DSkinBaseControl();
            this.duiLabel1 = new DuiLabel();
            this.btn_bindWX = new DuiLabel();
            this.dSkinBaseControl6 = new DSkinBaseControl();
            this.duiLabel3 = new DuiLabel();
            this.dateTime_Remind = new ucDuiDropDowSchedule();
            this.cb_isRemind = new SmDuiToggleButton();
            this.dSkinBaseControl3 = new DSkinBaseControl();
            this.dateTime_Schedule = new ucDuiDropDowDateTimePicker1();
            this.ddl_remind_type = new SmDuiDropDownList();
            this.duiLabel2 = new DuiLabel();
            this.dSkinBaseControl2 = new DSkinBaseControl();
            this.txt_details = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel2 = new DSkinLabel();
            this.dSkinBaseControl1 = new DSkinBaseControl();
            this.ddl_Type = new SmDuiDropDownList();
            this.dSkinLabel1 = new DSkinLabel();
            this.pnl_Bottom = new DSkinPanel();
            this.lb_msg = new DSkinLabel();
            this.btn_cancel = new SmButton();
            this.btn_ok = new SmButton();
            this.pnl_loading = new DSkinPanel();
            this.lb_loading = new DSkinLabel();
            this.pic_loading = new DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_Setting.SuspendLayout();
            this.pnl_resumes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_resumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_Remind.InnerListBox)).BeginInit();
            this.dateTime_Remind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_Schedule.InnerListBox)).BeginInit();
            this.dateTime_Schedule.SuspendLayout();
            this.ddl_remind_type.SuspendLayout();
            this.ddl_Type.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.Color = Color.FromArgb(232, 232, 232);
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[] { 5F, 5F };
            this.dSkinPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_base.BackColor = Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new Size(560, 510);
            this.pnl_base.TabIndex = 3;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = DockStyle.Fill;
            this.pnl_main.Location = new Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new Size(560, 510);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_Setting);
            this.pnl_content.Controls.Add(this.dSkinBaseControl2);
            this.pnl_content.Controls.Add(this.txt_details);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.dSkinBaseControl1);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Dock = DockStyle.Fill;
            this.pnl_content.Location = new Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new Size(560, 440);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // pnl_Setting
            // 
            this.pnl_Setting.BackColor = Color.Transparent;
            this.pnl_Setting.Controls.Add(this.pnl_resumes);
            this.pnl_Setting.Controls.Add(this.base_wx);
            this.pnl_Setting.Controls.Add(this.dSkinBaseControl6);
            this.pnl_Setting.Controls.Add(this.dSkinBaseControl3);
            this.pnl_Setting.Location = new Point(0, 220);
            this.pnl_Setting.Name = "pnl_Setting";
            this.pnl_Setting.Size = new Size(560, 220);
            this.pnl_Setting.TabIndex = 17;
            this.pnl_Setting.Text = "dSkinNewPanel1";
            // 
            // pnl_resumes
            // 
            this.pnl_resumes.BackColor = Color.Transparent;
            this.pnl_resumes.Controls.Add(this.listBox_resumes);
            this.pnl_resumes.Controls.Add(this.dSkinLabel3);
            this.pnl_resumes.Location = new Point(0, 92);
            this.pnl_resumes.Name = "pnl_resumes";
            this.pnl_resumes.Size = new Size(560, 90);
            this.pnl_resumes.TabIndex = 18;
            this.pnl_resumes.Text = "dSkinPanel1";
            this.pnl_resumes.Visible = false;
            // 
            // listBox_resumes
            // 
            this.listBox_resumes.BackColor = Color.Transparent;
            this.listBox_resumes.IsAutoHeight = true;
            this.listBox_resumes.ItemSize = new Size(84, 30);
            this.listBox_resumes.Location = new Point(117, 16);
            this.listBox_resumes.Name = "listBox_resumes";
            this.listBox_resumes.ScrollBarWidth = 8;
            this.listBox_resumes.ShowCount = 9;
            this.listBox_resumes.ShowScrollBar = false;
            this.listBox_resumes.Size = new Size(436, 65);
            this.listBox_resumes.TabIndex = 8;
            this.listBox_resumes.Ulmul = true;
            this.listBox_resumes.Value = 0D;
            this.listBox_resumes.ItemRemoved += new EventHandler<DuiControlEventArgs>(this.listBox_resumes_ItemRemoved);
            this.listBox_resumes.SizeChanged += new EventHandler(this.listBox_resumes_SizeChanged);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new Point(32, 11);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(63, 21);
            this.dSkinLabel3.TabIndex = 7;
            this.dSkinLabel3.Text = "关联简历";
            // 
            // base_wx
            // 
            this.base_wx.Dock = DockStyle.Top;
            this.base_wx.DUIControls.Add(this.duiLabel1);
            this.base_wx.DUIControls.Add(this.btn_bindWX);
            this.base_wx.Location = new Point(0, 92);
            this.base_wx.Name = "base_wx";
            this.base_wx.Size = new Size(560, 32);
            this.base_wx.TabIndex = 16;
            this.base_wx.Text = "dSkinBaseControl6";
            this.base_wx.Visible = false;
            this.base_wx.VisibleChanged += new EventHandler(this.base_wx_VisibleChanged);
            // 
            // duiLabel1
            // 
            this.duiLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = Color.FromArgb(248, 75, 52);
            this.duiLabel1.Location = new Point(117, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new Size(262, 33);
            this.duiLabel1.Text = "您还未绑定微信，绑定后可通过微信接收日程提醒";
            // 
            // btn_bindWX
            // 
            this.btn_bindWX.AutoSize = true;
            this.btn_bindWX.Cursor = Cursors.Hand;
            this.btn_bindWX.DesignModeCanResize = false;
            this.btn_bindWX.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_bindWX.ForeColor = Color.FromArgb(76, 137, 251);
            this.btn_bindWX.Location = new Point(376, 16);
            this.btn_bindWX.Name = "btn_bindWX";
            this.btn_bindWX.Size = new Size(54, 18);
            this.btn_bindWX.Text = "立即绑定";
            this.btn_bindWX.MouseEnter += new EventHandler<MouseEventArgs>(this.btn_bindWX_MouseEnter);
            this.btn_bindWX.MouseLeave += new EventHandler(this.btn_bindWX_MouseLeave);
            this.btn_bindWX.MouseClick += new EventHandler<DuiMouseEventArgs>(this.btn_bindWX_MouseClick);
            // 
            // dSkinBaseControl6
            // 
            this.dSkinBaseControl6.Dock = DockStyle.Top;
            this.dSkinBaseControl6.DUIControls.Add(this.duiLabel3);
            this.dSkinBaseControl6.DUIControls.Add(this.dateTime_Remind);
            this.dSkinBaseControl6.DUIControls.Add(this.cb_isRemind);
            this.dSkinBaseControl6.Location = new Point(0, 56);
            this.dSkinBaseControl6.Margin = new Padding(0, 30, 0, 0);
            this.dSkinBaseControl6.Name = "dSkinBaseControl6";
            this.dSkinBaseControl6.Size = new Size(560, 36);
            this.dSkinBaseControl6.TabIndex = 17;
            this.dSkinBaseControl6.Text = "dSkinBaseControl6";
            // 
            // duiLabel3
            // 
            this.duiLabel3.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new Point(32, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new Size(63, 26);
            this.duiLabel3.Text = "提醒时间";
            this.duiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dateTime_Remind
            // 
            this.dateTime_Remind.BackColor = Color.FromArgb(244, 244, 244);
            this.dateTime_Remind.BaseColor = Color.FromArgb(244, 244, 244);
            this.dateTime_Remind.ButtonBorderColor = Color.FromArgb(232, 232, 232);
            this.dateTime_Remind.Cursor = Cursors.Hand;
            this.dateTime_Remind.DateTimeFormat = "yyyy-MM-dd HH:mm";
            this.dateTime_Remind.DefaultText = "选择提醒时间";
            this.dateTime_Remind.DisableIcon = Properties.Resources.pic_clock_dis;
            this.dateTime_Remind.DisplayMember = null;
            this.dateTime_Remind.Enabled = false;
            this.dateTime_Remind.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dateTime_Remind.ForeColor = Color.FromArgb(187, 187, 187);
            this.dateTime_Remind.HoverColor = Color.Empty;
            this.dateTime_Remind.HoverIcon = Properties.Resources.pic_clock_hov;
            this.dateTime_Remind.HoverText = Color.FromArgb(76, 137, 251);
            this.dateTime_Remind.ImageAlign = ContentAlignment.MiddleLeft;
            this.dateTime_Remind.InnerListBox.BackColor = Color.Transparent;
            this.dateTime_Remind.InnerListBox.Borders.AllColor = Color.Silver;
            this.dateTime_Remind.InnerListBox.Borders.BottomColor = Color.Silver;
            this.dateTime_Remind.InnerListBox.Borders.LeftColor = Color.Silver;
            this.dateTime_Remind.InnerListBox.Borders.RightColor = Color.Silver;
            this.dateTime_Remind.InnerListBox.Borders.TopColor = Color.Silver;
            this.dateTime_Remind.InnerListBox.Location = new Point(0, 0);
            this.dateTime_Remind.InnerListBox.Name = "";
            this.dateTime_Remind.InnerListBox.ScrollBarWidth = 12;
            this.dateTime_Remind.InnerListBox.TabIndex = 0;
            this.dateTime_Remind.InnerListBox.Value = 0D;
            this.dateTime_Remind.IsShowDateTime = true;
            this.dateTime_Remind.IsShowPbImg = true;
            this.dateTime_Remind.IsShowShortTime = true;
            this.dateTime_Remind.IsShowWeek = true;
            this.dateTime_Remind.Location = new Point(117, 0);
            this.dateTime_Remind.Name = "dateTime_Remind";
            this.dateTime_Remind.NormalIcon = Properties.Resources.pic_clock_nor;
            this.dateTime_Remind.PressColor = Color.White;
            this.dateTime_Remind.Radius = 4;
            this.dateTime_Remind.SelectDateTime = new DateTime(2019, 7, 10, 11, 21, 32, 0);
            this.dateTime_Remind.ShowArrow = false;
            this.dateTime_Remind.Size = new Size(180, 26);
            this.dateTime_Remind.Text = "2019-07-10 11:21 星期三";
            this.dateTime_Remind.TextInnerPadding = new Padding(26, 0, 0, 0);
            this.dateTime_Remind.ToolStripDropDown.BackColor = Color.DarkOrange;
            this.dateTime_Remind.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            this.dateTime_Remind.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.dateTime_Remind.ToolStripDropDown.MinimumSize = new Size(0, 0);
            this.dateTime_Remind.ToolStripDropDown.Name = "";
            this.dateTime_Remind.ToolStripDropDown.Padding = new Padding(0);
            this.dateTime_Remind.ToolStripDropDown.Resizable = false;
            this.dateTime_Remind.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.dateTime_Remind.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.dateTime_Remind.ToolStripDropDown.Size = new Size(0, 0);
            this.dateTime_Remind.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.dateTime_Remind.ValueMember = null;
            this.dateTime_Remind.SelectTimeClick += new EVLAVAN.HR.Controls.Common.SelectTimeEventHandler(this.dateTime_Remind_SelectTimeClick);
            // 
            // cb_isRemind
            // 
            this.cb_isRemind.BaseColor = Color.Transparent;
            this.cb_isRemind.Checked = false;
            this.cb_isRemind.CheckedHover = ((Image)(resources.GetObject("cb_isRemind.CheckedHover")));
            this.cb_isRemind.CheckedNormal = ((Image)(resources.GetObject("cb_isRemind.CheckedNormal")));
            this.cb_isRemind.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cb_isRemind.HoverColor = Color.Empty;
            this.cb_isRemind.HoverImage = ((Image)(resources.GetObject("cb_isRemind.HoverImage")));
            this.cb_isRemind.Location = new Point(315, 5);
            this.cb_isRemind.Name = "cb_isRemind";
            this.cb_isRemind.NormalImage = ((Image)(resources.GetObject("cb_isRemind.NormalImage")));
            this.cb_isRemind.PressColor = Color.Empty;
            this.cb_isRemind.PressedImage = ((Image)(resources.GetObject("cb_isRemind.PressedImage")));
            this.cb_isRemind.Radius = 0;
            this.cb_isRemind.ShowBorder = false;
            this.cb_isRemind.ShowButtonBorder = false;
            this.cb_isRemind.Size = new Size(32, 16);
            this.cb_isRemind.TextAlign = ContentAlignment.MiddleCenter;
            this.cb_isRemind.UncheckedHover = ((Image)(resources.GetObject("cb_isRemind.UncheckedHover")));
            this.cb_isRemind.UncheckedNormal = ((Image)(resources.GetObject("cb_isRemind.UncheckedNormal")));
            this.cb_isRemind.CheckedChanged += new EventHandler(this.cb_isRemind_CheckedChanged);
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Dock = DockStyle.Top;
            this.dSkinBaseControl3.DUIControls.Add(this.dateTime_Schedule);
            this.dSkinBaseControl3.DUIControls.Add(this.ddl_remind_type);
            this.dSkinBaseControl3.DUIControls.Add(this.duiLabel2);
            this.dSkinBaseControl3.Location = new Point(0, 0);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new Size(560, 56);
            this.dSkinBaseControl3.TabIndex = 10;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // dateTime_Schedule
            // 
            this.dateTime_Schedule.BackColor = Color.White;
            this.dateTime_Schedule.ButtonBorderColor = Color.FromArgb(232, 232, 232);
            this.dateTime_Schedule.ColorType = 103;
            this.dateTime_Schedule.Cursor = Cursors.Hand;
            this.dateTime_Schedule.DateTimeFormat = "yyyy-MM-dd HH:mm";
            this.dateTime_Schedule.DefaultText = "选择时间";
            this.dateTime_Schedule.DisableIcon = Properties.Resources.时间nor;
            this.dateTime_Schedule.DisplayMember = null;
            this.dateTime_Schedule.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dateTime_Schedule.ForeColor = Color.FromArgb(51, 51, 51);
            this.dateTime_Schedule.HoverColor = Color.Empty;
            this.dateTime_Schedule.HoverIcon = Properties.Resources.时间hov;
            this.dateTime_Schedule.HoverText = Color.FromArgb(76, 137, 251);
            this.dateTime_Schedule.ImageAlign = ContentAlignment.MiddleLeft;
            this.dateTime_Schedule.InnerListBox.BackColor = Color.Transparent;
            this.dateTime_Schedule.InnerListBox.Borders.AllColor = Color.Silver;
            this.dateTime_Schedule.InnerListBox.Borders.BottomColor = Color.Silver;
            this.dateTime_Schedule.InnerListBox.Borders.LeftColor = Color.Silver;
            this.dateTime_Schedule.InnerListBox.Borders.RightColor = Color.Silver;
            this.dateTime_Schedule.InnerListBox.Borders.TopColor = Color.Silver;
            this.dateTime_Schedule.InnerListBox.Location = new Point(0, 0);
            this.dateTime_Schedule.InnerListBox.Name = "";
            this.dateTime_Schedule.InnerListBox.ScrollBarWidth = 12;
            this.dateTime_Schedule.InnerListBox.TabIndex = 0;
            this.dateTime_Schedule.InnerListBox.Value = 0D;
            this.dateTime_Schedule.IsShowDateTime = true;
            this.dateTime_Schedule.IsShowPbImg = true;
            this.dateTime_Schedule.IsShowSchedule = true;
            this.dateTime_Schedule.IsShowShortTime = true;
            this.dateTime_Schedule.IsShowWeek = true;
            this.dateTime_Schedule.Location = new Point(117, 0);
            this.dateTime_Schedule.Name = "dateTime_Schedule";
            this.dateTime_Schedule.NormalIcon = Properties.Resources.时间nor;
            this.dateTime_Schedule.PressColor = Color.White;
            this.dateTime_Schedule.Radius = 4;
            this.dateTime_Schedule.ScheduleId = 0;
            this.dateTime_Schedule.SelectDateTime = new DateTime(0L);
            this.dateTime_Schedule.ShowArrow = false;
            this.dateTime_Schedule.Size = new Size(180, 26);
            this.dateTime_Schedule.Text = "选择时间";
            this.dateTime_Schedule.TextInnerPadding = new Padding(26, 0, 0, 0);
            this.dateTime_Schedule.ToolStripDropDown.BackColor = Color.White;
            this.dateTime_Schedule.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            this.dateTime_Schedule.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.dateTime_Schedule.ToolStripDropDown.MinimumSize = new Size(0, 0);
            this.dateTime_Schedule.ToolStripDropDown.Name = "";
            this.dateTime_Schedule.ToolStripDropDown.Padding = new Padding(0);
            this.dateTime_Schedule.ToolStripDropDown.Resizable = false;
            this.dateTime_Schedule.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.dateTime_Schedule.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.dateTime_Schedule.ToolStripDropDown.Size = new Size(0, 0);
            this.dateTime_Schedule.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.dateTime_Schedule.ValueMember = null;
            this.dateTime_Schedule.SelectTimeClick += new EVLAVAN.HR.Controls.Common.SelectTimeEventHandler(this.dateTime_Schedule_SelectTimeClick);
            // 
            // ddl_remind_type
            // 
            this.ddl_remind_type.AutoSize = false;
            this.ddl_remind_type.BackColor = Color.White;
            this.ddl_remind_type.Cursor = Cursors.Hand;
            this.ddl_remind_type.DataMember = "name";
            this.ddl_remind_type.DefaultText = "请选择";
            this.ddl_remind_type.DisBackColor = Color.FromArgb(244, 244, 244);
            this.ddl_remind_type.DisBorderColor = Color.FromArgb(232, 232, 232);
            this.ddl_remind_type.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ddl_remind_type.ForeColor = Color.FromArgb(51, 51, 51);
            this.ddl_remind_type.HovBorderColor = Color.FromArgb(76, 137, 251);
            this.ddl_remind_type.IconHov = Properties.Resources.提醒重复设置hov;
            this.ddl_remind_type.IconNor = Properties.Resources.提醒重复设置;
            this.ddl_remind_type.IsInsertDefaultItem = false;
            this.ddl_remind_type.IsShowIcon = true;
            this.ddl_remind_type.Location = new Point(307, 0);
            this.ddl_remind_type.Name = "ddl_remind_type";
            this.ddl_remind_type.NorBorderColor = Color.FromArgb(217, 217, 217);
            this.ddl_remind_type.SearchText = "";
            this.ddl_remind_type.ShowButton = false;
            this.ddl_remind_type.ShowSearch = false;
            this.ddl_remind_type.Size = new Size(180, 26);
            this.ddl_remind_type.TextInnerPadding = new Padding(5, 0, 0, 0);
            this.ddl_remind_type.SelectChange += new EventHandler<DropDownListSelectChangeEventArgs>(this.ddl_remind_type_SelectChange);
            // 
            // duiLabel2
            // 
            this.duiLabel2.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel2.Location = new Point(32, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new Size(63, 26);
            this.duiLabel2.Text = "日程时间";
            this.duiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.BottomPen = this.dSkinPen1;
            this.dSkinBaseControl2.Location = new Point(28, 200);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new Size(503, 1);
            this.dSkinBaseControl2.TabIndex = 8;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // txt_details
            // 
            this.txt_details.BitmapCache = false;
            this.txt_details.ClearButtonHover = null;
            this.txt_details.ClearButtonNor = null;
            this.txt_details.ClearButtonWith = 30;
            this.txt_details.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_details.DuiBackgroundRender.Radius = 4;
            this.txt_details.DuiBackgroundRender.RenderBorders = true;
            this.txt_details.Icon = null;
            this.txt_details.IconDock = DockStyle.None;
            this.txt_details.IconHover = null;
            this.txt_details.IconWidth = 0;
            this.txt_details.IsShowClear = false;
            this.txt_details.IsShowSplitters = false;
            this.txt_details.IsShowWordsCount = true;
            this.txt_details.Location = new Point(117, 70);
            this.txt_details.MaxLength = 100;
            this.txt_details.Multiline = true;
            this.txt_details.Name = "txt_details";
            this.txt_details.RightBottom = ((Image)(resources.GetObject("txt_details.RightBottom")));
            this.txt_details.Size = new Size(415, 105);
            this.txt_details.SplittersColor = Color.Empty;
            this.txt_details.SplittersHeight = 12;
            this.txt_details.TabIndex = 7;
            this.txt_details.TextAlign = HorizontalAlignment.Left;
            this.txt_details.TextPadding = new Padding(10, 5, 5, 5);
            this.txt_details.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_details.WaterFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_details.WaterText = "请输入日程内容";
            this.txt_details.TextChanged += new EventHandler(this.txt_details_TextChanged);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new Point(32, 74);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(63, 21);
            this.dSkinLabel2.TabIndex = 6;
            this.dSkinLabel2.Text = "日程内容";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_Type);
            this.dSkinBaseControl1.Location = new Point(117, 24);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new Size(415, 26);
            this.dSkinBaseControl1.TabIndex = 5;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ddl_Type
            // 
            this.ddl_Type.AutoSize = false;
            this.ddl_Type.BackColor = Color.White;
            this.ddl_Type.ButtonText = "管理自定义日程";
            this.ddl_Type.Cursor = Cursors.Hand;
            this.ddl_Type.DefaultText = "请选择日程类型";
            this.ddl_Type.DesignModeCanMove = false;
            this.ddl_Type.DesignModeCanResize = false;
            this.ddl_Type.DisBackColor = Color.FromArgb(244, 244, 244);
            this.ddl_Type.DisBorderColor = Color.FromArgb(232, 232, 232);
            this.ddl_Type.Dock = DockStyle.Fill;
            this.ddl_Type.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ddl_Type.ForeColor = Color.FromArgb(51, 51, 51);
            this.ddl_Type.HovBorderColor = Color.FromArgb(76, 137, 251);
            this.ddl_Type.IconHov = null;
            this.ddl_Type.IconNor = Properties.Resources._ic_move3;
            this.ddl_Type.IsInsertDefaultItem = true;
            this.ddl_Type.Location = new Point(0, 0);
            this.ddl_Type.Name = "ddl_Type";
            this.ddl_Type.NorBorderColor = Color.FromArgb(217, 217, 217);
            this.ddl_Type.SearchText = "";
            this.ddl_Type.ShowButton = true;
            this.ddl_Type.ShowSearch = false;
            this.ddl_Type.Size = new Size(415, 26);
            this.ddl_Type.SelectChange += new EventHandler<DropDownListSelectChangeEventArgs>(this.ddl_Type_SelectChange);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new Point(32, 27);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(63, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "日程类型";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = Color.White;
            this.pnl_Bottom.Borders.TopColor = Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = DockStyle.Bottom;
            this.pnl_Bottom.Location = new Point(0, 440);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dSkinPanel3";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new Point(30, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(500, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = Color.Empty;
            this.btn_cancel.BaseColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.DialogResult = DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = Color.Empty;
            this.btn_cancel.HoverColor = Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new Point(191, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new Size(80, 32);
            this.btn_cancel.TabIndex = 148;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_ok.BaseColorDis = Color.Empty;
            this.btn_ok.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_ok.ButtonBorderColorDis = Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_ok.Cursor = Cursors.Hand;
            this.btn_ok.DialogResult = DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = Color.Empty;
            this.btn_ok.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverTextColor = Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new Point(290, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "添加";
            this.btn_ok.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = DockStyle.Fill;
            this.pnl_loading.Location = new Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new Size(560, 510);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel2";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new Point(80, 245);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new Size(400, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "数据加载失败，请稍后重试";
            this.lb_loading.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = Properties.Resources.loading_85;
            this.pic_loading.Images = new Image[] { Properties.Resources.loading_85 };
            this.pic_loading.Location = new Point(236, 215);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // AddOrEidtSchedule
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 550);
            this.CloseBox.HoverImage = ((Image)(resources.GetObject("AddOrEidtSchedule.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((Image)(resources.GetObject("AddOrEidtSchedule.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((Image)(resources.GetObject("AddOrEidtSchedule.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((Image)(resources.GetObject("AddOrEidtSchedule.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "AddOrEidtSchedule";
            this.NormalBox.HoverImage = ((Image)(resources.GetObject("AddOrEidtSchedule.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((Image)(resources.GetObject("AddOrEidtSchedule.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Text = "新建日程";
            this.FormClosed += new FormClosedEventHandler(this.AddOrEidtSchedule_FormClosed);
            this.Load += new EventHandler(this.AddOrEidtSchedule_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_Setting.ResumeLayout(false);
            this.pnl_resumes.ResumeLayout(false);
            this.pnl_resumes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_resumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_Remind.InnerListBox)).EndInit();
            this.dateTime_Remind.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_Schedule.InnerListBox)).EndInit();
            this.dateTime_Schedule.ResumeLayout();
            this.ddl_remind_type.ResumeLayout();
            this.ddl_Type.ResumeLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
