/*
 * Loads departments and their positions from WebApi on a background thread and shows them in the
 * embedded ucPosition list, with a filter checkbox and a keyword search. ThreadDataBind shows the
 * loading overlay and starts DataBind, which runs GetJobTitle and then DataBindSuccess to filter
 * and display the result. GetJobTitle fills two shared lists: departList, which holds departments
 * with their nested positions, and jobs, a flat list of every position that Search filters. _job
 * holds the preselected position: it is read during loading to mark the selected department and
 * position, and it is replaced whenever the user picks a position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DSkin.Controls;
using System.Threading;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using System.Windows.Forms;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucSetPosition : DSkinUserControl
    {
        #region 变量
        /// <summary>
        /// Flat list of every enabled position across all departments. GetJobTitle rebuilds it, and
        /// Search reads it.
        /// </summary>
        List<JobTitle> jobs = new List<JobTitle>();
        /// <summary>
        /// Last loaded department tree. The checkbox handler re-filters it without fetching again.
        /// </summary>
        List<Department> departList = new List<Department>();
        private JobTitle _job = null;
        private string _selectId;
        ucLoading ucLoading = new ucLoading();
        /// <summary>
        /// Setting this before ThreadDataBind marks the matching department and position as
        /// selected once loading finishes.
        /// </summary>
        public JobTitle Job
        {
            get { return _job; }
            set { _job = value; }
        }
        public string SelectId
        {
            get { return _selectId; }
            set
            {
                _selectId = value;
            }
        }
        #endregion

        #region 事件
        [Description("选中状态")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// Raised after the user picks a position in the list, with the picked JobTitle.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, JobTitle cb);
        #endregion
        public ucSetPosition()
        {
            InitializeComponent();
            // The loading overlay lives inside pnl_content so SetLoading can center it over the
            // list area.
            pnl_content.Controls.Add(ucLoading);
            SetLoading(false);
        }
        #region  数据加载
        /// <summary>
        /// 初始化
        /// </summary>
        public void ThreadDataBind()
        {
            // Hides the list and no-data panels until DataBindSuccess decides which one to show.
            SetLoading(true);
            Thread t = new Thread(new ThreadStart(DataBind));
            t.IsBackground = true;
            t.Start();
        }
        private void DataBind()
        {
            try
            {
                departList = GetJobTitle();
                DataBindSuccess();
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the loading overlay stays up in that case.
                WebApi.Log("加载部门岗位数据：" + ex.ToString());
            }
        }
        /// <summary>
        /// 数据加载完成后调用，用来将数据显示到控件，部门加载显示，事件等
        /// </summary>
        private void DataBindSuccess()
        {
            // When departList is null or empty, this list stays empty, which leads to the no-data
            // panel below.
            List<Department> tempDepartList = new List<Department>();
            if (departList != null && departList.Count > 0)
            {
                // Unchecked binds every department as loaded; checked keeps only positions whose
                // is_full is 0.
                if (!cb_IsFull.Checked)
                {
                    tempDepartList.AddRange(departList);
                }
                else
                {
                    foreach (Department dep in departList)
                    {
                        // Copies are built so the filtering does not change the Jobs lists or
                        // IsSelected flags held in departList.
                        Department tempDep = new Department();
                        // Departments with no position where is_full is 0 are left out entirely.
                        if (dep.Jobs.Any(o => o.is_full == 0))
                        {
                            tempDep.Id = dep.Id;
                            tempDep.Name = dep.Name;
                            tempDep.IsLastData = dep.IsLastData;
                            tempDep.IsSelected = dep.IsSelected;
                            var temp = dep.Jobs.Where(o => o.is_full == 0).ToList();

                            tempDep.Jobs = temp;
                            tempDepartList.Add(tempDep);
                        }
                    }
                    if (tempDepartList != null && tempDepartList.Count > 0)
                    {
                        // Filtering may drop the selected department, so the first remaining one
                        // is selected instead.
                        if (!tempDepartList.Any(p => p.IsSelected == true))
                        {
                            tempDepartList[0].IsSelected = true;
                        }
                    }
                }
            }
            ucPosition_select.BindData(tempDepartList);

            // Without a window handle, Invoke cannot marshal to the UI thread, so the panel
            // visibility is left unchanged.
            if (this.IsHandleCreated)
            {
                // This method also runs on the background thread from DataBind, so the visibility
                // changes are marshalled to the UI thread.
                this.Invoke((MethodInvoker)delegate
                {
                    if (tempDepartList != null && tempDepartList.Count > 0)
                    {
                        pnl_no_data.Visible = false;
                        this.SetLoading(false);
                        ucPosition_select.Visible = true;
                        ucPosition_select.BringToFront();
                    }
                    else
                    {
                        pnl_no_data.Visible = true;
                        pnl_no_data.BringToFront();
                        ucPosition_select.Visible = false;
                        SetLoading(false);

                    }
                });
            }
        }


        /// <summary>
        /// 获取岗位信息
        /// </summary>
        private List<Department> GetJobTitle()
        {
            // Returned as-is, possibly partly filled, if the request or the parsing throws.
            List<Department> allDepartList = new List<Department>();
            try
            {
                //获取部门列表数据
                var depObj = WebApi.GetJobTitle();
                // A null response, a missing data node or an empty data node yields an empty list.
                if (depObj != null && depObj["data"] != null && depObj["data"].Count() > 0)
                {

                    var objDep = depObj["data"]["depart"];//部门
                    var objJob = depObj["data"]["position"];//岗位
                    if (_job != null)
                    {
                        for (int i = 0; i < objJob.Count(); i++)
                        {
                            var tempId = Convert.ToInt32(objJob[i]["id"]);
                            if (tempId == _job.id)
                            {
                                _job = new JobTitle()
                                {
                                    id = tempId,
                                    department = objJob[i]["depart"].ToString(),
                                    name = objJob[i]["name"].ToString()
                                };
                                break;
                            }
                        }
                    }
                    //赋值返回值
                    if (objDep != null)
                    {
                        jobs = new List<JobTitle>();
                        for (int i = 0; i < objDep.Count(); i++)
                        {
                            Department dep = new Department();
                            dep.Id = Convert.ToInt32(objDep[i]["id"]);
                            if (_job != null && dep.Id.ToString() == _job.department)
                            {
                                dep.IsSelected = true;

                            }
                            else if ((_job == null || string.IsNullOrEmpty(_job.department)) && i == 0)
                            {
                                dep.IsSelected = true;
                            }
                            dep.Name = objDep[i]["name"].ToString();
                            List<JobTitle> jobtitles = new List<JobTitle>();
                            for (int j = 0; j < objJob.Count(); j++)
                            {
                                int depart_id = Convert.ToInt32(objJob[j]["depart"]);
                                int status = Convert.ToInt32(objJob[j]["status"]);
                                // Only positions whose status is 0 are included. Each one is
                                // attached to the department whose id equals its depart value.
                                if (depart_id == dep.Id && status == 0)//全部启用
                                {
                                    JobTitle job = new JobTitle();
                                    job.departmentId = depart_id;
                                    job.department = dep.Name;
                                    job.name = objJob[j]["name"].ToString();
                                    job.id = int.Parse(objJob[j]["id"].ToString());
                                    if (_job != null && dep.Id.ToString() == _job.department && job.id == _job.id)
                                    {
                                        job.IsSelected = true;
                                    }
                                    // A missing timestamp becomes an empty string; otherwise it is
                                    // converted and formatted as yyyy-MM-dd.
                                    var start_time = objJob[j]["start_time"] != null ? EVLAVAN.HR.Common.Config.ConvertStringToDateTime(objJob[j]["start_time"].ToString()).ToString("yyyy-MM-dd") : "";
                                    var add_time = objJob[j]["add_time"] != null ? EVLAVAN.HR.Common.Config.ConvertStringToDateTime(objJob[j]["add_time"].ToString()).ToString("yyyy-MM-dd") : "";
                                    job.add_time = add_time;
                                    job.start_time = start_time;
                                    job.count = objJob[j]["count"].ToString();
                                    job.desc = objJob[j]["desc"].ToString();
                                    job.remark = objJob[j]["remark"].ToString();
                                    job.id = Convert.ToInt32(objJob[j]["id"]);
                                    // head is a comma-separated value stored as an array, for
                                    // example "4,9" becomes ["4","9"].
                                    job.head = objJob[j]["head"].ToString().Split(',');
                                    job.head_name = objJob[j]["head_name"].ToString();
                                    job.is_full = Convert.ToInt32(objJob[j]["is_full"]);
                                    jobtitles.Add(job);
                                    // The same JobTitle object goes into both the department list
                                    // and the flat jobs list, so a change to one is seen through
                                    // the other.
                                    jobs.Add(job);
                                }
                            }
                            dep.Jobs = jobtitles;

                            // Only the first department with a given id is added to the result.
                            bool isExist = false;
                            for (int k = 0; k < allDepartList.Count; k++)
                            {
                                if (allDepartList[k].Id == dep.Id)
                                {
                                    isExist = true;
                                    break;
                                }
                            }
                            if (!isExist)
                            {
                                allDepartList.Add(dep);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("加载岗位信息：" + ex.ToString());
            }
            return allDepartList;
        }
        /// <summary>
        /// 根据loading参数决定加载框是否显示
        /// </summary>
        /// <param name="visible">是否显示</param>
        private void SetLoading(bool visible)
        {
            // Centers the overlay in pnl_content. For example, a 400x200 panel and a 100x50
            // overlay give the point (150, 75).
            ucLoading.Location = new Point((this.pnl_content.Width - this.ucLoading.Width) / 2
                , (this.pnl_content.Height - this.ucLoading.Height) / 2);
            ucLoading.Visible = visible;
            if (visible)
            {
                ucLoading.BringToFront();
                this.ucPosition_select.Visible = false;
                this.pnl_no_data.Visible = false;
            }
            else
            {
                // Sent behind the list and no-data panels so they can take the front again.
                ucLoading.SendToBack();
            }

        }
        #endregion
        #region 控件事件
        private void btn_select_Click(object sender, EventArgs e)
        {
            try
            {
                Search(this.txt_search.Text.Trim());
            }
            catch (Exception ex)
            {
                WebApi.Log("加载岗位信息：" + ex.ToString());
            }
        }
        private void Search(string searchKey)
        {
            try
            {
                // Before any data has loaded, the search does nothing and the list keeps what it
                // shows.
                if (jobs == null || jobs.Count == 0)
                {
                    return;
                }
                List<JobTitle> tempJobList = new List<JobTitle>();
                if (!string.IsNullOrEmpty(searchKey))
                {
                    List<JobTitle> list = new List<JobTitle>();
                    // Follows the same checkbox rule as DataBindSuccess: checked limits results to
                    // positions whose is_full is 0.
                    if (!this.cb_IsFull.Checked)
                    {
                        list = jobs.Where(p => p.name.Contains(searchKey)).ToList();
                    }
                    else
                    {
                        list = jobs.Where(p => p.is_full == 0 && p.name.Contains(searchKey)).ToList();
                    }

                    if (list != null && list.Count > 0)
                    {
                        tempJobList.AddRange(list);
                        // With two or more matches, each name gets its department appended, for
                        // example "Sales" in "East" becomes "Sales(East)". This rewrites name on
                        // the shared objects in jobs, so later searches and binds see the longer
                        // name.
                        tempJobList.ForEach(p =>
                        {
                            p.name = tempJobList.Count >= 2 ? GetPositionName(p.department, p.name) : p.name;
                        });
                    }
                }
                else
                {
                    if (jobs == null) jobs = new List<JobTitle>();
                    var tempList = new List<JobTitle>();
                    // An empty keyword lists every position, or only those whose is_full is 0 when
                    // the checkbox is checked.
                    tempList = !this.cb_IsFull.Checked ? jobs : jobs.Where(p => p.is_full == 0).ToList();
                    tempJobList.AddRange(tempList);
                }
                ucPosition_select.BindRigthData(tempJobList, true);
            }
            catch (Exception ex)
            {
                WebApi.Log("搜索职位信息：" + ex.ToString());
            }
        }
        private string GetPositionName(string departName, string positonName)
        {
            string tempName = positonName;
            // Skips the suffix when the name already contains the department name, so repeated
            // searches do not append it twice.
            if (!positonName.Contains(departName))
            {
                tempName = positonName + "(" + departName + ")";
            }
            return tempName;
        }
        private void btn_position_Click(object sender, EventArgs e)
        {
            FrmPostEdit frmPostEdit = new FrmPostEdit();
            frmPostEdit.UnbindClick += EVLAVAN.HR.Main.Common.SingleResume.GetInstance()._mainForm.PersonalCenterForm_UnbindClick;
            // Reloads from the server only when the edit dialog closes with OK.
            if (frmPostEdit.ShowDialog(this) == DialogResult.OK)
            {
                ThreadDataBind();
            }
            frmPostEdit.Dispose();
        }

        private void cb_IsFull_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the keyword and re-filters the already loaded departList without calling the
            // server.
            this.txt_search.Text = string.Empty;
            DataBindSuccess();
        }
        private void ucPosition_select_SelectJobTitle(object sender, RecruitManagement.JobEventArgs e)
        {
            // Stored so the next reload preselects this position.
            _job = e.Job;
            if (SelectChange != null)
            {
                SelectChange(sender, e.Job);
            }
        }
        #endregion

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
                btn_select_Click(null, null);
        }
    }
}
