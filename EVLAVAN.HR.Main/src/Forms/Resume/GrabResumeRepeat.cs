/*
 * Shows the GraspingRepeat entries passed in through ListSource as a list and lets the user open
 * an entry or save the selected one. Clicking a row link either hands SingleResume.Bind the
 * entry's id together with the ids of all non-new entries, or opens the entry in a modal
 * frmResumView. Save on a new entry runs ResumeGrabManage.SaveResume on a background task and then
 * updates the form on the UI thread. Save on a non-new entry only marks the first entry with flag
 * 9 and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 候选人重复
    /// </summary>
    public partial class GrabResumeRepeat : Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// ListSource must be set before the form loads, because Load binds this list and both
        /// handlers read it.
        /// </summary>
        private List<GraspingRepeat> _listSource;

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public List<GraspingRepeat> ListSource
        {
            get
            {
                return _listSource;
            }
            set
            {
                _listSource = value;
            }
        }

        public GrabResumeRepeat()
        {
            InitializeComponent();
        }

        private void GrabResumeRepeat_Load(object sender, EventArgs e)
        {
            // The template is set before DataSource and DataBind so every row is built as
            // tempGrabResumesList_new, the type btn_save_Click casts SelectedItem to.
            this.listBox_Data.Template = typeof(Template.tempGrabResumesList_new);
            this.listBox_Data.DataSource = _listSource;
            this.listBox_Data.DataBind();

            // With an empty source nothing is selected, and Save then does nothing.
            if (this.listBox_Data.Items.Count > 0)
            {
                this.listBox_Data.SelectedItem = this.listBox_Data.Items[0];
            }
            listBox_Data.AcceptTask += listBox_Data_AcceptTask;
        }

        /// <summary>
        /// 点击合并简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void listBox_Data_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            if (e.TaskName == "url" || e.TaskName == "grapingRequest")//the row template sends its link as grapingRequest
            {
                GraspingRepeat resume = e.Data as GraspingRepeat;
                if (resume.isNew == false)
                {
                    // TryParse leaves rid at 0 for an id that is not a number, so the rid > 0
                    // check skips Bind; for example "42" gives Bind(42, ids).
                    int rid = 0;
                    int.TryParse(resume.id, out rid);
                    if (rid > 0)
                    {
                        var list1= _listSource.Where(k => !k.isNew);
                        // The id list includes the clicked entry's own id, since that entry is
                        // also not new.
                        var ids=list1.Select(k => int.Parse(k.id)).ToList();
                        Common.SingleResume.GetInstance().Bind(rid, ids);
                    }
                }else
                {
                    frmResumView frm = new frmResumView();
                    frm.SubmitData = resume.rowData.submitData;
                    frm.ShowDialog(this);
                    // ShowDialog does not dispose the form when it closes, so it is disposed here.
                    frm.Dispose();
                }
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确认合并简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.listBox_Data.SelectedItem != null)
                {
                    Template.tempGrabResumesList_new temp;
                    temp = (this.listBox_Data.SelectedItem as Template.tempGrabResumesList_new);
                    GraspingRepeat resume = temp.RowData as GraspingRepeat;
                    // Disabling the button blocks repeat clicks while saving; the callback below
                    // or the catch block turns it back on.
                    btn_Save.Text = "合并中...";
                    btn_Save.Enabled = false;
                    if (resume.isNew)
                    {
                        int rid = 0;
                        int.TryParse(this._listSource[1].id, out rid);
                        Task task = new Task(() =>
                        {
                            Common.ResumeGrabManage.GetInstance().SaveResume(resume.rowData, rid);
                            // Once the form's handle is gone, Invoke cannot run, so the UI update
                            // is skipped.
                            if (this.IsHandleCreated)
                            {
                                // Controls may only be changed on the UI thread, so the result is
                                // marshalled back with Invoke.
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    btn_Save.Enabled = true;
                                    btn_Save.Text = "合并简历";
                                    // A flag of 2 after SaveResume closes the form with OK; any
                                    // other value keeps it open and shows rowData.msg.
                                    if (resume.rowData.flag == 2)
                                    {
                                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        base.ShowSuccess("操作成功！", true);
                                    }
                                    else
                                    {
                                        lb_msg.Text = resume.rowData.msg;
                                    }
                                }));
                            }
                        });
                        task.Start();
                    }else
                    {
                        // This branch makes no save call; the flag change stays on the list object
                        // held through ListSource.
                        this._listSource[0].rowData.flag = 9;//保存重复 
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        ShowSuccess("操作成功！", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Restores the button and shows an error text, then logs the full exception.
                btn_Save.Enabled = true;
                btn_Save.Text = "合并简历";
                lb_msg.Text = "合并出错！";
                _2haoZP.Common.WebApi.Log("合并中重复失败" + ex.ToString());
            }
        }
    }
}
