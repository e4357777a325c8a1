/*
 * Loads one saved forwarding task from the web API into this form's controls and fields, and
 * handles two interactive steps: binding a sending mailbox and adding receiver rows. LoadData
 * reads a single JSON response and walks its data.conditionsetting subtree in turn: folder, fixed
 * filter conditions, receivers, other filters, forward settings and run time. It then reads the
 * exclusion flag and the schedule frequency. Along the way it fills the shared fields
 * List_SearchCondition, otherFilter and transSetting. Most sections first check their key for
 * null, so an absent section leaves its controls as they were. Receiver rows are built at runtime
 * and stacked 36 pixels apart, and the surrounding panels grow to make room.
 */
#region 引用外部命名空间

using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.Team;
using EVLAVAN.HR.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;

#endregion

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// 转发
    /// </summary>
    public partial class FrmForwardTask : FrmBaseForm
    {
        /// <summary>
        /// 加载任务数据
        /// </summary>
        public void LoadData()
        {
            // Any exception stops loading at the failing step. Controls already filled by earlier
            // steps keep their values, and the error is reported in the catch below.
            try
            {
                // 根据taskId获取任务
                var task = WebApi.GetTaskById(TaskId);

                // 判断接口成功
                if (task["success"].Value<bool>())
                {
                    // 绑定任务名称
                    if (task[SetValueName.data]["task_name"] != null)
                        dSk_txtTaskName.Text = task[SetValueName.data]["task_name"].Value<string>();

                    // 条件设置
                    if (task[SetValueName.data][SetValueName.conditionsetting][SetValueName.folderIds] != null)
                    {
                        // Only the first folder id is used; e.g. [7, 9] selects folder 7.
                        var folderIds = task[SetValueName.data][SetValueName.conditionsetting][SetValueName.folderIds].ToObject<List<int>>();
                        // An empty or null list falls back to id 0, which is passed to
                        // GetFolderById as is.
                        int forderID = (folderIds == null || folderIds.Count <= 0 ? 0 : folderIds[0]);
                        this.ucConditionFolderDropUp1.SelectFolder = FolderManage.GetInstance().GetFolderById(forderID);
                    }

                    #region  固定条件设置

                    // Rebuilds the fixed search conditions from the filter JSON, together with the
                    // job title the task was saved with.
                    if (task[SetValueName.data][SetValueName.conditionsetting][SearchItemKey.filter] != null)
                    {
                        JToken jsontoken = task[SetValueName.data][SetValueName.conditionsetting][SearchItemKey.filter];
                        // The job title starts empty, and each of its properties is copied only
                        // when present in the response.
                        JobTitle jobtitle = new JobTitle();
                        if (task[SetValueName.data]["jobtitle"] != null)
                        {
                            // The id is checked for an empty string as well as null, because
                            // Value<int>() on an empty value would throw.
                            if (task[SetValueName.data]["jobtitle"]["id"] != null && !String.IsNullOrEmpty(task[SetValueName.data]["jobtitle"]["id"].ToString()))
                                jobtitle.departmentId = task[SetValueName.data]["jobtitle"]["id"].Value<int>();
                            if (task[SetValueName.data]["jobtitle"]["department"] != null)
                                jobtitle.department = task[SetValueName.data]["jobtitle"]["department"].Value<string>();
                            if (task[SetValueName.data]["jobtitle"]["name"] != null)
                                jobtitle.name = task[SetValueName.data]["jobtitle"]["name"].Value<string>();
                        }
                        // The result is kept in List_SearchCondition so other parts of the form
                        // can read the restored conditions.
                        List_SearchCondition = SetConditionManage.GetInstance().GetSearchConditionList(jsontoken, jobtitle);
                        // When the only condition is a folder id, it is shown by selecting the
                        // matching job title entry instead of by the condition counter.
                        if (List_SearchCondition != null && List_SearchCondition.Count == 1 && List_SearchCondition[0].conditionName == SearchItemKey.folderId)
                        {
                            // The selection is attempted only when the dropdown has data and the
                            // raw filter text contains the folderId key, so the indexer below
                            // finds a value.
                            if (this.ddl_de_job_title.DataSource != null && jsontoken.ToString().Contains(SearchItemKey.folderId))
                            {
                                // Matches the ConditionItem whose inputValue equals the stored
                                // folder id text.
                                this.ddl_de_job_title.SetSelectItemByField<ConditionItem>("inputValue", jsontoken[SearchItemKey.folderId].ToString(), true);
                            }
                        }
                        else
                        {
                            // In every other case, including two or more conditions, the label
                            // shows how many conditions are set; e.g. three conditions show "3".
                            if (List_SearchCondition != null)
                            {
                                this.dui_lblStatus.Text = List_SearchCondition.Count.ToString();
                                // Invoke runs ShowConditionButton synchronously on the thread that
                                // owns the form's handle.
                                Invoke(new Action(delegate { ShowConditionButton(); }));
                            }
                        }
                    }
                    #endregion

                    //绑定收件人
                    if (task[SetValueName.data][SetValueName.conditionsetting][SetValueName.receiver] != null)
                    {
                        // The receiver ids become receiver rows through CreateReceiver.
                        var receivers = task[SetValueName.data][SetValueName.conditionsetting][SetValueName.receiver].ToObject<List<Int32>>();
                        CreateReceiver(receivers);
                    }

                    //筛选设置
                    if (task[SetValueName.data][SetValueName.conditionsetting][SetValueName.otherCondition] != null)
                    {
                        // The deserialized filter is kept in the otherFilter field, and a count of
                        // active filter groups is built from it.
                        otherFilter = task[SetValueName.data][SetValueName.conditionsetting][SetValueName.otherCondition].ToObject<OtherFilter>();
                        if (otherFilter != null)
                        {

                            //统计数据
                            int count = 0;

                            //判断其它筛选标签
                            if (!String.IsNullOrEmpty(otherFilter.tags_name))
                            {
                                // The tag name is resolved from the stored tag id for the current
                                // team. The label is counted even when the tag lookup finds
                                // nothing.
                                tabBLL = new BLL.TagBLL();
                                // Tags are looked up with the team id from the user token, so tags
                                // are scoped to the signed-in team.
                                EVLAVAN.HR.Model.Tag tag = tabBLL.GetTag(otherFilter.tags.ToInt(), EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                                if (tag != null)
                                {
                                    // Replaces the saved tag name with the current one, so a
                                    // renamed tag shows its new name.
                                    otherFilter.tags_name = tabBLL.GetTag(otherFilter.tags, EVLAVAN.HR.Common.Modl.UserToken.TeamId).tag_name;
                                }
                                // Each active group adds one, however many values it holds; e.g. a
                                // tag, isread 1, no keyword and status 3 give a count of 3.
                                count++;
                            }

                            //判断是否读简历
                            if (otherFilter.isread != -1)
                            {
                                // An isread value of -1 means the read-state filter is off.
                                count++;
                            }

                            //判断关键字
                            if (!String.IsNullOrEmpty(otherFilter.content))
                            {
                                // A non-empty keyword counts as one active filter.
                                count++;
                            }

                            //判断职位，状态
                            if (otherFilter.job_title != 0 || otherFilter.status != 0)
                            {
                                // Job title and status count together as one group, active when
                                // either is non-zero.
                                count++;
                            }

                            //筛选条件
                            if (count > 0)
                            {
                                // The badge is shown only when at least one group is active; with
                                // a count of 0 it keeps its current state.
                                dui_lblOtherTrigger.Text = count.ToString();
                                this.dui_PicOtherTrigger.Visible = true;
                            }
                        }
                    }

                    //转发设置
                    if (task[SetValueName.data][SetValueName.conditionsetting][SetValueName.forwardSetting] != null)
                    {
                        //转发方式
                        transSetting = task[SetValueName.data][SetValueName.conditionsetting][SetValueName.forwardSetting].ToObject<TransSetting>();

                        //绑定转发方式
                        var tran = getInfo.tmp_message.Find(p => p.key == transSetting.post_message);
                        // When no tmp_message entry has the stored post_message key, the dropdown
                        // text is left unchanged.
                        if (tran != null)
                        {
                            // Only the visible label text is set here; the chosen mode itself is
                            // kept in transSetting.
                            this.ucIndustryDropDown1.dSk_lbltxt.Text = tran.name;
                        }

                        //转发内容
                        this.dSk_txtEmailContent.Text = task[SetValueName.data][SetValueName.conditionsetting][SetValueName.forwardSetting]["mail_content"].ToString();

                        //绑定转发邮箱
                        this.ddl_SendEmail.SetSelectItemByField<MUserEmail>("CollaboratorMail", transSetting.post_email, true);

                        //重新加载描述
                        UpdateDes();
                    }

                    //发送时间
                    if (task[SetValueName.data][SetValueName.conditionsetting] != null && task[SetValueName.data][SetValueName.conditionsetting]["run_time"] != null)
                    {
                        // The stored run_time number is turned into a DateTime by
                        // ConvertObjectData.GetDateTime.
                        this.ucDui_Date.SelectDateTime = ConvertObjectData.GetDateTime(task[SetValueName.data][SetValueName.conditionsetting]["run_time"].Value<long>());
                    }

                    // 排除他人已经操作过的简历
                    if (task[SetValueName.data][SetValueName.exclude_others] != null)
                    {
                        // The flag is stored as an integer: 0 unchecks the box and any non-zero
                        // value checks it.
                        this.dSk_CheckExclude.Checked = Convert.ToBoolean(task[SetValueName.data][SetValueName.exclude_others].Value<int>());
                    }

                    // 时间设置
                    if (task[SetValueName.data][SetValueName.task_schedule][SetValueName.frequency]["type"] != null
                        && task[SetValueName.data][SetValueName.task_schedule][SetValueName.frequency]["value"] != null)
                    {
                        // Frequency type picks which schedule radio button is shown as selected,
                        // and value is only used for the custom type.
                        var type = task[SetValueName.data][SetValueName.task_schedule][SetValueName.frequency]["type"].Value<int>();
                        var value = task[SetValueName.data][SetValueName.task_schedule][SetValueName.frequency]["value"].Value<int>();
                        // Each case reuses dSk_radioOne_Click with a different sender, so the
                        // handler must act on its sender and not on dSk_radioOne. Types outside 1
                        // to 4 select nothing.
                        switch (type)
                        {
                            case 1:
                                dSk_radioOne_Click(dSk_radioOne, null);
                                break;
                            case 2:
                                dSk_radioOne_Click(dSk_radioDay, null);
                                break;
                            case 3:
                                dSk_radioOne_Click(dSk_radioWeek, null);
                                break;
                            case 4:
                                dSk_radioOne_Click(dSk_radioCustomize, null);
                                // For the custom type, the minute dropdown is set through a
                                // BindCBModel whose Name is the value as text; e.g. 30 becomes
                                // "30".
                                var bind = new BindCBModel();
                                bind.Name = value.ToString();
                                this.ucIndustryDropDown_Minute.SetValue(ucIndustryDropDown_Minute, bind);
                                break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log, while the user sees only the message in
                // dSk_lblMsg.
                WebApi.Log("加载任务失败，错误为:" + ex.ToString());
                dSk_lblMsg.Text = "加载异常，错误为:" + ex.Message;
            }
        }

        /// <summary>
        /// 绑定发送邮箱
        /// </summary>
        private void ucSendEmailDropDown_InterviewerClick(object sender, EventArgs e)
        {
            // Opens the mailbox binding dialog and refreshes the send mailbox list afterwards.
            try
            {
                //绑定邮箱
                var dialog = new FrmBindEmail_new();
                // The list is re-queried only when the dialog returns OK, so a cancelled dialog
                // leaves the current data source in place.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    var email = EVLAVAN.HR.BLL.BUserEmail.GetInstance().Query();
                    // DataMember is set before DataSource so the new items show their
                    // CollaboratorMail value.
                    ddl_SendEmail.DataMember = "CollaboratorMail";
                    ddl_SendEmail.DataSource = email;
                }
                // The dialog is disposed on both OK and cancel, but not when an exception is
                // thrown before this line.
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                // Failures are only logged; the form shows nothing to the user.
                WebApi.Log("绑定邮箱失败，错误为:" + ex.ToString());
            }
        }



        /// <summary>
        /// 添加收件人单击
        /// </summary>
        private void dSk_lblAddReceiver_Click(object sender, EventArgs e)
        {
            // Adds one receiver row: a searchable mailbox dropdown plus a delete icon, placed
            // inside dSk_NewPanelCollaborator.
            try
            {
                // count ends as one more than the number of DSkinPanel children and serves as the
                // new row's index; e.g. 3 existing rows give count 4.
                int count = 1;
                foreach (var item in this.dSk_NewPanelCollaborator.Controls)
                {
                    if (item is DSkinPanel)
                    {
                        count++;
                    }
                }
                // Refuses to add a row once 19 or more DSkinPanel rows exist, which makes count
                // reach 20.
                if (count >= 20)
                {
                    var msg = new FrmMessageBox("最多添加20个收件人", MessageBoxButtons.OK, "感谢您的支持", "", "朕已阅", MessageBoxIcon.Warning);
                    msg.ShowDialog();
                    return;
                }
                // Up to the fourth row fits in the existing space. From the fifth on, each new row
                // grows the three containers by 36 and moves dSk_Panel3 down 36, matching the row
                // spacing.
                if (count > 4)
                {
                    this.dSk_NewPanelCollaborator.Height += 36;
                    this.dSk_PanelSetting.Height += 36;
                    this.dSk_Panel2.Height += 36;
                    this.dSk_Panel3.Location = new Point(dSk_Panel3.Location.X, dSk_Panel3.Location.Y + 36);
                }
                // One GUID ties the row's parts together: it forms the control names and is stored
                // as both the panel's and the delete label's Tag.
                string uid = Guid.NewGuid().ToString();
                var dropDownList = new SmDuiDropDownList();
                dropDownList.AutoSize = false;
                dropDownList.BackColor = Color.White;
                dropDownList.ButtonText = " ";
                // Every receiver dropdown shares the dddl_ReceiverList_ClickButton handler.
                dropDownList.ClickButton += dddl_ReceiverList_ClickButton;
                dropDownList.DefaultFontColor = Color.FromArgb(187, 187, 187);
                dropDownList.DefaultText = "请选择邮箱";
                dropDownList.DisBackColor = Color.FromArgb(244, 244, 244);
                dropDownList.DisBorderColor = Color.FromArgb(232, 232, 232);
                dropDownList.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                dropDownList.ForeColor = Color.FromArgb(187, 187, 187);
                dropDownList.HovBorderColor = Color.FromArgb(76, 137, 251);
                dropDownList.IconHov = null;
                dropDownList.IconNor = null;
                dropDownList.IsInsertDefaultItem = false;
                dropDownList.Location = new Point(0, 0);
                dropDownList.Name = "dddl_ReceiverList_" + uid;
                dropDownList.NorBorderColor = Color.FromArgb(217, 217, 217);
                dropDownList.SearchText = "";
                dropDownList.ShowButton = true;
                dropDownList.ShowSearch = true;
                dropDownList.Size = new Size(275, 26);
                dropDownList.Text = "请选择邮箱";
                dropDownList.DataMember = "CollaboratorMail";
                dropDownList.DefaultText = "请选择邮箱";
                // All receiver dropdowns bind to the same bindReceivers collection.
                dropDownList.DataSource = bindReceivers;
                // The DirectUI dropdown cannot be placed in a panel directly, so it is hosted in a
                // DSkinBaseControl's DUIControls.
                DSkin.Controls.DSkinBaseControl baseControl = new DSkin.Controls.DSkinBaseControl();
                baseControl.Location = new Point(20, 0);
                baseControl.Name = "skinPanelArry" + count;
                baseControl.Size = new Size(275, 26);
                baseControl.Text = "skinPanelArry" + count;
                baseControl.DUIControls.Add(dropDownList);
                DSkinPanel skinPanel = new DSkinPanel();
                skinPanel.BackColor = Color.Transparent;
                skinPanel.Controls.Add(baseControl);
                // Rows are placed 36 pixels apart by index; e.g. count 5 puts the row at y = 180.
                skinPanel.Location = new Point(0, 36 * count);
                skinPanel.Name = "skinPanel_" + uid;
                skinPanel.Size = new Size(315, 26);
                skinPanel.Tag = uid;
                DSkin.Controls.DSkinLabel skinLabel = new DSkin.Controls.DSkinLabel();
                skinLabel.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_jinhao;
                skinLabel.Location = new Point(5, 7);
                skinLabel.Name = "dSk_lblSendEmailDel_" + uid;
                skinLabel.Size = new Size(12, 12);
                skinLabel.Cursor = Cursors.Hand;
                // The delete icon gets the same uid Tag as its row panel, so
                // DSk_lblSendEmailDel_Click receives a sender whose Tag matches that row.
                skinLabel.Click += new EventHandler(DSk_lblSendEmailDel_Click);
                skinLabel.Tag = uid;
                skinPanel.Controls.Add(skinLabel);
                // The container is refreshed before the new row is added.
                this.dSk_NewPanelCollaborator.Refresh();
                this.dSk_NewPanelCollaborator.Controls.Add(skinPanel);
            }
            catch (Exception ex)
            {
                WebApi.Log("添加邮箱失败，错误为:" + ex.ToString());
            }
        }
    }
}
