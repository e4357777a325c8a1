/*
 * Builds the offer grid's columns and saves the entered rows to the server. CreadItem defines the
 * columns in a fixed order that other code relies on: the date-picker handler writes each row's
 * cell 4, which is the entry-date column. btn_save_Click checks list_Source, serializes it to JSON
 * and picks an edit flag. The flag is 1 or 0 depending on whether every grid row already has offer
 * status and on how the user answers the prompt. ThreadSaveResume then sends the JSON through
 * WebApi.OfferSave on a background thread, and SaveResume passes the outcome back to the UI
 * thread, disposing the form on success. The counting and emptiness helpers read list_Source,
 * while the status helpers read each grid row's RowData.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmOffer_new : FrmBaseForm
    {
        /// <summary>
        /// 创建行
        /// </summary>
        private void CreadItem()
        {
            // Any exception while building is logged and nothing is shown to the user; because
            // AddRange is the last step, a failure before it leaves the grid without any of these
            // columns.
            try
            {
                // Eight columns are built: seven visible, with header x positions 20, 100, 220,
                // 400, 520, 700 and 840, plus one hidden column that carries interview_record_id
                // with each row.
                DSkinGridListColumn col_Postion = new DSkinGridListColumn();
                DSkinGridListColumn col_Interview = new DSkinGridListColumn();
                DSkinGridListColumn col_OfferSize = new DSkinGridListColumn();
                DSkinGridListColumn col_Organum = new DSkinGridListColumn();
                DSkinGridListColumn col_Time = new DSkinGridListColumn();
                DSkinGridListColumn col_Interviewee = new DSkinGridListColumn();
                DSkinGridListColumn col_DoubtInterview = new DSkinGridListColumn();
                DSkinGridListColumn col_InterviewRecordId = new DSkinGridListColumn();

                #region 面试位置 - 必填项
                // This is the only visible column without a CellTemplate, so its cells use the
                // grid's default cell type.
                col_Postion.DataPropertyName = "Position";
                col_Postion.DockStyle = DockStyle.Fill;
                col_Postion.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_Postion.Item.ForeColor = Color.FromArgb(85, 85, 85);
                col_Postion.Item.Location = new Point(20, 0);
                col_Postion.Item.Name = "Position";
                col_Postion.Item.Size = new Size(80, 28);
                col_Postion.Item.Text = "对方职位";
                col_Postion.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_Postion.Item.TextInnerPadding = new Padding(6, 0, 0, 0);
                col_Postion.MaxWidth = 80;
                col_Postion.Name = "对方职位";
                col_Postion.Visble = true;
                col_Postion.Width = 80;
                // SetAsterisk is called once per header, so each header gets its own label even
                // though the variable label_Postion is reused; here it sits at 80/2-18 = 22 px
                // from the header's left edge, 8 px down.
                DuiLabel label_Postion = SetAsterisk();
                label_Postion.Location = new Point(col_Postion.Width / 2 - 18, 8);
                col_Postion.Item.Controls.Add(label_Postion);
                #endregion

                #region 手机号 - 必填项

                col_Interview.DataPropertyName = "Mobile";
                col_Interview.DockStyle = DockStyle.Fill;
                col_Interview.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_Interview.Item.ForeColor = Color.FromArgb(85, 85, 85);
                col_Interview.Item.Location = new Point(100, 0);
                col_Interview.Item.Name = "Mobile";
                col_Interview.Item.Size = new Size(120, 28);
                col_Interview.Item.Text = "手机号";
                col_Interview.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_Interview.MaxWidth = 120;
                col_Interview.Name = "手机号";
                col_Interview.Visble = true;
                col_Interview.Width = 120;
                // Each row's cell in this column is rendered by Interview_EditMobile.
                col_Interview.CellTemplate = typeof(Interview_EditMobile);
                label_Postion = SetAsterisk();
                label_Postion.Location = new Point(col_Interview.Width / 2 - 20, 8);
                col_Interview.Item.Controls.Add(label_Postion);

                #endregion

                #region 邮箱 - 必填项
                col_Organum.DataPropertyName = "email";
                col_Organum.DockStyle = DockStyle.Fill;
                col_Organum.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_Organum.Item.ForeColor = Color.FromArgb(85, 85, 85);
                col_Organum.Item.Location = new Point(220, 0);
                col_Organum.Item.Name = "";
                col_Organum.Item.Size = new Size(180, 28);
                col_Organum.Item.Text = "邮箱";
                col_Organum.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_Organum.MaxWidth = 180;
                col_Organum.Name = "邮箱";
                col_Organum.Visble = true;
                col_Organum.Width = 180;
                col_Organum.CellTemplate = typeof(Interview_EditEmail);
                label_Postion = SetAsterisk();
                label_Postion.Location = new Point(col_Organum.Width / 2 - 20, 8);
                col_Organum.Item.Controls.Add(label_Postion);
                #endregion

                #region offer金额 - 必填项
                // The column headed offer金额 is bound to the contact property and rendered by
                // Interview_job_new.
                col_OfferSize.DataPropertyName = "contact";
                col_OfferSize.DockStyle = DockStyle.Fill;
                col_OfferSize.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_OfferSize.Item.ForeColor = Color.FromArgb(85, 85, 85);
                col_OfferSize.Item.Location = new Point(400, 0);
                col_OfferSize.Item.Name = "";
                col_OfferSize.Item.Size = new Size(120, 28);
                col_OfferSize.Item.Text = "offer金额";
                col_OfferSize.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_OfferSize.Name = "offer金额";
                col_OfferSize.Visble = true;
                col_OfferSize.Width = 120;
                col_OfferSize.CellTemplate = typeof(Interview_job_new);
                label_Postion = SetAsterisk();
                // The offset is taken from the email column's width (180), not this column's 120:
                // 180/2-63 = 27 px.
                label_Postion.Location = new Point(col_Organum.Width / 2 - 63, 8);
                col_OfferSize.Item.Controls.Add(label_Postion);
                #endregion

                #region 入职时间 - 必填项
                col_Time.DataPropertyName = "dateline";
                col_Time.DockStyle = DockStyle.Fill;
                col_Time.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_Time.Item.ForeColor = Color.FromArgb(85, 85, 85);
                col_Time.Item.Location = new Point(520, 0);
                col_Time.Item.Name = "";
                col_Time.Item.Size = new Size(180, 28);
                col_Time.Item.Text = "入职时间";
                col_Time.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_Time.MaxWidth = 180;
                col_Time.Name = "入职时间";
                col_Time.Visble = true;
                col_Time.Width = 180;
                col_Time.CellTemplate = typeof(Interview_time);
                label_Postion = SetAsterisk();
                // Again based on the email column's width, which is also 180 here: 180/2-33 = 57
                // px.
                label_Postion.Location = new Point(col_Organum.Width / 2 - 33, 8);
                col_Time.Item.Controls.Add(label_Postion);
                #endregion

                #region 联系人称呼
                col_Interviewee.DataPropertyName = "name";
                col_Interviewee.DockStyle = DockStyle.Fill;
                col_Interviewee.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_Interviewee.Item.ForeColor = Color.FromArgb(85, 85, 85);
                col_Interviewee.Item.Location = new Point(700, 0);
                col_Interviewee.Item.Name = "";
                col_Interviewee.Item.Size = new Size(150, 28);
                col_Interviewee.Item.Text = "联系人称呼";
                col_Interviewee.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_Interviewee.MaxWidth = 150;
                col_Interviewee.Name = "联系人称呼";
                col_Interviewee.Visble = true;
                col_Interviewee.Width = 150;
                col_Interviewee.CellTemplate = typeof(Interview_EditInterview);
                // SetDoubt supplies a picture box placed right of the header's centre: 150/2+35 =
                // 110 px across, 7 px down.
                DuiPictureBox sbox = SetDoubt();
                sbox.Location = new Point(col_Interviewee.Width / 2 + 35, 7);
                col_Interviewee.Item.Controls.Add(sbox);
                #endregion

                // A narrow 40 px column with an empty header and red text, bound to isDoubt and
                // rendered by Interview_Del.
                col_DoubtInterview.DockStyle = DockStyle.Fill;
                col_DoubtInterview.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_DoubtInterview.Item.ForeColor = ColorTranslator.FromHtml("#eb2222");
                col_DoubtInterview.Item.Location = new Point(840, 0);
                col_DoubtInterview.Item.Name = "";
                col_DoubtInterview.Item.Size = new Size(40, 28);
                col_DoubtInterview.Item.Text = "";
                col_DoubtInterview.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_DoubtInterview.MaxWidth = 40;
                col_DoubtInterview.Name = "";
                col_DoubtInterview.Visble = true;
                col_DoubtInterview.Width = 40;
                col_DoubtInterview.DataPropertyName = "isDoubt";
                col_DoubtInterview.CellTemplate = typeof(Interview_Del);

                // Visble is false, so this column only keeps interview_record_id attached to the
                // row; its header location is never displayed.
                col_InterviewRecordId.DataPropertyName = "interview_record_id";
                col_InterviewRecordId.DockStyle = DockStyle.Fill;
                col_InterviewRecordId.Item.Font = new Font("SimSun", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                col_InterviewRecordId.Item.ForeColor = Color.FromArgb(85, 85, 85);
                col_InterviewRecordId.Item.Location = new Point(400, 0);
                col_InterviewRecordId.Item.Name = "";
                col_InterviewRecordId.Item.Size = new Size(120, 28);
                col_InterviewRecordId.Item.Text = "ID#";
                col_InterviewRecordId.Item.TextAlign = ContentAlignment.MiddleCenter;
                col_InterviewRecordId.Name = "ID#";
                col_InterviewRecordId.Visble = false;
                col_InterviewRecordId.Width = 120;


                // This order fixes the cell indexes: 0 Position, 1 Mobile, 2 email, 3 contact, 4
                // dateline, 5 name, 6 isDoubt, 7 interview_record_id.
                // duiDateTime_SetTime_SelectTime writes index 4, so reordering breaks it.
                this.gridList_resume.Columns.AddRange(new DSkinGridListColumn[] {

                                col_Postion,
                                col_Interview,
                                col_Organum,
                                col_OfferSize,
                                col_Time,
                                col_Interviewee,
                                col_DoubtInterview,
                                col_InterviewRecordId
                            });
 

            }
            catch (Exception err)
            {
                WebApi.Log("--------面试记录创建行失败-----------" + err.ToString());
            }
        }



        /// <summary>
        /// 修改时间全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void duiDateTime_SetTime_SelectTime(object sender, DateEventArgs e)
        {
            // Applies one picked time to every row, writing both the model's dateline and the
            // visible cell so the saved JSON and the grid agree; the format is 24-hour "yyyy-MM-dd
            // HH:mm:ss".
            try
            {
                foreach (DSkinGridListRow row in gridList_resume.Rows)
                {
                    InterviewInfoModel item = row.RowData as InterviewInfoModel;
                    item.dateline = e.SelectedDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // Index 4 has to stay the dateline column created in CreadItem.
                    row.Cells[4].Value = e.SelectedDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch (Exception err)
            {
                // Rows handled before the exception keep the new time; the user is warned and the
                // failure is logged.
                WebApi.Log("--------修改时间全部失败-----------" + err.ToString());
                ShowWarn("修改时间全部失败！", false);

            }
        }

        /// <summary>
        /// 是否面试状态都相同
        /// </summary>
        /// <returns></returns>
        private bool IsSameProcessStatus()
        {
            // Compares each row to ResumeStatus.offer rather than to the other rows. It returns
            // true when every row is offer or the grid has no rows, and false at the first row
            // with any other status; for example, statuses offer, offer, other give false on the
            // third row.
            try
            {
                bool IsSame = true;
                if (this.gridList_resume.Rows.Count > 0)
                {
                    foreach (DSkinGridListRow row in gridList_resume.Rows)
                    {
                        InterviewInfoModel item = row.RowData as InterviewInfoModel;
                        if (item.status != (int)ResumeStatus.offer)
                        {
                            IsSame = false;
                            break;
                        }
                    }
                }
                return IsSame;
            }
            catch (Exception err)
            {
                // An exception returns false, which btn_save_Click treats as a mismatch and
                // answers by showing the change-progress prompt.
                WebApi.Log("--------比较面试状态是否相同-----------" + err.ToString());
                ShowWarn("比较offer状态是否相同失败！", false);
            }

            return false;

        }

        /// <summary>
        /// 设置面试进度
        /// </summary>
        /// <param name="isModified"></param>
        private void SetProcessStatus(bool isModified)
        {
            // Does nothing unless isModified is true and the grid has rows; rows whose RowData is
            // not an InterviewInfoModel are skipped. Only the model objects change here, and the
            // grid cells are not refreshed.
            if (this.gridList_resume.Rows.Count > 0 && isModified)
            {
                foreach (DSkinGridListRow row in gridList_resume.Rows)
                {
                    InterviewInfoModel item = row.RowData as InterviewInfoModel;
                    if (item != null) { item.status = (int)ResumeStatus.offer; }
                }

            }
        }



        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The checks run in a set order: an empty list first, then missing positions, then
            // serialization, then the status comparison, and each failed check returns before
            // anything is sent.
            try
            {
                //1、如果表格中无数据则不能保存
                if (list_Source == null || list_Source.Count == 0)
                {
                    // The modal box is disposed as soon as it closes, and no save starts.
                    FrmMessageBox messageBoxForm = new FrmMessageBox("不能保存空对象" + Environment.NewLine + Environment.NewLine + "请添加对象后再保存!", MessageBoxButtons.OK, FrmMessageBox.DiaNoticeResource.NoticeMsg, "好", "", MessageBoxIcon.Warning);
                    messageBoxForm.ShowDialog(this);
                    messageBoxForm.Dispose();
                    return;
                }
                //2、数据行全部为空
                if (IsPositionAllEmpty())
                {
                    // Reached when IsPositionAllEmpty finds any row without job_name; the message
                    // goes to the form's list message area instead of a dialog.
                    this.SetLbListMsg("请检查必填项后在试一次吧!", true);
                    return;
                }


                // The JSON is built once, before any prompt, so the payload reflects list_Source
                // as it is now whichever button the user picks; only the edit flag differs.
                string data = Config.JSONtoString(list_Source);

                bool isSame = IsSameProcessStatus();

                //4、状态不同
                if (!isSame)
                {
                    string msg = string.Format("您添加的面挑中,有与当前面的进度不一样的面挑，点击确定将自动变更进度!");
                    FrmMessageBox messageBoxForm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, FrmMessageBox.DiaNoticeResource.NoticeMsg, "暂不需要", "继续", MessageBoxIcon.Information);
                    // Both answers lead to a save: the CancelButtonClick handler NoModified saves
                    // with edit 0, and an OK result saves with edit 1.
                    messageBoxForm.CancelButtonClick += NoModified;
                    if (messageBoxForm.ShowDialog(this) == DialogResult.OK)
                    {
                        btn_save.Text = "保存中...";
                        ThreadSaveResume(data, 1);
                    }

                    // Disposed after ShowDialog returns, whichever button closed it.
                    messageBoxForm.Dispose();
                }
                else
                {
                    btn_save.Text = "保存中...";
                    // Every row already has offer status, so no progress change is requested and
                    // edit is 0.
                    ThreadSaveResume(data, 0);
                }
            }
            catch (Exception err)
            {
                // Only exceptions raised on the UI thread before the worker thread starts reach
                // this handler; failures in SaveResume are handled there.
                ShowWarn("保存Offer失败!", false);

                btn_save.Text = "保存 Offer";
                WebApi.Log("-------保存Offer失败----------" + err.ToString());
            }


        }

        /// <summary>
        /// 不修改状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoModified(object sender, EventArgs e)
        {
            // Serializes list_Source again instead of reusing btn_save_Click's string; nothing
            // changes the list between the two calls, so the content matches.
            string data = Config.JSONtoString(list_Source);
            btn_save.Text = "保存中...";
            ThreadSaveResume(data, 0);
        }

        /// <summary>
        /// 线程保存简历
        /// </summary>
        /// <param name="data"></param>
        /// <param name="edit"></param>
        private void ThreadSaveResume(String data, int edit)
        {
            // A thread started this way takes a single object, so the JSON and the flag are packed
            // into an object[] {string, int} that SaveResume unpacks by position. IsBackground
            // lets the application exit without waiting for the request.
            Thread th = new Thread(SaveResume);
            th.IsBackground = true;
            // The button is disabled before the thread starts, so a second click cannot launch
            // another save while the request is pending; SaveResume re-enables it.
            btn_save.Enabled = false;
            th.Start(new object[] { data, edit });
        }

        /// <summary>
        /// 保存简历
        /// </summary>
        /// <param name="obj"></param>
        private void SaveResume(object obj)
        {
            try
            {
                // These casts must match ThreadSaveResume's packing: index 0 is the JSON string
                // and index 1 is the boxed int flag.
                string data = (string)((object[])obj)[0];
                int edit = (int)((object[])obj)[1];
                // A blocking network call made on the worker thread; the result is read through
                // its "state" and "message" keys, and null is treated as a network failure.
                var job = WebApi.OfferSave(data, edit);
                if (job != null)
                {
                    // A true state means the save succeeded. The form is disposed through Invoke
                    // because WinForms controls may only be touched from the thread that created
                    // them.
                    if (job["state"].Value<bool>())
                    {
                        this.Invoke((MethodInvoker)delegate
                        {

                            //关闭表单
                            this.Dispose();
                        });
                    }
                    else
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            // Shows the server's own message text when it reports that the save
                            // failed.
                            ShowWarn(job["message"].Value<string>(), false);
                            this.btn_save.Text = "保存";
                        });

                    }
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        ShowWarn("网络异常，请稍后再试", false);
                        this.btn_save.Text = "保存";
                    });
                }
                // Restores the label and re-enables the button that ThreadSaveResume disabled.
                this.Invoke((MethodInvoker)delegate
                {
                    this.btn_save.Text = "保存";
                    this.btn_save.Enabled = true;
                });

            }
            catch (Exception err)
            {
                // Failures here are logged, and the warning and button label are marshalled to
                // the UI thread while the form still exists.
                WebApi.Log("--------保存简历失败-----------" + err.ToString());
                this.Invoke((MethodInvoker)delegate
                {
                    ShowWarn("保存Offer失败!", false);
                    this.btn_save.Text = "保存";
                    this.btn_save.Enabled = true;
                });
            }
        }









        #region 判断


        /// <summary>
        /// 判断邮箱为空
        /// </summary>
        /// <returns></returns>
        private int GetEmailEmptyNum()
        {
            // Counts list_Source entries whose email is null or empty, giving 0 for a null or
            // empty list or on an exception; for example, three rows with one blank email give 1.
            // The query is deferred, so each Count() scans the list again.
            try
            {
                if (this.list_Source != null && this.list_Source.Count > 0)
                {
                    var result = list_Source.Where(p => string.IsNullOrEmpty(p.email));
                    if (result != null && result.Count() > 0)
                    {
                        return result.Count();
                    }
                }
                return 0;
            }
            catch (Exception err)
            {
                WebApi.Log("-------GetEmailEmptyNum----------" + err.ToString());
            }
            return 0;
        }

        /// <summary>
        /// 判断手机号码为空
        /// </summary>
        /// <returns></returns>
        private int GetMobileEmptyNum()
        {
            // Counts entries whose Mobile is null or empty, using the same pattern and the same
            // zero results as GetEmailEmptyNum.
            try
            {
                if (this.list_Source != null && this.list_Source.Count > 0)
                {
                    var result = list_Source.Where(p => string.IsNullOrEmpty(p.Mobile));
                    if (result != null && result.Count() > 0)
                    {
                        return result.Count();
                    }
                }
                return 0;
            }
            catch (Exception err)
            {
                WebApi.Log("-------GetEmailEmptyNum----------" + err.ToString());
            }
            return 0;
        }


        /// <summary>
        /// 判断职位全部是空
        /// </summary>
        /// <returns></returns>
        private bool IsPositionAllEmpty()
        {
            // An exception returns false, which lets btn_save_Click continue past the position
            // check.
            try
            {
                if (this.list_Source != null && this.list_Source.Count > 0)
                {
                    // This returns true if at least one row has no position (job_name, which 选择职位
                    // sets); it does not require every row to be empty. A null list or an empty list gives false.
                    var result = list_Source.Where(p => string.IsNullOrEmpty(p.job_name));
                    if (result != null && result.Count() > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception err)
            {
                WebApi.Log("-------IsPositionAllEmpty----------" + err.ToString());
            }

            return false;
        }

        /// <summary>
        /// 入职时间为空
        /// </summary>
        /// <returns></returns>
        private bool IsTimeAllEmpty()
        {
            // Returns true when at least one row has a null or empty dateline, not only when every
            // row does; a null or empty list, or an exception, gives false.
            try
            {
                if (this.list_Source != null && this.list_Source.Count > 0)
                {
                    var result = list_Source.Where(p => string.IsNullOrEmpty(p.dateline));
                    if (result != null && result.Count() > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception err)
            {
                WebApi.Log("-------IsTimeAllEmpty----------" + err.ToString());
            }
            return false;
        }


        #endregion
    }
}
