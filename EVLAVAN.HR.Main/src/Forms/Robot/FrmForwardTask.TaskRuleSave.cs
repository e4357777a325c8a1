/*
 * Part of the forward-task form that checks the user's input for a resume-forwarding task, builds
 * a TaskRule and a RepeatRule, and saves them through WebApi.SaveTask. SaveForwardTask does most
 * of the work. It reads the task name, the condition folder, the sender mailbox, the run date and
 * the collaborator dropdowns nested in dSk_NewPanelCollaborator. It then resolves or creates a tag
 * and serializes both rules to JSON. The form-level fields otherFilter, transSetting, _repeatType,
 * List_SearchCondition and bindReceivers carry state between these methods.
 * ddl_SendEmail_SelectBefore gates mailbox selection behind a binding dialog, and BindReceiverList
 * feeds one shared list into every collaborator dropdown.
 */
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public partial class FrmForwardTask : FrmBaseForm
    {
        #region 过程

        #region 过程方法：ddl_SendEmail_SelectBefore(object obj, DropDownListSelectBeforeEventArgs ee)
        /// <summary>
        /// Runs before a mailbox choice is accepted. Setting ee.IsContinue to false rejects the
        /// choice and keeps the previous selection.
        /// </summary>
        private void ddl_SendEmail_SelectBefore(object obj, DropDownListSelectBeforeEventArgs ee)
        {
            if (ee.SelectObj != null)
            {
                MUserEmail userEmail = ee.SelectObj as MUserEmail;
                // Only mailboxes that are auto but not yet active must be bound first. Active or
                // non-auto mailboxes pass straight through, and so does a null selection.
                if (userEmail.is_auto && !userEmail.is_active)
                {
                    FrmBindEmail_new FrmBindEmail_new = new FrmBindEmail_new();
                    FrmBindEmail_new.UserEmail = userEmail;
                    if (FrmBindEmail_new.ShowDialog(this) != DialogResult.OK)
                    {
                        ee.IsContinue = false;
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released here whether the user confirmed or not.
                    FrmBindEmail_new.Dispose();
                }
            }
        }
        #endregion

        #region 过程方法：BindJobTitle()
        /// <summary>
        /// 绑定职能下拉
        /// </summary>
        private void BindJobTitle()
        {
            // The dropdown shows each job title by its title_name member.
            ddl_de_job_title.DataMember = "title_name";
            ddl_de_job_title.DataSource = list_De_job_title;
        }
        #endregion

        #region 过程方法：ShowForwardTaskPanel()
        /// <summary>
        /// Swaps the loading indicator for the task panel and its scroll area.
        /// </summary>
        private void ShowForwardTaskPanel()
        {
            dSk_PanelForwardTask.Visible = true;
            uc_Loading.Visible = false;
            dSk_pnlscroll.Visible = true;
        }
        #endregion

        #region 过程方法：ShowConditionButton()
        /// <summary>
        /// 显示设置条件按钮，隐藏职能选择
        /// </summary>
        private void ShowConditionButton()
        {
            btn_SetCondition.Visible = true;
            dSk_BaseJobTitle.Visible = false;
        }
        #endregion

        #region 过程方法：IsMailTypeMsg(Msg s)
        /// <summary>
        /// 是否为当前邮件类型
        /// </summary>
        private bool IsMailTypeMsg(Msg s)
        {
            // Matches on text. If mail_type's string form is "2", only messages whose cate is "2"
            // count as the current type.
            return s.cate == transSetting.mail_type.ToString();
        }
        #endregion

        #region 过程方法：SaveForwardTask()
        /// <summary>
        /// 保存
        /// </summary>
        private void SaveForwardTask()
        {
            // The finally block re-enables the button on every path, including each early
            // validation return.
            try
            {
                #region 验证
                List<string> userlist = new List<string>();

                // Disabled at once so a second click cannot start another validation or server
                // call while this one runs.
                dSk_btnOK.Enabled = false;
                if (string.IsNullOrEmpty(dSk_txtTaskName.Text))
                {
                    dSk_lblMsg.Text = "请输入任务的名称";
                    return;
                }
                // Both levels are needed because the folder's serverID and local id are read
                // later.
                if (ucConditionFolderDropUp1.SelectFolder == null || ucConditionFolderDropUp1.SelectFolder.folder == null)
                {
                    dSk_lblMsg.Text = "请先选择筛选条件";
                    return;
                }
                if (ddl_SendEmail.SelectObj == null)
                {
                    dSk_lblMsg.Text = "请选择邮箱，若没有可靠解析邮箱，请先添加邮箱";
                    return;
                }

                if (string.IsNullOrEmpty(ucDui_Date.Text))
                {
                    dSk_lblMsg.Text = "请选择任务的执行日期";
                    return;
                }
                // Each collaborator row is a DSkinPanel whose first child hosts an
                // SmDuiDropDownList as its first DUI control. Rows with no selection are skipped,
                // and duplicate ids are kept.
                foreach (var item in dSk_NewPanelCollaborator.Controls)
                {
                    if (item is DSkinPanel)
                    {
                        DSkinPanel info = item as DSkinPanel;
                        DSkinBaseControl ds = (DSkinBaseControl)info.Controls[0];
                        SmDuiDropDownList scb = (SmDuiDropDownList)ds.DUIControls[0];
                        if (scb.GetSelectObj<BindCBModel>() != null)
                        {
                            userlist.Add(scb.GetSelectObj<BindCBModel>().Id);
                        }
                    }
                }
                if (userlist.Count == 0)
                {
                    dSk_lblMsg.Text = "请选择被转发人";
                    return;
                }

                // Repeat type 4 requires a value in the loop-rule label. For other types an empty
                // label is later turned into 0.
                if (_repeatType == 4)
                {
                    if (string.IsNullOrEmpty(ucIndustryDropDown_Minute.dSk_lbltxt.Text))
                    {
                        dSk_lblMsg.Text = "新增截止日期后，至少选择一个循环规则";
                        return;
                    }
                }

                // The date control's placeholder text counts as no date, even though it is not an
                // empty string.
                if (ucDui_Date.Text == ucDui_Date.DefaultText)
                {
                    ucDui_Date.Focus();
                    dSk_lblMsg.Text = "请选择任务的执行日期";
                    return;
                }
                // The chosen date is cut to midnight and compared with the current time, so any
                // date up to and including today is rejected. For example, at 09:00 choosing today
                // gives 00:00, which is earlier, so it fails; only tomorrow or later passes.
                if (DateTime.Compare(DateTime.Parse(ucDui_Date.SelectDateTime.ToString("yyyy-MM-dd")), System.DateTime.Now) < 0)
                {
                    ucDui_Date.Focus();
                    dSk_lblMsg.Text = "任务的执行日期需大于当前日期";
                    return;
                }
                // A user without the recruitment-robot permission gets the consultation dialog. A
                // user who has it but lacks the add/edit share-task permission gets the
                // no-authority warning. Both stop before any server call.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                {
                    FrmConsultationTip FrmConsultationTip = new FrmConsultationTip();
                    FrmConsultationTip.ShowDialog(this);
                    FrmConsultationTip.Dispose();
                    return;
                }
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmShareTask))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                #endregion
                #region 任务
                TaskRule t = new TaskRule();
                // to_where1 is filled with the collected colleague ids, at least one of which is
                // required above.
                if (userlist.Count > 0)
                {
                    t.to_where1 = userlist.ToArray();
                }

                // The server id of the folder goes into from_where1, while the condition lookup
                // uses the folder's local id.
                t.from_where1 = new int[] { ucConditionFolderDropUp1.SelectFolder.folder.serverID };
                Dictionary<string, string> dic = SetConditionManage.GetInstance().GetSelectCondition(List_SearchCondition, ucConditionFolderDropUp1.SelectFolder.folder.id);
                t.from_where2 = dic;

                #region 添加标签
                // The tag name is turned into an id. The team's local tags are searched first. If
                // the name is missing, the tag is created on the server and stored locally only
                // when isSuccess is true. Otherwise the empty Tag made before the call stays, and
                // its unset id is written to otherFilter.tags.
                if (!string.IsNullOrEmpty(otherFilter.tags_name))
                {
                    tabBLL = new TagBLL();
                    Tag tag = tabBLL.GetTagByName(otherFilter.tags_name.ToString(), UserToken.TeamId);
                    if (tag == null)
                    {
                        // A new tag sorts after every existing team tag: a current maximum of 5
                        // gives sort 6.
                        int sort = tabBLL.MaxSort(UserToken.TeamId) + 1;
                        try
                        {
                            tag = new Tag();
                            JObject jb = WebApi.Add_tag(UserToken.UserId, otherFilter.tags_name.ToString(), sort);
                            if (jb["isSuccess"].Value<bool>())
                            {
                                tag.id = jb["base"].Value<int>();

                                Tag model = new Tag();
                                model.dateline = EVLAVAN.HR.Common.Config.GetTimestamp();
                                model.id = tag.id;
                                model.tag_name = otherFilter.tags_name;
                                model.uid = UserToken.UserId;
                                model.gid = UserToken.TeamId;
                                model.sort = sort;
                                tag = model;
                                tabBLL.Add(tag);
                            }
                        }
                        catch (Exception oe)
                        {
                            WebApi.Log("[添加标签异常] ：" + oe.ToString());
                        }
                    }
                    otherFilter.tags = tag.id;
                }
                #endregion
                #region 简历转发设置
                // transSetting is form state, so the mailbox id and mail body written here persist
                // into later saves.
                transSetting.post_email = ddl_SendEmail.GetSelectObj<MUserEmail>().id;
                transSetting.mail_content = dSk_txtEmailContent.Text;
                #endregion
                t.other_filter = otherFilter;
                t.trans_setting = transSetting;
                // The date is parsed at midnight before conversion, so task_time holds the start
                // of the chosen day as a Unix time.
                t.task_time = EVLAVAN.HR.Common.ConvertObjectData.ToUnixTimeInt(DateTime.Parse(ucDui_Date.SelectDateTime.ToString("yyyy-MM-dd")));
                RepeatRule r = new RepeatRule();
                r.type = _repeatType;
                // An empty label becomes 0, and otherwise its text is parsed as an integer.
                // Non-numeric text throws, which the catch below shows in dSk_lblMsg.
                r.value = ucIndustryDropDown_Minute.dSk_lbltxt.Text == "" ? 0 : Convert.ToInt32(ucIndustryDropDown_Minute.dSk_lbltxt.Text);
                // The exclude checkbox is sent as rule_type 1 when checked and 0 when not.
                int rule_type = dSk_CheckExclude.Checked ? 1 : 0;
                string rule = EVLAVAN.HR.Common.Config.JSONTToString(t);
                string repeat_rule = EVLAVAN.HR.Common.Config.JSONTToString(r);
                #endregion
                #region 保存并执行
                // Saving happens only when FrmMessageBox returns DialogResult.OK. Any other result
                // leaves the form open with nothing sent.
                FrmMessageBox fmb = new FrmMessageBox("是否确定保存该转发设置任务?", MessageBoxButtons.OKCancel, "取消", "保存并立即执行", "保存", MessageBoxIcon.Asterisk);
                if (fmb.ShowDialog(this) == DialogResult.OK)
                {
                    // The last argument, 3, is passed as-is to SaveTask together with the current
                    // TaskId.
                    JObject jb = WebApi.SaveTask(TaskId, dSk_txtTaskName.Text, rule, repeat_rule, rule_type, 3);
                    if (jb["isSuccess"].Value<bool>())
                    {
                        // Returning OK closes the dialog and tells the caller the task was saved.
                        ShowSuccess("任务保存成功", false);
                        this.DialogResult = DialogResult.OK;
                    }
                    else if (jb["base"] != null && jb["base"].Count() > 0 && jb["base"]["no_lock_ids"] != null && jb["base"]["lock_ids"] != null && jb["base"]["lock_ids"].ToString() == "")
                    {
                        // A reply with both id keys but an empty lock_ids string drops the folder
                        // choice and asks the user to pick the conditions again.
                        ucConditionFolderDropUp1.SelectFolder = null;
                        dSk_lblMsg.Text = "请先选择筛选条件";
                    }
                    else
                    {
                        // When lock_ids lists ids, for example "12,15", each collaborator dropdown
                        // whose selected id equals 12 or 15 is cleared. The collaborator list is
                        // then reloaded, and the server's message is shown in every failure case.
                        if (jb["base"] != null && jb["base"].Count() > 0 && jb["base"]["no_lock_ids"] != null && jb["base"]["lock_ids"] != null)
                        {
                            var lockids = jb["base"]["lock_ids"].ToString();
                            string[] strList = lockids.Split(',');
                            for (int i = 0; i < strList.Length; i++)
                            {
                                foreach (var item in dSk_NewPanelCollaborator.Controls)
                                {
                                    if (item is DSkinPanel)
                                    {
                                        DSkinPanel info = item as DSkinPanel;
                                        DSkinBaseControl ds = (DSkinBaseControl)info.Controls[0];
                                        SmDuiDropDownList scb = (SmDuiDropDownList)ds.DUIControls[0];
                                        if (scb.GetSelectObj<BindCBModel>() != null)
                                        {
                                            if (strList[i] == scb.GetSelectObj<BindCBModel>().Id)
                                            {
                                                //目的：为了转发任务走，可以走下去
                                                scb.ClearSelect(true);
                                            }
                                        }
                                    }
                                }
                            }
                            // Called after all matching selections have been cleared, so the
                            // reload sees the cleared rows.
                            this.GetCollaborator();
                        }
                        dSk_lblMsg.Text = jb["message"].Value<string>();
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Any exception from validation, tag creation, serialization or the save call is
                // logged, and its message is shown.
                WebApi.Log("[添加转发简历任务异常] ：" + e.ToString());
                dSk_lblMsg.Text = e.Message;
            }
            finally
            {
                dSk_btnOK.Enabled = true;
                // The button text goes back to "保存" however the method ended.
                dSk_btnOK.Text = "保存";
            }
        }
        #endregion

        #region 过程方法：BindReceiverList()
        /// <summary>
        /// 绑定协作人下拉数据
        /// </summary>
        private void BindReceiverList()
        {
            // Uses the same nested row layout as SaveForwardTask. Every collaborator dropdown gets
            // the same bindReceivers instance as its data source.
            foreach (var item in dSk_NewPanelCollaborator.Controls)
            {
                if (item is DSkinPanel)
                {
                    DSkinPanel info = item as DSkinPanel;
                    DSkinBaseControl ds = (DSkinBaseControl)info.Controls[0];
                    SmDuiDropDownList scb = (SmDuiDropDownList)ds.DUIControls[0];
                    scb.DataSource = bindReceivers;
                }
            }
        }
        #endregion
        #endregion
    }
}
