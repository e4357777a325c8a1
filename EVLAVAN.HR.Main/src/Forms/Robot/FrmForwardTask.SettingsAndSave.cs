/*
 * Builds, edits and saves an automatic forwarding task from this form's controls. CreateReceiver
 * lays out receiver rows in dSk_NewPanelCollaborator at 36-pixel steps, the delete label's handler
 * removes a row and closes the gap, and TaskSave reads those rows back together with the time
 * panel, source check boxes, otherFilter and the custom mailbox fields into a TransSetting sent
 * through WebApi.TransSetSave. Sub-dialogs replace the shared fields otherFilter, transSetting and
 * List_SearchCondition, which TaskSave and UpdateDes later read. GetCollaborator must fill
 * bindReceivers before CreateReceiver looks receivers up there. Handlers catch exceptions and log
 * them through WebApi.Log instead of rethrowing.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public partial class FrmForwardTask : Forms.BaseForm.FrmBaseForm
    {
        #region 添加接收人
        /// <summary>
        /// 添加接收人
        /// </summary>
        /// <param name="list"></param>
        private void CreateReceiver(List<int> list)
        {
            // Builds one receiver row per id in list. A match for the first id only selects its
            // entry in the designer-placed dddl_ReceiverList, and each later match gets a new row.
            // Ids with no entry in bindReceivers are skipped. An exception is logged, and rows
            // added before it stay in place.
            try
            {
                #region 修改版
                //添加收件人
                int n = 1;
                // n starts at 1 and rises once for each DSkinPanel already in the container, so
                // new rows go below the existing ones at y = 36 * n. For example, with no existing
                // panels the first new row sits at y = 36.
                foreach (Control dSkinPanel in dSk_NewPanelCollaborator.Controls)
                {
                    if ((dSkinPanel is DSkinPanel))
                    {
                        n++;
                    }
                }
                // Four receivers fit in the default height. Each receiver beyond four adds 36
                // pixels to the container, dSk_PanelSetting and dSk_Panel2, and moves dSk_Panel3
                // down by the same amount, so six receivers add 72 pixels. The count covers every
                // id in list, including ids that find no receiver.
                if (list.Count > 4)
                {
                    dSk_NewPanelCollaborator.Height += 36 * (list.Count - 4);
                    dSk_PanelSetting.Height += 36 * (list.Count - 4);
                    dSk_Panel2.Height += 36 * (list.Count - 4);
                    dSk_Panel3.Location = new Point(dSk_Panel3.Location.X, dSk_Panel3.Location.Y + 36 * (list.Count - 4));
                }
                for (int i = 0; i < list.Count; i++)
                {
                    // The guid suffix makes each row's control names unique. It is also stored in
                    // the Tag of the row panel and of its delete label, which lets
                    // DSk_lblSendEmailDel_Click find the row by name.
                    string newGuid = Guid.NewGuid().ToString();
                    // Receivers are matched by the string form of the id against BindCBModel.Id,
                    // so bindReceivers has to be filled by GetCollaborator first.
                    BindCBModel bindCBModelLast = bindReceivers.Find(p => p.Id == list[i].ToString());

                    // If the first id has no match, nothing is selected in the static dropdown,
                    // but later matches still become new rows.
                    if (i == 0 && bindCBModelLast != null)//第一个给初始值  后面的新增
                    {
                        string receiver = bindCBModelLast.Name;
                        dddl_ReceiverList.SetSelectItemByField<BindCBModel>("Name", receiver, true);

                    }
                    else if (bindCBModelLast != null)
                    {
                        // The new dropdown mirrors the static receiver list: it has the same
                        // DataSource, DataMember "Name" and ClickButton handler, so its button
                        // also opens the add-collaborator dialog.
                        SmDuiDropDownList smDuiDropDownList1 = new SmDuiDropDownList();
                        smDuiDropDownList1.AutoSize = false;
                        smDuiDropDownList1.BackColor = System.Drawing.Color.White;
                        smDuiDropDownList1.ButtonText = "";
                        smDuiDropDownList1.ClickButton += new System.EventHandler(dddl_ReceiverList_ClickButton);
                        smDuiDropDownList1.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
                        smDuiDropDownList1.DefaultText = "发送给我的邮箱";
                        smDuiDropDownList1.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
                        smDuiDropDownList1.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
                        smDuiDropDownList1.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                        smDuiDropDownList1.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
                        smDuiDropDownList1.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
                        smDuiDropDownList1.IconHov = null;
                        smDuiDropDownList1.IconNor = null;
                        smDuiDropDownList1.IsInsertDefaultItem = false;
                        smDuiDropDownList1.Location = new System.Drawing.Point(0, 0);
                        smDuiDropDownList1.Name = "dSk_DropSendEmail" + newGuid;
                        smDuiDropDownList1.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
                        smDuiDropDownList1.SearchText = "";
                        smDuiDropDownList1.ShowButton = true;
                        smDuiDropDownList1.ShowSearch = true;
                        smDuiDropDownList1.Size = new System.Drawing.Size(275, 26);
                        smDuiDropDownList1.Text = "请选择";
                        smDuiDropDownList1.DataMember = "Name";
                        smDuiDropDownList1.DefaultText = "请选择";
                        smDuiDropDownList1.DataSource = bindReceivers;
                        string receiver = bindCBModelLast.Name;
                        // Selection is made by the Name text built in GetCollaborator (name
                        // followed by the mail in angle brackets), not by Id.
                        smDuiDropDownList1.SetSelectItemByField<BindCBModel>("Name", receiver, true);

                        // The dropdown is a DirectUI control, so it needs a DSkinBaseControl host.
                        // TaskSave depends on this nesting: it reads the row's Controls[0] as the
                        // host and the host's DUIControls[0] as the dropdown.
                        DSkinBaseControl panel = new DSkinBaseControl();
                        panel.Location = new Point(20, 0);
                        panel.Name = "containPanel" + newGuid;
                        panel.Size = new Size(275, 26);
                        panel.Text = "containPanel" + newGuid;
                        panel.DUIControls.Add(smDuiDropDownList1);

                        // Row panel names are "dSk_NewPanelCollaborator" plus the guid.
                        // GetCollaborator checks this prefix to decide whether rows have already
                        // been built.
                        DSkinPanel dSkPanel = new DSkinPanel();
                        dSkPanel.BackColor = Color.Transparent;
                        dSkPanel.Controls.Add(panel);
                        dSkPanel.Location = new System.Drawing.Point(0, 36 * n);
                        dSkPanel.Name = "dSk_NewPanelCollaborator" + newGuid;
                        dSkPanel.Size = new System.Drawing.Size(315, 26);
                        dSkPanel.Tag = newGuid;
                        // The delete label sits left of the dropdown and carries the same guid, so
                        // its click removes exactly this row.
                        DSkinLabel lbldel = new DSkinLabel();
                        lbldel.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_jinhao;
                        lbldel.Location = new System.Drawing.Point(5, 7);
                        lbldel.Name = "lblSendEmailDel" + newGuid;
                        lbldel.Size = new System.Drawing.Size(12, 12);
                        lbldel.Cursor = Cursors.Hand;
                        lbldel.Click += new System.EventHandler(DSk_lblSendEmailDel_Click);
                        lbldel.Tag = newGuid;
                        dSkPanel.Controls.Add(lbldel);                      
                        this.dSk_NewPanelCollaborator.Refresh();
                        this.dSk_NewPanelCollaborator.Controls.Add(dSkPanel);
                        // n advances only when a row is actually added, so skipped ids leave no
                        // vertical gaps.
                        n++;
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                WebApi.Log("创建接收人：" + e.ToString());
            }
        }
        #endregion

        private void DSk_lblSendEmailDel_Click(object sender, EventArgs e)
        {
            // Removes a receiver row and closes the gap. The row's slot is its Y divided by 36, so
            // a row at y = 108 gives n = 3. The remaining DSkinPanels are counted from 1 in
            // collection order, and those whose count is n or more move up 36 pixels. Errors are
            // logged.
            try
            {
                #region 
                DSkinLabel lblDel = (DSkinLabel)sender;
                this.dSk_NewPanelCollaborator.Controls.RemoveByKey("dSk_NewPanelCollaborator" + lblDel.Tag);
                // This is read after the removal. The label still belongs to the removed row
                // panel, so that panel's Location still gives the slot.
                int n = lblDel.Parent.Location.Y / 36; //1代表第一个panel
                int index = 0;
                // The shift assumes the Controls collection lists panels top to bottom, which is
                // the order in which CreateReceiver adds them.
                foreach (Control dSkinPanel in dSk_NewPanelCollaborator.Controls)
                {
                    if ((dSkinPanel is DSkinPanel))
                    {
                        index++;
                        DSkinPanel dr = (DSkinPanel)dSkinPanel;
                        if (index >= n)
                        {
                            dr.Location = new Point(dr.Location.X, dr.Location.Y - 36);
                        }
                    }
                }
                // Shrinks the container, dSk_PanelSetting and dSk_Panel2 and lifts dSk_Panel3, but
                // only while the container is taller than 180 pixels. This undoes the growth
                // CreateReceiver added for extra receivers.
                if (dSk_NewPanelCollaborator.Height > 180)
                {
                    dSk_NewPanelCollaborator.Height -= 36;
                    dSk_PanelSetting.Height -= 36;
                    dSk_Panel2.Height -= 36;
                    dSk_Panel3.Location = new Point(dSk_Panel3.Location.X, dSk_Panel3.Location.Y - 36);
                }
                #endregion
            }
            catch (Exception ae)
            {
                WebApi.Log("创建接收人：" + ae.ToString());
            }
        }

        /// <summary>
        /// Shows a busy caption and starts TaskSave on a new thread. TaskSave returns to the UI
        /// thread through Invoke, so this click handler finishes before the save work runs.
        /// </summary>
        private void dSk_btnOK_Click(object sender, EventArgs e)
        {
            dSk_btnOK.Text = "设置中...";
            System.Threading.Thread thread = new System.Threading.Thread(TaskSave);
            thread.Start();
            thread.IsBackground = true;
        }
        private void TaskSave()
        {
            // The whole body runs on the UI thread through Invoke, so it can read and change
            // controls directly. Any return inside the lambda ends the save without sending
            // anything.
            Invoke(new Action(() =>
            {
                string task_name = "";
                // repeat_type stays 0 and send_time stays empty if no radio button in
                // dSk_PanelTime is checked.
                int end_type = 1, repeat_type = 0, is_exclude_holiday = 0, num = 0, expired = 0, use_logo_coname = 0;
                string job_title_ids = string.Empty, end_day = string.Empty;
                List<EVLAVAN.HR.Main.Model.Robot.Task_other_filter> filterList = new List<EVLAVAN.HR.Main.Model.Robot.Task_other_filter>();
                List<EVLAVAN.HR.Main.Model.Robot.Task_to_email> emailsList = new List<EVLAVAN.HR.Main.Model.Robot.Task_to_email>();
                // 为空验证
                if (string.IsNullOrEmpty(transSetting.mail_title))
                {
                    // An empty title or empty content falls back to fixed text. Unlike the
                    // task-name check below, neither one stops the save.
                    transSetting.mail_title = "请查看您的三茅招聘管理软件的简历";
                }
                if (string.IsNullOrEmpty(transSetting.mail_content))
                {
                    transSetting.mail_content = "简历内容";
                }
                // A task name is required. Without transSetting.io_name the save stops and asks
                // the user to add the forwarding task again.
                if (string.IsNullOrEmpty(transSetting.io_name))
                {
                    RadMessageBox.Show("请重新添加自动转发任务", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    task_name = transSetting.io_name;
                }
                int cycStatus = 0;
                //发送时间
                string send_time = string.Empty;
                // The first checked radio button decides the cycle. cycStatus counts radio buttons
                // in collection order and builds the name "dSk_radioOne" plus that count to read
                // the cycle's Tag; for example, the third radio button found maps to
                // dSk_radioOne3. This only works if collection order matches the numbering in the
                // names.
                foreach (Control item in this.dSk_PanelTime.Controls)
                {
                    if (item is DSkinRadioButton)
                    {
                        cycStatus++;
                        DSkinRadioButton tmpRadiobtn = (DSkinRadioButton)item;
                        if (tmpRadiobtn.Checked)
                        {
                            // isOK is reset here and becomes true only when both fields parse as
                            // integers with hour < 24 and minute < 60. For example, "9" and "5"
                            // pass and give send_time "9:5" with no zero padding, while hour "24"
                            // fails.
                            isOK = false;
                            repeat_type = Convert.ToInt32(dSk_PanelTime.Controls["dSk_radioOne" + cycStatus.ToString()].Tag);
                            string sendHourStr = this.DSk_txtBoxHour.Text.Trim();
                            string sendMinStr = this.DSk_txtBoxMin.Text.Trim();
                            if (!string.IsNullOrEmpty(sendHourStr) && !string.IsNullOrEmpty(sendMinStr))
                            {
                                send_time = sendHourStr + ":" + sendMinStr;

                                int sendHour, sendMin;
                                if (int.TryParse(sendHourStr, out sendHour) && int.TryParse(sendMinStr, out sendMin) && sendHour < 24 && sendMin < 60)
                                {
                                    isOK = true;
                                }
                            }
                            else
                            {
                                send_time = "";
                            }
                            // An empty hour or minute also lands here, so a checked cycle always
                            // needs a valid time before saving continues.
                            if (!isOK)
                            {
                                RadMessageBox.Show("请输入有效发送时间", "错误", RadMessageIcon.Info, MessageBoxButtons.OK);
                                return;
                            }
                            //转发周期
                            if (repeat_type == 1)
                            {
                                // Cycle value 1 takes its end day from the date picker as
                                // yyyy-MM-dd. Cycle value 3 reads the holiday-exclusion check box,
                                // which SetcbkEnable may have disabled and unchecked.
                                end_day = ucDui_Date.SelectDateTime.ToString("yyyy-MM-dd");
                            }
                            else if (repeat_type == 3)
                            {
                                if (dSk_CheckExclude.Checked)
                                {
                                    is_exclude_holiday = 1;
                                }

                            }

                            break;
                        }

                    }
                }
                // When the expiry box is checked its text must not be empty. The trimmed text is
                // then stored in transSetting.mail_password, which is later copied into the saved
                // settings.
                if (dSk_CheckboxExpired.Checked)
                {
                    expired = 1;
                    if (string.IsNullOrEmpty(DSk_txtExpired.Text.Trim()))
                    {
                        RadMessageBox.Show("请输入过期时间!", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                        return;
                    }
                    try
                    {
                        transSetting.mail_password = DSk_txtExpired.Text.Trim();
                    }
                    catch (Exception a)
                    {
                        WebApi.Log("修改密码"+a.ToString());
                    }
                }
                if (dSk_CheckUploadClient.Checked)
                {
                    use_logo_coname = 1;
                }
                //简历来源
                string source_ids = string.Empty;
                #region 筛选简历
                List<int> list_resumesSearch = new List<int>();
                string site = string.Empty;
                // With "all" selected, source_ids is the fixed id list passed through ToMD5Hash
                // and site stays empty. Otherwise each checked source adds its numeric id and
                // appends its text fragment to site.
                if (dSk_rbListAll.Checked)
                {
                    source_ids = "1,2,3,4,6".ToMD5Hash(); ;
                }
                else
                {
                    // checkedListBox1 positions 0 to 4 map to ids 1, 2, 3, 4 and 6, and positions
                    // 5 and 6 map to 40 and 41. dSk_checkself adds id 39 but no site fragment.
                    if (checkedListBox1.GetItemChecked(0))//58同城
                    {
                        list_resumesSearch.Add(1);
                        site = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1026);
                    }
                    if (checkedListBox1.GetItemChecked(1))
                    {
                        list_resumesSearch.Add(2);
                        // Fragments are joined in check-box order with no separator added here.
                        // When site is empty, both branches yield the same fragment.
                        site = site == "" ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1056) : site + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1056);
                    }
                    if (checkedListBox1.GetItemChecked(2))
                    {
                        list_resumesSearch.Add(3);
                        site = site == "" ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1076) : site + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1076);
                    }
                    if (checkedListBox1.GetItemChecked(3))
                    {
                        list_resumesSearch.Add(4);
                        site = site == "" ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1110) : site + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1110);
                    }
                    if (checkedListBox1.GetItemChecked(4))
                    {
                        list_resumesSearch.Add(6);
                        site = site == "" ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1142) : site + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1142);
                    }
                    if (dSk_checkself.Checked)
                    {
                        //自主发布
                        list_resumesSearch.Add(39);
                    }
                    if (checkedListBox1.GetItemChecked(5))
                    {
                        //51job(猎聘第三方简历)
                        list_resumesSearch.Add(40);
                        site = site == "" ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1174) : site + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1174);
                    }
                    if (checkedListBox1.GetItemChecked(6))
                    {
                        //赶集网 (猎聘第三方简历)
                        list_resumesSearch.Add(41);
                        site = site == "" ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1212) : site + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1212);
                    }
                }
                #endregion

                #region task_other_filter
                // Each other filter becomes a Task_other_filter with a type code: 1 is the
                // job-title key, 2 is each talent-type key, 3 is each tag name, 4 is the test
                // score level and 5 is the sayHi value. When otherFilter is null, nothing is
                // added, even if a job title is selected.
                if (otherFilter != null)
                {
                    //5.职位人才分类 task_other_filter中type=1
                    if (ddl_de_job_title.SelectObj != null)
                    {
                        // The selected job-title item must be a KeyValuePair<int, string>, and
                        // only its Key is sent as the condition.
                        KeyValuePair<int, string> talentTypePair = (KeyValuePair<int, string>)ddl_de_job_title.SelectObj;
                        EVLAVAN.HR.Main.Model.Robot.Task_other_filter task_other_filter = new Task_other_filter();
                        task_other_filter.type = 1;
                        task_other_filter.condition = talentTypePair.Key.ToString();
                        filterList.Add(task_other_filter);
                    }

                    //6.匹配类型 task_other_filter中type=2
                    if (otherFilter.talentTypeList.Count > 0)
                    {
                        foreach (KeyValuePair<int, string> item in otherFilter.talentTypeList)
                        {
                            EVLAVAN.HR.Main.Model.Robot.Task_other_filter task_other_filter = new Task_other_filter();
                            task_other_filter.type = 2;
                            task_other_filter.condition = item.Key.ToString();
                            filterList.Add(task_other_filter);
                        }
                    }

                    //8.简历标签 task_other_filter中type=3
                    if (otherFilter.resumeTagSettingList.Count > 0)
                    {
                        foreach (resume_label_SettingModel item in otherFilter.resumeTagSettingList)
                        {
                            EVLAVAN.HR.Main.Model.Robot.Task_other_filter task_other_filter = new Task_other_filter();
                            task_other_filter.type = 3;
                            task_other_filter.condition = item.label_name;
                            filterList.Add(task_other_filter);
                        }
                    }

                    //9.测评 task_other_filter中type=4
                    if (!string.IsNullOrEmpty(otherFilter.testScoreLevel))
                    {
                        EVLAVAN.HR.Main.Model.Robot.Task_other_filter task_other_filter = new Task_other_filter();
                        task_other_filter.type = 4;
                        task_other_filter.condition = otherFilter.testScoreLevel;
                        filterList.Add(task_other_filter);
                    }

                    //10.接收简历
                    if (!string.IsNullOrEmpty(otherFilter.sayHi))
                    {
                        EVLAVAN.HR.Main.Model.Robot.Task_other_filter task_other_filter = new Task_other_filter();
                        task_other_filter.type = 5;
                        task_other_filter.condition = otherFilter.sayHi;
                        filterList.Add(task_other_filter);
                    }
                }
                #endregion

                #region task_to_email
                DSkinPanel ctrl;

                // Reads each receiver row through the nesting built in CreateReceiver, so every
                // DSkinPanel in the container must have a host at Controls[0] with a dropdown at
                // DUIControls[0]. Rows with no selection are skipped. Each receiver becomes a
                // Task_to_email of type 3, with use_site set to the collected site or to "721"
                // when site is empty.
                int j = 0;
                foreach (Control dSkinPanel in dSk_NewPanelCollaborator.Controls)
                {
                    if ((dSkinPanel is DSkinPanel))
                    {
                        j++;
                        ctrl = (DSkinPanel)dSkinPanel;
                        DSkinBaseControl mymail = (DSkinBaseControl)ctrl.Controls[0];
                        SmDuiDropDownList ddl_Selemail = (SmDuiDropDownList)mymail.DUIControls[0];
                        if (ddl_Selemail.SelectObj != null)
                        {
                            EVLAVAN.HR.Main.Model.Robot.Task_to_email task_other_filter = new Task_to_email();
                            task_other_filter.type = 3;
                            task_other_filter.condition = (ddl_Selemail.SelectObj as CollaboratorModel).mail;
                            task_other_filter.use_site = (site == "") ? "721" : site;
                            emailsList.Add(task_other_filter);
                        }
                    }

                }
                // At least one row with a selected receiver is required before continuing.
                if (emailsList.Count == 0)
                {
                    RadMessageBox.Show("请添加邮箱接收人", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                    return;
                }
                #endregion

                // A fixed sending account is used unless the custom mailbox option is checked. In
                // that case the entered address replaces it, but only after all the checks below
                // pass.
                string mail_address = "forward@mail.example";
                //更换接收简历邮箱发送与接收
                if (dSk_ckHandle.Checked)
                {
                    // The custom mailbox checks run in this order: nickname present, address
                    // present, address format via Config.IsEmail, password present, and a mail
                    // type other than the "选择" placeholder. The first failure shows its message
                    // and stops the save.
                    if (string.IsNullOrEmpty(txtDiyName.Text.Trim()))
                    {
                        RadMessageBox.Show("请补全昵称", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtHandleName.Text.Trim()))
                    {
                        RadMessageBox.Show("请补全邮箱地址", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                        return;
                    }
                    if (!Config.IsEmail(txtHandleName.Text.Trim()))
                    {
                        RadMessageBox.Show("邮箱地址错误", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtHandlePassword.Text.Trim()))
                    {
                        RadMessageBox.Show("请补全密码", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                        return;
                    }
                    if (dSk_Diy_Choose.Text == "选择")
                    {
                        RadMessageBox.Show("请补全邮箱类型", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                        return;
                    }
                    mail_address = txtHandleName.Text.Trim();
                }
                #region 创建保存
                //邮件标题与邮件内容
                string tmpMailTitle = transSetting.mail_title;
                string tmpMailContent = transSetting.mail_content;
                string diyName = txtDiyName.Text.Trim();
                // When dSk_box_Txt has text, its Tag must be an object array holding title,
                // content and mail type at indexes 0, 1 and 2. These override transSetting's title
                // and content, and the mail type is written back into transSetting.mail_type.
                if (dSk_box_Txt.Text != "")
                {
                    dynamic item = dSk_box_Txt.Tag;
                    tmpMailTitle = (item as object[])[0].ToString();
                    tmpMailContent = (item as object[])[1].ToString();
                    transSetting.mail_type = Convert.ToInt32((item as object[])[2]);

                }
                TransSetting transTmpSetting = new TransSetting();
                // A null io_id means a new task, which is named from task_name. Otherwise the
                // existing io_id and io_name are sent. Apart from that, both initializers set
                // identical fields, so a change to one must be made in the other.
                if (transSetting.io_id == null)
                {
                    // mail_key and mail_password turn null into "". smtp_diy_service is empty when
                    // the nickname is "自定义网址". With "其他" chosen, the SMTP address and port come
                    // from transSetting. Otherwise the address is the chosen text and the port is
                    // parsed from element 1 of dSk_Diy_Choose.Tag, which must be an object array
                    // whose second item is numeric.
                    transTmpSetting = new TransSetting()
                    {
                        io_name = task_name,
                        expired = transSetting.expired,
                        use_logo_coname = transSetting.use_logo_coname,
                        start_time = send_time,
                        time_pattern = repeat_type,
                        holiday_not_send = is_exclude_holiday,
                        mail_title = tmpMailTitle,
                        mail_content = tmpMailContent,
                        mail_key = transSetting.mail_key == null ? "" : transSetting.mail_key,
                        mail_type = transSetting.mail_type,
                        mail_password = transSetting.mail_password == null ? "" : transSetting.mail_password,
                        myMailAccount = mail_address,
                        use_smtp = dSk_ckHandle.Checked ? 1 : 0,
                        smtp_diy_service = diyName == "自定义网址" ? "" : dSk_box_Txt.Text,
                        smtp_diy_addr = dSk_Diy_Choose.Text == "其他" ? transSetting.smtp_diy_addr : dSk_Diy_Choose.Text,
                        smtp_diy_user = txtHandleName.Text.Trim(),
                        smtp_diy_pass = txtHandlePassword.Text.Trim(),
                        smtp_diy_port = dSk_Diy_Choose.Text == "其他" ? transSetting.smtp_diy_port : Int32.Parse((dSk_Diy_Choose.Tag as object[])[1].ToString()),
                        smtp_diy_ssl = dSk_ckDiySSL.Checked ? "SSL" : "NONE",
                        filterlist = filterList,
                        tolist = emailsList,
                        source_ids = source_ids,
                        open_work_site_ids = site
                    };
                }
                #endregion
                else
                {
                    transTmpSetting = new TransSetting()
                    {
                        io_id = transSetting.io_id,
                        io_name = transSetting.io_name,
                        expired = transSetting.expired,
                        use_logo_coname = transSetting.use_logo_coname,
                        start_time = send_time,
                        time_pattern = repeat_type,
                        holiday_not_send = is_exclude_holiday,
                        mail_title = tmpMailTitle,
                        mail_content = tmpMailContent,
                        mail_key = transSetting.mail_key == null ? "" : transSetting.mail_key,
                        mail_type = transSetting.mail_type,
                        mail_password = transSetting.mail_password == null ? "" : transSetting.mail_password,
                        myMailAccount = mail_address,
                        use_smtp = dSk_ckHandle.Checked ? 1 : 0,
                        smtp_diy_service = diyName == "自定义网址" ? "" : dSk_box_Txt.Text,
                        smtp_diy_addr = dSk_Diy_Choose.Text == "其他" ? transSetting.smtp_diy_addr : dSk_Diy_Choose.Text,
                        smtp_diy_user = txtHandleName.Text.Trim(),
                        smtp_diy_pass = txtHandlePassword.Text.Trim(),
                        smtp_diy_port = dSk_Diy_Choose.Text == "其他" ? transSetting.smtp_diy_port : Int32.Parse((dSk_Diy_Choose.Tag as object[])[1].ToString()),
                        smtp_diy_ssl = dSk_ckDiySSL.Checked ? "SSL" : "NONE",
                        filterlist = filterList,
                        tolist = emailsList,
                        source_ids = source_ids,
                        open_work_site_ids = site
                    };
                }
                try
                {
                    // Saves only when Memory.TimePoor minus Memory.AccessTime() is positive.
                    // Otherwise it restores the button caption and asks the user to correct the
                    // client clock. The success message and OK close follow whenever TransSetSave
                    // returns without throwing. A thrown exception is logged and the caption
                    // restored, and the form stays open.
                    if (Memory.TimePoor - Memory.AccessTime() > 0)
                    {
                        JObject tskJosn = WebApi.TransSetSave(transTmpSetting);

                        RadMessageBox.Show("设置自动转发成功!", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);

                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        dSk_btnOK.Text = "立即设置";
                        RadMessageBox.Show("时间有误! 请校准客户端时间。", "提示", RadMessageIcon.Info, MessageBoxButtons.OK);
                        return;
                    }
                }
                catch (Exception a)
                {
                    WebApi.Log("自动转发:" + a.ToString());
                    dSk_btnOK.Text = "立即设置";
                }
            }));
        }

        private void dSk_btnCanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dSk_btnOtherTrigger_Click(object sender, EventArgs e)
        {
            // Opens the other-trigger dialog with the current otherFilter when one exists. On OK,
            // the dialog's otherFilter replaces the form's, and the badge picture shows checkCount
            // when it is above zero; otherwise the picture is hidden. The dialog is disposed
            // either way.
            try
            {
                FrmOtherTrigger formOtherTrigger = new FrmOtherTrigger();
                if (otherFilter != null)
                {
                    formOtherTrigger.otherFilter = otherFilter;
                }
                formOtherTrigger.ShowDialog();
                if (formOtherTrigger.DialogResult == DialogResult.OK)
                {
                    otherFilter = formOtherTrigger.otherFilter;
                    if (formOtherTrigger.checkCount > 0)
                    {
                        dui_lblOtherTrigger.Text = formOtherTrigger.checkCount.ToString();
                        dui_PicOtherTrigger.Visible = true;
                    }
                    else
                    {
                        dui_PicOtherTrigger.Visible = false;
                    }
                }
                formOtherTrigger.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("搜索按钮:" + ex.ToString());
            }
        }

        private void dSk_lblUpdEffective_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes transSetting and getInfo to the forwarding-settings dialog only when
                // transSetting is set. On OK, its transSetting replaces the form's and UpdateDes
                // refreshes the description label.
                FrmForwardSetting frm = new FrmForwardSetting();
                if (this.transSetting != null)
                {
                    frm.transSetting = this.transSetting;
                    frm.getInfo = getInfo;
                }
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.transSetting = frm.transSetting;
                    UpdateDes();
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("自动转发是否生效邮箱类型切换消息:" + ex.ToString());
            }
        }

        private void dSk_lblSetingCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // After the condition dialog returns OK, a result holding exactly one job_title
                // condition with exactly one item selects that item's name in ddl_de_job_title.
                FrmSetResumeCondition frmSetResumeCondition = new FrmSetResumeCondition(List_SearchCondition);
                frmSetResumeCondition.List_SearchCondition = List_SearchCondition;
                if (frmSetResumeCondition.ShowDialog() == DialogResult.OK)
                {
                    List_SearchCondition = frmSetResumeCondition.List_SearchCondition;
                    if (List_SearchCondition != null && List_SearchCondition.Count == 1 && List_SearchCondition[0].conditionName == "job_title" && List_SearchCondition[0].conditionList != null && List_SearchCondition[0].conditionList.Count == 1)
                    {
                        ddl_de_job_title.SetSelectItemByField<Model.ConditionItem>("EVLAVAN.HR.Main.Model.ConditionItem", List_SearchCondition[0].conditionList[0].name, true);
                    }
                }
                frmSetResumeCondition.Dispose();
                // && binds tighter than ||, so this reads (one condition that is job_title) or (no
                // conditions). In that case the job-title dropdown shows and the button hides. Any
                // other non-empty list shows the button with the condition count instead, so two
                // conditions display "2".
                if (List_SearchCondition.Count == 1 && List_SearchCondition[0].conditionName == "job_title" || List_SearchCondition.Count == 0)
                {
                    btn_SetCondition.Visible = false;
                    dSk_BaseJobTitle.Visible = true;
                }
                else if (List_SearchCondition.Count >= 1)
                {
                    btn_SetCondition.Visible = true;
                    dSk_BaseJobTitle.Visible = false;
                    dui_lblStatus.Text = List_SearchCondition.Count.ToString();
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("新建搜索经验条件:" + ex.ToString());
            }
        }



        private void smDuiDropDownList1_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            #region 其他设置-筛选标签
            // Keeps the job_title entry of List_SearchCondition in step with the dropdown. An
            // existing entry gets its first item's value and name set to the selected name. A
            // missing entry is created with one item, so selecting X with no entry adds
            // {conditionName "job_title", [{value X, name X}]}. Errors are logged.
            try
            {
                // Deselect events are ignored. The removal branch below therefore runs only for a
                // select event whose SelectObj is not a ConditionItem, because the as cast then
                // yields null.
                if (!e.IsSelect)
                {
                    return;
                }
                Model.ConditionItem item = e.SelectObj as Model.ConditionItem;

                if (this.List_SearchCondition == null)
                    this.List_SearchCondition = new List<Model.SearchCondition>();
                string conditionKey = "job_title";
                var conKey = this.List_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (conKey != null)
                {
                    if (item != null)
                    {
                        if (conKey.conditionList != null && conKey.conditionList.Count > 0)
                        {
                            if (conKey.conditionList[0].name != item.name)
                            {
                                conKey.conditionList[0].value = item.name;
                                conKey.conditionList[0].name = item.name;
                            }
                        }
                        else
                        {
                            Model.ConditionItem conditionItem = new Model.ConditionItem();
                            conditionItem.value = item.name;
                            conditionItem.name = item.name;
                            conKey.conditionList = new List<Model.ConditionItem>();
                            conKey.conditionList.Add(conditionItem);
                        }
                    }
                    else
                    {
                        this.List_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                    }
                }
                else
                {
                    if (item != null)
                    {
                        Model.ConditionItem conditionItem = new Model.ConditionItem();
                        conditionItem.value = item.name;
                        conditionItem.name = item.name;
                        conKey = new Model.SearchCondition();
                        conKey.conditionName = conditionKey;
                        conKey.conditionList = new List<Model.ConditionItem>();
                        conKey.conditionList.Add(conditionItem);
                        this.List_SearchCondition.Add(conKey);
                    }

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("简历来源选择失败:" + ex.ToString());
            }
            #endregion
        }

        private void btn_SetCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike dSk_lblSetingCondition_Click, this shows the condition button only when
                // there is more than one condition, and it also toggles dSk_lblSetingCondition. It
                // does not sync the job-title dropdown, so a single non-job_title condition shows
                // the dropdown here.
                FrmSetResumeCondition frmSetResumeCondition = new FrmSetResumeCondition(List_SearchCondition);
                frmSetResumeCondition.List_SearchCondition = List_SearchCondition;
                if (frmSetResumeCondition.ShowDialog() == DialogResult.OK) { 
                    List_SearchCondition = frmSetResumeCondition.List_SearchCondition;
                }
                frmSetResumeCondition.Dispose();
                if (List_SearchCondition.Count > 1)
                {
                    btn_SetCondition.Visible = true;
                    dSk_BaseJobTitle.Visible = false;
                    dui_lblStatus.Text = List_SearchCondition.Count.ToString();
                    dSk_lblSetingCondition.Visible = false;

                }
                else {
                    btn_SetCondition.Visible = false;
                    dSk_BaseJobTitle.Visible = true;
                    dSk_lblSetingCondition.Visible = true;
                }
                return;

            }
            catch (Exception ex)
            {
                WebApi.Log("添加搜索经验条件:" + ex.ToString());
            }
        }

        private void dSk_radioOne_Click(object sender, EventArgs e)
        {
            try
            {
                #region 选择周期
                // Marks the clicked cycle and stores its Tag in _repeatType, which
                // ucDui_Date_SelectTimeClick also reads. The holiday box is disabled for the Day
                // cycle and enabled for the others, then disabled again for the WorkSpace cycle
                // when the picked date is Saturday or Sunday.
                DSkinRadioButton temple = (DSkinRadioButton)sender;
                temple.Checked = true;
                if (temple.Tag != null)
                {
                    _repeatType = Convert.ToInt32(temple.Tag);
                    if (_repeatType == (int)EnumTaskCycle.Day)
                    {
                        SetcbkEnable(dSk_CheckExclude, false);
                    }
                    else
                    {
                        SetcbkEnable(dSk_CheckExclude, true);
                    }
                    if ((ucDui_Date.SelectDateTime.DayOfWeek == DayOfWeek.Saturday || ucDui_Date.SelectDateTime.DayOfWeek == DayOfWeek.Sunday) && _repeatType == (int)EnumTaskCycle.WorkSpace)
                    {
                        SetcbkEnable(dSk_CheckExclude, false);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log("选择周期:" + ex.ToString());
            }
        }

        private void dddl_ReceiverList_ClickButton(object sender, EventArgs e)
        {
            // Every receiver dropdown's button opens this same dialog, and sender is not used.
            AddOrEditCollaboraForm form = new AddOrEditCollaboraForm();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // After a collaborator is added, the list is reloaded; receiver rows already
                // shown are kept.
                GetCollaborator();
            }
        }

        private void UpdateDes()
        {
            try
            {
                // Label text depends on three inputs: whether transSetting.password is set,
                // whether expired is 0 (no expiry) or a day count, and whether use_logo_coname is
                // 1. The "<密码>" prefix appears when password is empty. For example, an empty
                // password, expired 7 and use_logo_coname 0 give "<密码>转发后7天后失效". A null
                // transSetting shows "未设置".
                if (transSetting != null)
                {
                    #region 密码版
                    if (!string.IsNullOrEmpty(transSetting.password))
                    {
                        if (transSetting.expired == 0)
                        {
                            if (transSetting.use_logo_coname == 1)
                            {
                                dSk_lblEffective.Text = "转发前同步公司LOGO,转发后永不失效";
                            }
                            else
                            {
                                dSk_lblEffective.Text = "转发后永不失效";
                            }
                        }
                        else
                        {
                            if (transSetting.use_logo_coname == 1)
                            {
                                dSk_lblEffective.Text = "转发前同步公司LOGO，转发后" + transSetting.expired + "天后失效";
                            }
                            else
                            {
                                dSk_lblEffective.Text = "转发后" + transSetting.expired + "天后失效";
                            }

                        }
                    }
                    else
                    {
                        if (transSetting.expired == 0)
                        {
                            if (transSetting.use_logo_coname == 1)
                            {
                                dSk_lblEffective.Text = "<密码>转发前,转发后永不失效";
                            }
                            else
                            {
                                dSk_lblEffective.Text = "<密码>转发后永不失效";
                            }
                        }
                        else
                        {
                            if (transSetting.use_logo_coname == 1)
                            {
                                dSk_lblEffective.Text = "<密码>转发前同步公司LOGO，转发后" + transSetting.expired + "天后失效";
                            }
                            else
                            {
                                dSk_lblEffective.Text = "<密码>转发后" + transSetting.expired + "天后失效";
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    dSk_lblEffective.Text = "未设置";
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("更新生效描述:" + ex.ToString());
            }
        }

        private void GetCollaborator()
        {
            try
            {
                // Rebuilds bindReceivers from WebApi.GetCollaborator(""). Each collaborator
                // becomes a BindCBModel with the id as a string in Id, the name in OtherName, and
                // "name<mail>" in Name, which is the field every receiver dropdown displays and
                // selects by.
                bindReceivers = new List<BindCBModel>();
                JObject json = WebApi.GetCollaborator("");
                // The response must hold a "content" array; a missing token or failed conversion
                // throws, and the exception is logged.
                List<CollaboratorModel> list = json["content"].ToObject(typeof(List<CollaboratorModel>)) as List<CollaboratorModel>;
                for (int i = 0; i < list.Count; i++)
                {
                    EVLAVAN.HR.Main.Model.BindCBModel bindCBModelLast = new BindCBModel();
                    bindCBModelLast.Id = list[i].id.ToString();
                    bindCBModelLast.OtherName = list[i].name;
                    bindCBModelLast.Name = list[i].name + "<" + list[i].mail + ">";
                    bindReceivers.Add(bindCBModelLast);
                }
                dddl_ReceiverList.DataMember = "Name";
                // Runs on the UI thread. If any row named with the receiver-row prefix already
                // exists, the return leaves only this lambda and no rows are added. Otherwise rows
                // are built from getInfo.receiver, so a reload after adding a collaborator does
                // not duplicate rows.
                Invoke(new Action(() =>
                {
                    foreach (Control row in dSk_NewPanelCollaborator.Controls)
                    {
                        if (row is DSkinPanel && row.Name.StartsWith("dSk_NewPanelCollaborator"))
                        {
                            return;
                        }
                    }
                    CreateReceiver(getInfo.receiver);
                }));
            }
            catch (Exception e)
            {
                WebApi.Log("获取接收人：" + e.ToString());
            }
        }

        private void DSk_lbltxt2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Looks up the template entry whose msg equals the label's new text. If none
                // matches, ttips is "3", empty content is passed on, and transSetting is left
                // unchanged.
                Msg src = getInfo.tmp_message.Find(p => p.msg == ((DuiLabel)sender).Text);
                string ttips = string.Empty;
                string codeType = string.Empty;
                if (src == null)
                {
                    ttips = "3";
                    codeType = "";
                }
                else
                {
                    // This Find returns the same entry as src, so ttips is its cate. cate must be
                    // numeric for Convert.ToInt32, and some entry's code must equal src.type, or
                    // the lookup throws and the change is only logged.
                    ttips = getInfo.tmp_message.Find(p => p.msg == ((DuiLabel)sender).Text).cate;
                    codeType = getInfo.tmp_message.Find(p => p.code == src.type).msg;
                    transSetting.mail_type = Convert.ToInt32(ttips);
                    transSetting.mail_content = codeType;
                    ((DuiLabel)sender).ForeColor = Color.FromArgb(51, 51, 51);
                }
                this.TxtMsgBind(codeType, ttips, (DSkin.DirectUI.DuiLabel)sender);

            }
            catch (Exception ex)
            {
                WebApi.Log("模板消息切换:" + ex.ToString());
            }
        }

        /// <summary>
        /// 模板信息绑定
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="msgId"></param>
        /// <param name="duiLabel"></param>
        private void TxtMsgBind(string msg, string msgId,DuiLabel duiLabel)
        {
            try
            {
                // Only msg is used, and it is written to txtMsg through Invoke; when the caller is
                // already on the UI thread, Invoke runs the delegate at once.
                MethodInvoker mit = delegate
                {
                    txtMsg.Text = msg;
                };
                this.Invoke(mit);//此处是Invoke
            }
            catch(Exception ex)
            {
                WebApi.Log("模板绑定:" + ex.ToString());
            }
        }

        private void ucDui_Date_SelectTimeClick(object sender, DateEventArgs e)
        {
            // Uses the same rule as dSk_radioOne_Click: for the Day cycle, or the WorkSpace cycle
            // with weekIndex 0 or 6, the holiday box is disabled. It is enabled otherwise.
            if (((e.weekIndex == 0 || e.weekIndex == 6) && _repeatType == (int)EnumTaskCycle.WorkSpace) || _repeatType == (int)EnumTaskCycle.Day)
            {
                SetcbkEnable(dSk_CheckExclude, false);
            }
            else
            {
                SetcbkEnable(dSk_CheckExclude, true);
            }
        }

        /// <summary>
        /// 设置节假日使用禁用
        /// </summary>
        /// <param name="cbk"></param>
        /// <param name="isEnable"></param>
        public void SetcbkEnable(DSkinCheckBox cbk, bool isEnable)
        {
            // Disabling also unchecks the box, so a disabled holiday box never makes TaskSave set
            // is_exclude_holiday to 1. The unchecked image switches between the normal and
            // disabled pictures.
            cbk.Enabled = isEnable;
            if (!isEnable)
            {
                cbk.Checked = false;
            }
            cbk.UncheckedNormal = isEnable ? Resources.pic_checkBox_nor : Resources.pic_checkBox_dis;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when it exists, then lets the base form
            // dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
