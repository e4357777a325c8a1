/*
 * Builds the interview form's company, round and interviewer pickers, loads interview data and
 * drives a hover help bubble. Worker threads started by InitInterview, InitTurns and
 * ThreadBindData fetch data and hand the UI work to the form thread with Invoke or BeginInvoke.
 * Each picker handler writes its choice into the InterviewInfoModel behind a gridList_resume row
 * and into that row's cell 5 (round name) or cell 6 (interviewer names), so the model and the grid
 * text are set together. GetInterviewInfoModel fills the shared template list fields, and
 * DataBindSecondStetp must run after it to hand those lists to the template controls. The help
 * icon from SetDoubt creates tooltip labels whose Tag string, "DesignCreate" or "DesignRemove",
 * decides whether a check 300 ms later removes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using System.Dynamic;
using Newtonsoft.Json.Linq;
using System.Threading;
using DSkin.Controls;
using DSkin.DirectUI;
using System.Web;
using Newtonsoft.Json;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Controls.DirectUI;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmInterview : FrmBaseForm
    {
        /// <summary>
        /// 新增公司
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucCompanyDropDown_my_AddCompanyClick()
        {
            // The dialog supplies the new company through eCompany, and only an OK result appends
            // it. DataBindSecondStetp gave ucCustomCompanyTemplate_my this same list object, so
            // calling BindData again shows the addition, as long as GetInterviewInfoModel has not
            // replaced the field since.
            try
            {
                EditCompanyForm frmCompany = new EditCompanyForm();

                if (frmCompany.ShowDialog(this) == DialogResult.OK)
                {
                    list_EmailCompany.Add(frmCompany.eCompany);//添加新的邮件公司模板

                    this.ucCustomCompanyTemplate_my.BindData();
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here whatever the dialog result was.
                frmCompany.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview ucCompanyDropDown_my_AddCompanyClick Exception:" + ex);
            }
        }

        /// <summary>
        /// 轮次选择—选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dropDownList_Turns_DropDownListSelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
                // Only selection events are handled; a deselect event returns at once and leaves
                // the popup open.
                if (!e.IsSelect)
                    return;

                DSkinGridListRow gridListRow = gridList_resume.SelectedItem;
                if (gridListRow != null)
                {
                    InterviewInfoModel modelData = gridListRow.RowData as InterviewInfoModel;
                    if (modelData != null)
                    {
                        // These defaults are written when SelectObj is null, which clears the
                        // row's round. An id of 0 is also the value SetTurnName skips, because it
                        // only looks up turns_id greater than 0.
                        string selectText = string.Empty;
                        int selectValue = 0;

                        if (e.SelectObj != null)
                        {
                            TurnsBaseModel turnsBaseModel = e.SelectObj as TurnsBaseModel;

                            selectText = turnsBaseModel.name;
                            selectValue = turnsBaseModel.id;
                        }

                        modelData.turns = selectText;
                        modelData.turns_id = selectValue;

                        // Cell 5 is the round column, the same index that SetTurnName and
                        // ddl_Turns_SelectAfter write to. The model and the cell are updated
                        // separately.
                        gridListRow.Cells[5].Value = selectText;
                    }

                    gridList_resume.SelectedItem = gridListRow;
                }

                // The popup closes whether or not a row was selected, so a selection with no
                // current row still dismisses it.
                ClosePopup();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview dropDownList_Turns_DropDownListSelectChange Exception:" + ex);
            }
        }        
        
        /// <summary>
        /// 选择评估官/面试官
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="selectItems"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucInterviewDropDownList_SelectChange(object sender, List<CollaboratorModel> selectItems)
        {
            try
            {
                // Only the selected row receives the interviewers here.
                // ucInterviewerDropDown_My_SelectChange, by contrast, applies a selection to every
                // row.
                DSkinGridListRow gridListRow = gridList_resume.SelectedItem;
                if (gridListRow != null)
                {
                    // Names and ids are joined in the same order, so the positions line up. For
                    // example, collaborators A (Gid g1) and B (Gid g2) give cname "A,B" and cid
                    // "g1,g2". A null or empty selection clears both to "".
                    string selectText = "";
                    string selectValue = string.Empty;
                    if (selectItems != null && selectItems.Count > 0)
                    {
                        selectText = string.Join(",", selectItems.Select(item => item.Cname));
                        selectValue = string.Join(",", selectItems.Select(item => item.Gid));
                    }

                    InterviewInfoModel modelData = gridListRow.RowData as InterviewInfoModel;
                    if (modelData != null)
                    {
                        modelData.cname = selectText;
                        modelData.cid = selectValue;
                    }

                    // Cell 6 is the interviewer column. It is written even when RowData is not an
                    // InterviewInfoModel.
                    gridListRow.Cells[6].Value = selectText;

                    gridList_resume.SelectedItem = gridListRow;

                    // After the row is assigned, IsCheck is cleared on every account in
                    // ucInterviewerDropDown_my's data source, so no account stays ticked there.
                    if (this.ucInterviewerDropDown_my.List_DataSource != null && this.ucInterviewerDropDown_my.List_DataSource.Count > 0)
                    {
                        foreach (var item in this.ucInterviewerDropDown_my.List_DataSource)
                        {
                            item.IsCheck = false;
                        }
                    }
                }               
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview ucInterviewDropDownList_SelectChange Exception:" + ex);
            }
        }

        /// <summary>
        /// 暂无状态
        /// </summary>
        /// <param name="cbk"></param>
        /// <param name="isEnable"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetcbkEnable(DSkinCheckBox cbk, bool isEnable)
        {
            // The unchecked image switches between the normal and the disabled picture to match
            // Enabled. The checked image is left as it is.
            cbk.Enabled = isEnable;
            cbk.UncheckedNormal = isEnable ? Properties.Resources.pic_checkBox_nor : Properties.Resources.pic_checkBox_dis;
        }

        /// <summary>
        /// 显示 添加短信模板  提示
        /// </summary>
        /// <param name="enumSteps"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowPanl(EnumSteps enumSteps)
        {
            try
            {
                // Invoke throws InvalidOperationException when the handle does not exist yet, so
                // the request is dropped until the form's handle has been created.
                if (this.IsHandleCreated == false)
                {
                    return;
                }
                // Marshals to the UI thread because this may be called from a worker thread.
                this.Invoke((MethodInvoker)delegate
                {
                    // EnumSteps.Second shows pnl_content_2; every other value shows pnl_content_1.
                    // Exactly one of the two panels stays visible.
                    if (enumSteps == EnumSteps.Second)
                    {
                        pnl_content_1.Visible = false;
                        pnl_content_2.Visible = true;
                    }
                    else
                    {
                        pnl_content_2.Visible = false;
                        pnl_content_1.Visible = true;
                    }
                });
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview ucInterviewDropDownList_SelectChange Exception:" + ex);
            }
        }

        #region  面试官加载

        /// <summary>
        /// 加载OA
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitInterview()
        {
            // The account list loads on a background thread, so the form stays responsive and the
            // thread does not keep the process alive at exit. LoadInitInterview rebinds the
            // controls when it finishes.
            Thread instance = new Thread(LoadInitInterview);
            instance.IsBackground = true;
            instance.Name = "LoadInitInterview";
            instance.Start();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadInitInterview()
        {
            try
            {
                // This empty list is replaced at once by the query result. If the query or a later
                // step throws, the catch logs the error and none of the controls below are
                // rebound.
                List<CollaboratorModel> list_Data = new List<CollaboratorModel>();

                // 读取系统账号
                list_Data = CollaboratorManage.GetInstance().Query("");

                #region 默认选中本人账户

                #region 根据设置判断是否选中

                // An account is checked only when dui_lb_text shows its own tag (the tag's model
                // has the account's id), so a reload keeps the interviewers already picked.
                foreach (var item in list_Data)
                {
                    // Find runs the predicate over dui_lb_text's child controls. With n accounts
                    // and m tags, up to n×m predicate calls are made.
                    DuiLabel lb = this.dui_lb_text.Controls.Find(p =>
                    {
                        if (p.Tag is CollaboratorModel && ((CollaboratorModel)p.Tag).id == item.id)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }) as DuiLabel;

                    item.IsCheck = lb == null ? false : true;
                }

                #endregion

                #endregion

                // The dropdown's List_DataSource and the email template's userList receive this
                // same list object, so IsCheck changes made through the dropdown's source are seen
                // through userList too.
                this.ucInterviewerDropDown_my.List_DataSource = list_Data;
                this.ucInterviewerDropDown_my.DataBind();//绑定数据源,选择账户备用
                this.ucInterviewContextMenuStrip_my.BindData(list_Data);//右键菜单模板信息

                this.ucCustomEmailTemplate_my.userList = list_Data;
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview InitInterview Exception:" + ex);
            }
        }
        #endregion

        #region 轮次选择 轮次加载   邮件一键邀约轮次
        /// <summary>
        /// 新增轮次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ddl_Turns_ClickButton(object sender, EventArgs e)
        {
            try
            {
                // The dialog adds a round. On OK the round list is fetched again, the previous
                // selection is restored by id and the row names are refreshed.
                FrmAddTurns_new frmAddTurns = new FrmAddTurns_new();
                if (frmAddTurns.ShowDialog(this) == DialogResult.OK)
                {
                    // GetTurnList calls the web API on this thread but posts the rebinding of
                    // ddl_Turns with BeginInvoke. The new items are therefore bound only after
                    // this handler returns.
                    GetTurnList();

                    //轮次选中默认值
                    TurnsBaseModel mylog = ddl_Turns.GetSelectObj<TurnsBaseModel>();
                    if (mylog != null)
                    {
                        // The round that was selected before is reselected by matching its id
                        // field. With nothing selected, the selection is cleared instead.
                        ddl_Turns.SetSelectItemByField<TurnsBaseModel>("Id", mylog.id, false);
                    }
                    else
                    {
                        ddl_Turns.ClearSelect(false);
                    }

                    //重绑邮件一键邀约轮次
                    SetTurnName();
                }
                frmAddTurns.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview_JYL ddl_Turns_ClickButton Exception:" + ex);
            }
        }
        /// <summary>
        /// 重新绑定邮件一键邀约的轮次状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetTurnName()
        {
            // Round names are looked up in dropDownList_Turns' data source. Rows with turns_id of
            // 0 or less are skipped, and rows whose id is not found keep their old name.
            var turnsData = dropDownList_Turns.DataSource as List<TurnsBaseModel>;
            foreach (DSkinGridListRow item in gridList_resume.Rows)
            {
                var selectItem = item.RowData as InterviewInfoModel;
                // Example: a row with turns_id 3 and a list entry {id 3, name "Final"} gets turns
                // and cell 5 set to "Final".
                if (selectItem.turns_id > 0)
                {
                    var turnsModel = turnsData.Find(p => { return p.id == selectItem.turns_id; });
                    if (turnsModel != null)
                    {
                        selectItem.turns = turnsModel.name;

                        item.Cells[5].Value = turnsModel.name;
                    }
                }
            }
        }
        /// <summary>
        /// 轮次选择-点击'+'
        /// </summary>
        /// <param name="sendre"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dropDownList_Turns_ClickButton(object sendre, EventArgs e)
        {
            try
            {
                // Same flow as ddl_Turns_ClickButton, except that ddl_Turns' previous selection is
                // not restored.
                FrmAddTurns_new frmAddTurns = new FrmAddTurns_new();
                if (frmAddTurns.ShowDialog(this) == DialogResult.OK)
                {
                    GetTurnList();

                    //重绑邮件一键邀约轮次
                    SetTurnName();
                }
                frmAddTurns.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview dropDownList_Turns_ClickButton Exception:" + ex);
            }
        }

        #endregion

        #region 邮件模板
        /// <summary>
        /// 新增邮件模板
        /// </summary>
        /// <param name="model"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucCustomEmailTemplate_AddTempl(EmaiTplModel model)
        {
            // Without a handle, the new template is not even added to the list, because the Invoke
            // below would throw.
            if (this.IsHandleCreated)
            {
                // A null or empty list is replaced by a new one before the template is added. The
                // control is then given the form's list object.
                if (list_EmaiTplModel == null || list_EmaiTplModel.Count == 0)
                {
                    list_EmaiTplModel = new List<EmaiTplModel>();
                }
                list_EmaiTplModel.Add(model);
                this.ucCustomEmailTemplate_my.list_EmaiTplModel = list_EmaiTplModel;

                Invoke((MethodInvoker)delegate
                {
                    // When the combo box has items, SelectedIndex becomes 1 if the new template's
                    // Default is "on", and 0 otherwise.
                    if (this.ucCustomEmailTemplate_my.ComboBoxComplate.Items.Count > 0)
                    {
                        if (model.Default == "on")
                        {
                            this.ucCustomEmailTemplate_my.ComboBoxComplate.SelectedIndex = 1;
                        }
                        else
                        {
                            this.ucCustomEmailTemplate_my.ComboBoxComplate.SelectedIndex = 0;
                        }
                    }

                });
            }
        }

        #endregion

        #region OA账户
        /// <summary>
        /// 新建OA账户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucInterviewerDropDown_InterviewerClick()
        {
            try
            {
                // On OK, InitInterview reloads the accounts on a background thread. The tag check
                // in LoadInitInterview keeps interviewers already shown in dui_lb_text ticked.
                AddOrEditCollaboraForm frm = new AddOrEditCollaboraForm();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.InitInterview();
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview ucInterviewerDropDown_InterviewerClick Exception:" + ex);
            }
        }
        #endregion

        #region 轮次选择 轮次加载   邮件一键邀约轮次
        /// <summary>
        /// 轮次加载
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTurns()
        {
            // GetTurnList runs on a worker thread here; it posts its own binding to the UI thread
            // with BeginInvoke.
            Thread instence = new Thread(GetTurnList);
            instence.IsBackground = true;
            instence.Start();
        }
        /// <summary>
        /// 获取轮次列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetTurnList()
        {
            try
            {
                var data = WebApi.GetTurnsList();
                // A binding happens only when success is true and info has at least one child
                // token. Otherwise ddl_Turns keeps its current items, so a failed or empty reply
                // never clears it.
                if (data["success"] != null && data["success"].Value<bool>() && data["info"].Count() > 0)
                {
                    // The info array is deserialized by Json.NET into TurnsBaseModel objects.
                    List<TurnsBaseModel> list = data["info"].ToObject(typeof(List<TurnsBaseModel>)) as List<TurnsBaseModel>;

                    // BeginInvoke queues the binding without waiting. This works both from
                    // InitTurns' worker thread and from the click handlers on the UI thread.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        ddl_Turns.SetDataForBindingSource<TurnsBaseModel>(list, false);
                    }));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview_JYL InitTurns Exception:" + ex);
            }
        }
        /// <summary>
        /// 重新绑定邮件一键邀约的轮次状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ddl_Turns_SelectAfter(object sender, DropDownListSelectAfterEventArgs e)
        {
            try
            {
                // The round chosen in ddl_Turns is applied to every row. With no selection, every
                // row gets an empty name and id 0.
                if (gridList_resume != null && gridList_resume.Rows.Count > 0)
                {
                    string selectText = string.Empty;
                    int selectValue = 0;

                    TurnsBaseModel turnsBaseModel = ddl_Turns.GetSelectObj<TurnsBaseModel>();
                    if (turnsBaseModel != null)
                    {
                        selectText = turnsBaseModel.name;
                        selectValue = turnsBaseModel.id;
                    }

                    foreach (DSkinGridListRow gridListRow in gridList_resume.Rows)
                    {
                        InterviewInfoModel modelData = gridListRow.RowData as InterviewInfoModel;

                        modelData.turns = selectText;
                        modelData.turns_id = selectValue;

                        gridListRow.Cells[5].Value = selectText;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview_JYL ddl_Turns_SelectAfter Exception:" + ex);
            }
        }
        #endregion

        #region 邮件OA账户
        /// <summary>
        /// 选择评估官/面试官
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="selectItems"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucInterviewerDropDown_My_SelectChange(object sender, List<CollaboratorModel> selectItems)
        {
            try
            {
                // The field keeps the latest selection as given, including null or an empty list.
                selectInterwerItems = selectItems;

                string selectText = "";
                string selectValue = string.Empty;
                if (selectItems != null && selectItems.Count > 0)
                {
                    selectText = string.Join(",", selectItems.Select(item => item.Cname));
                    selectValue = string.Join(",", selectItems.Select(item => item.Gid));
                }


                // Every row gets the same interviewer names and ids. Unlike
                // ucInterviewDropDownList_SelectChange, no IsCheck flags are cleared here.
                if (gridList_resume != null && gridList_resume.Rows.Count > 0)
                {
                    foreach (DSkinGridListRow gridListRow in gridList_resume.Rows)
                    {
                        InterviewInfoModel modelData = gridListRow.RowData as InterviewInfoModel;

                        modelData.cname = selectText;
                        modelData.cid = selectValue;

                        gridListRow.Cells[6].Value = selectText;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview ucInterviewerDropDown_My_SelectChange Exception:" + ex);
            }
        }
        #endregion

        #region 数据绑定和加载面试接口数据

        /// <summary>
        /// 绑定数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThreadBindData()
        {
            // BindData runs on a background thread and hands the actual binding back through
            // Invoke.
            Thread thread = new Thread(BindData);
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindData()
        {
            try
            {
                //面试列表
                if (!string.IsNullOrEmpty(this._rid))
                {
                    // Binding needs a non-empty _rid and a created handle. Invoke blocks this
                    // worker until ucResumeList_my_DataBinded has finished on the UI thread.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            ucResumeList_my_DataBinded();
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview BindData Exception:" + ex);
            }
        }
        /// <summary>
        /// 获取数据
        /// </summary>     
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BindingList<InterviewInfoModel> GetInterviewInfoModel(string rid)
        {
            // On failure or an unsuccessful reply, an empty list is returned. The template fields
            // below then keep whatever values they had before.
            BindingList<InterviewInfoModel> list_InterviewInfo = new BindingList<InterviewInfoModel>();

            try
            {
                JObject data = WebApi.GetInterview(rid);//获取面试列表等信息
                // Interview rows, templates, send addresses, SMS templates and qrCode are all read
                // from info, and only when success is true.
                if (data["success"] != null && data["success"].Value<bool>() && data["info"].Count() > 0)
                {
                    //面试列表数据
                    List<InterviewInfoModel> model = Config.JSONStringToList<InterviewInfoModel>(data["info"]["interview_list"].ToString());
                    if (model != null && model.Count > 0)
                    {
                        model.ForEach(item =>
                        {
                            // Each row's cid is passed through WebApi.ConvertGID before the row is
                            // added, so rows hold the converted value.
                            item.cid = WebApi.ConvertGID(item.cid);
                            list_InterviewInfo.Add(item);
                        });
                    }

                    //公司模板
                    list_EmailCompany = Config.JSONStringToList<EmailCompany>(data["info"]["company_list"].ToString());
                    //邮件模板
                    list_EmaiTplModel = Config.JSONStringToList<EmaiTplModel>(data["info"]["email_tpl"].ToString());
                    //可选发送邮箱
                    list_sendEmail = Config.JSONStringToList<BindCBModel>(data["info"]["email_list"].ToString());
                    //短信模板
                    list_sms = Config.JSONStringToList<SmsModel>(data["info"]["sms_tpl"].ToString());
                    //底部水印
                    this.qrCode = string.Empty;
                    if (data["info"]["qrCode"] != null)
                        this.qrCode = data["info"]["qrCode"].ToString();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInterview GetInterviewInfoModel Exception:" + ex);
            }

            return list_InterviewInfo;
        }

        /// <summary>
        /// 数据绑定第二步
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataBindSecondStetp()
        {
            // Both template controls receive the same list_EmailCompany object. Each control's
            // fields are set before its BindData call, which reads them.
            this.ucCustomCompanyTemplate_my.list_EmailCompany = this.list_EmailCompany;
            this.ucCustomCompanyTemplate_my.list_sms = this.list_sms;
            this.ucCustomCompanyTemplate_my.BindData();

            this.ucCustomEmailTemplate_my.list_EmaiTplModel = this.list_EmaiTplModel;
            this.ucCustomEmailTemplate_my.list_EmailCompany = this.list_EmailCompany;
            this.ucCustomEmailTemplate_my.list_sendEmail = this.list_sendEmail;
            this.ucCustomEmailTemplate_my.BindData();
        }

        #endregion

        /// <summary>
        /// 设置必填*号
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DuiLabel SetAsterisk()
        {
            // The returned red "*" label sits at 0,0, and the caller positions it. Every label
            // made here carries the name "lb_imptask".
            DuiLabel lb = new DuiLabel();
            lb.AutoSize = true;
            lb.DesignModeCanResize = false;
            lb.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lb.ForeColor = Color.Red;
            lb.Location = new Point(0,0);
            lb.Name = "lb_imptask";
            lb.Size = new Size(10, 18);
            lb.Text = "*";
            return lb;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DuiPictureBox SetDoubt()
        {
            #region 疑问图片

            // The icon is 16×16 with a hand cursor. MouseEnter builds a tooltip label, and
            // MouseLeave on the icon or on the label starts its removal.
            var dui_pic_doubt = new DSkin.DirectUI.DuiPictureBox();
            dui_pic_doubt.AutoSize = false;
            dui_pic_doubt.Cursor = System.Windows.Forms.Cursors.Hand;
            dui_pic_doubt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dui_pic_doubt.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_doubt;
            dui_pic_doubt.Images = new System.Drawing.Image[] {
            global::EVLAVAN.HR.Main.Properties.Resources.pic_doubt};
            dui_pic_doubt.Location = new System.Drawing.Point(0, 0);
            dui_pic_doubt.Name = "dui_pic_doubt";
            dui_pic_doubt.Size = new System.Drawing.Size(16, 16);
            dui_pic_doubt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            dui_pic_doubt.MouseEnter += (sender, e) =>
            {
                #region 显示气泡框

                // Each MouseEnter creates a new label named lb_help and adds it to the form's
                // Controls. The icon's MouseLeave handler later finds these labels by that name.
                Label lb_help = new Label();
                lb_help.AutoSize = false;
                lb_help.Name = "lb_help";
                lb_help.Location = new Point(0, 0);
                lb_help.Size = new Size(604, 66);
                lb_help.Text =
                "可执行的操作： ".DesignCreate() + Environment.NewLine + Environment.NewLine +
                "1.复制内推链接：自动生成评估链接，无需保存，复制即可。」" + Environment.NewLine +
                "2.拷贝信息：一键复制评估官内推人信息，并用其自己的账户发送。".DesignCreate() + Environment.NewLine + Environment.NewLine +
                " 预期效果： ".DesignCreate() + Environment.NewLine + Environment.NewLine +
                "1.上述方式都能做到最小成本的情况下，完成内评估请到，避免“等评估官回复是看不到简历信息“也可以发邮件，但不能屏蔽外部信息。如何解决更有利的屏蔽外部信息？如果有好的，麻烦推荐下".DesignCreate() + Environment.NewLine + Environment.NewLine +
                "特别注意： ".DesignCreate() + Environment.NewLine + Environment.NewLine +
                "1.在评估官未评估的条件下，都可以重新发送内推连接, 但历史连接失效".DesignCreate() + Environment.NewLine + Environment.NewLine +
                "2.在评估官未评估的条件下，都可以重新发送邮件给内部评估官避免简历信息外露".DesignCreate() + Environment.NewLine + Environment.NewLine +
                "3.如果给评估官发送内推简历，则主账户无法看到简历信息，所以需要在投递前做好判断".DesignCreate() + Environment.NewLine;
                // Tag holds the label's state: "DesignCreate" keeps it, and "DesignRemove" lets
                // the delayed check 300 ms later remove and dispose it.
                lb_help.Tag = "DesignCreate";//是否屏蔽验证，保证后期方便做必填或值验证
                lb_help.TextAlign = ContentAlignment.MiddleCenter;
                lb_help.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel);

                #region 重绘

                // The label's background comes from DisplayHelper.MergeImage applied to three
                // resource images, two of them recolored first. The recolored close image is
                // reused when the mouse leaves the label.
                Bitmap imgDownClose = EVLAVAN.HR.Main.Properties.Resources.form_shape_close.SetTransparent(Color.FromArgb(165, 210, 251), Color.White, Color.FromArgb(165, 210, 251));//将红色的X设置为指定颜色
                Bitmap imgDownOpen = EVLAVAN.HR.Main.Properties.Resources.form_shape_open.SetTransparent(Color.Transparent);//设置为透明

                Bitmap imgDrwon = DisplayHelper.MergeImage(EVLAVAN.HR.Main.Properties.Resources.form_shape_drwon, imgDownClose, imgDownOpen, 0, 0);
                #endregion

                lb_help.Image = imgDrwon;

                this.Controls.Add(lb_help);
                lb_help.BringToFront();
                lb_help.BackColor = Color.Transparent;

                // Re-entering the label sets Tag back to "DesignCreate", so a removal pending from
                // an earlier leave is cancelled if re-entry comes within 300 ms.
                lb_help.MouseEnter += (sender1, e1) =>
                {
                    lb_help.Tag = "DesignCreate";
                };
                lb_help.MouseLeave += (sender1, e1) =>
                {
                    lb_help.Tag = "DesignRemove";
                    lb_help.RefreshImage(imgDownClose);
                    // After 300 ms, a label still marked "DesignRemove" has its Tag reset, then is
                    // removed and disposed on the UI thread.
                    Task.Run(() =>
                    {
                        Thread.Sleep(300);
                        if (lb_help.Tag.DesignUse(true).ToString() == "DesignRemove")
                        {
                            lb_help.Tag = "DesignCreate";

                            this.Invoke((MethodInvoker)(() =>
                            {
                                try
                                {
                                    lb_help.Controls.Clear();
                                }
                                catch (Exception ex)
                                {
                                    WebApi.Log("清除子控件 异常" + ex);
                                }
                                this.Controls.Remove(lb_help);

                                lb_help.Dispose();
                            }));
                        }
                    });
                };

                //位置调整
                lb_help.Location = new Point(dui_pic_doubt.Right - drop_y - lb_help.Width, dui_pic_doubt.Bottom + 10);

                #endregion
            };
            dui_pic_doubt.MouseLeave += (sender, e) =>
            {
                #region 删除疑问气泡框

                Task.Run(() =>
                {
                    // The first pass runs on the UI thread. It collects every lb_help label under
                    // the content panel, remembers the one under the mouse and marks all others
                    // "DesignRemove".
                    System.Windows.Forms.Control[] lb_helps = null;
                    System.Windows.Forms.Control currentDesign = null;
                    this.Invoke((MethodInvoker)(() =>
                    {
                        lb_helps = this.EVLAVAN_Main_DoubleClickPanel_content.FindControlsByName("lb_help");
                        int drop_toy = dui_tab_BackContainer.Margin.Top;
                        Control currentParent = dui_tab_BackContainer;

                        // drop_toy starts at the container's top margin and adds the Y of each
                        // ancestor below the content panel. For example, margin 5, container Y 40
                        // and parent Y 100 give 145.
                        while (currentParent.AccessibilityObject.Name != "EVLAVAN_Main_DoubleClickPanel_content")
                        {
                            drop_toy += currentParent.Location.Y;//获取当前控件到YBSM_Main_DoubleClickPanel_content的高度
                            currentParent = currentParent.Parent;
                        }
                        foreach (System.Windows.Forms.Label item in lb_helps)
                        {
                            // The mouse position is converted to the content panel's client
                            // coordinates, and drop_toy is added to Y before testing whether it
                            // falls inside the label's bounds.
                            if (item.Tag.DesignUse(true).ToString() == "DesignCreate" && item.Visible == true && item.Bounds.Contains(new Point(MousePosition.X - EVLAVAN_Main_DoubleClickPanel_content.PointToScreen(new Point(0, 0)).X, MousePosition.Y - EVLAVAN_Main_DoubleClickPanel_content.PointToScreen(new Point(0, 0)).Y + drop_toy)) == true)
                            {
                                currentDesign = item; //解决迭代过程中删除父级，导致迭代异常
                            }
                            else
                            {
                                item.Tag = "DesignRemove";
                            }
                        }
                    }));

                    // The second pass runs 300 ms later. It removes the non-hovered labels still
                    // marked "DesignRemove". The hovered label goes only if its own MouseLeave
                    // marked it in the meantime.
                    Task.Run(() =>
                    {
                        Thread.Sleep(300);

                        foreach (System.Windows.Forms.Control item in lb_helps)
                        {
                            if (item != currentDesign && item.Tag.DesignUse(true).ToString() == "DesignRemove")
                            {
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    // The label may already have been removed by its own
                                    // MouseLeave handler, so removal from its parent happens only
                                    // when it is undisposed and still has a parent.
                                    if (!item.IsDisposed && item.Parent != null)
                                    {
                                        item.Parent.Controls.Remove(item);
                                    }
                                    item.Dispose();
                                }));
                            }
                        }

                        if (currentDesign != null)
                        {
                            // The hovered label's Tag is read again after the delay, so a label
                            // the mouse has stayed on, still "DesignCreate", survives this pass.
                            if (currentDesign.Tag.DesignUse(true).ToString() == "DesignRemove")
                            {
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    if (currentDesign != null)
                                    {
                                        try
                                        {
                                            currentDesign.Controls.Clear();
                                        }
                                        catch (Exception ex)
                                        {
                                            WebApi.Log("清除子控件 异常" + ex);
                                        }
                                        currentDesign.Parent.Controls.Remove(currentDesign);

                                        currentDesign.Dispose();
                                    }
                                }));
                            }
                        }
                    });
                });

                #endregion
            };

            #endregion
            return dui_pic_doubt;
        }
    }
}
