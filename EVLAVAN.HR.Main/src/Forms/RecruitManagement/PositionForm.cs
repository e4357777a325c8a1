/*
 * A modal picker for job openings. On load it fetches departments and their openings from WebApi
 * on a background thread and groups each department's top-level openings under it. It then shows
 * them in the ucPosition control, filtered by the "hide filled" checkbox. GetJobTitle fills two
 * shared lists: departList for the department view and the flat jobs list that Search filters.
 * _job carries the preselected opening in and the chosen one out; callers read it through Job
 * after the dialog closes with OK. Creating an opening through FrmPostEdit or toggling the
 * checkbox rebinds the view, and only the create path fetches from the server again.
 */
#region using
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;
#endregion

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public class PositionForm : FrmBaseForm
    {
        /// <summary>
        /// With no job passed, _job stays null, so GetJobTitle marks the first department row as
        /// selected and preselects no opening.
        /// </summary>
        public PositionForm()
        {
            InitializeComponent();
        }
        public PositionForm(JobTitle job)
        {
            InitializeComponent();
            // The passed job only needs a valid id. GetJobTitle replaces it with a server copy
            // whose department field is then used for preselection.
            this._job = job;
        }
        #region 初始化数据

        /// <summary>
        /// A flat list of every top-level opening from the last load. It holds the same JobTitle
        /// objects that sit inside departList's departments.
        /// </summary>
        List<JobTitle> jobs = new List<JobTitle>();
        /// <summary>
        /// The department tree from the last load. DataBindSuccess reads it and builds its own list
        /// for binding, so the checkbox can be toggled without another web call.
        /// </summary>
        List<Model.Department> departList = new List<Model.Department>();
        /// <summary>
        /// _job is read by GetJobTitle for preselection and overwritten by the selection and cancel
        /// handlers before the dialog closes.
        /// </summary>
        private JobTitle _job;
        /// <summary>
        /// This is cleared before the create dialog opens and then set from that dialog's
        /// PositionName after it closes.
        /// </summary>
        private string positionName
        {
            get;
            set;
        }
        /// <summary>
        /// Callers read this after ShowDialog returns. It holds either the JobTitle chosen in the
        /// control or the empty one set by the "no opening" button.
        /// </summary>
        public JobTitle Job { get => _job; set => _job = value; }

        /// <summary>
        /// Together with lab_add_MouseLeave, this gives btn_Cancel a hover colour and restores the
        /// normal colour when the pointer leaves. Senders that are not DSkinLabels are ignored.
        /// </summary>
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lab = sender as DSkinLabel;
            if (lab != null)
            {
                lab.ForeColor = ColorTranslator.FromHtml("#5C97F6");
            }
        }
        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lab = sender as DSkinLabel;
            if (lab != null)
            {
                lab.ForeColor = ColorTranslator.FromHtml("#B0B0B0");
            }
        }

        private void PositionForm_Load(object sender, EventArgs e)
        {
            // The designer also raises Load; skipping it avoids calling the web service at design
            // time.
            if (DesignMode) return;
            // Load returns at once and the list appears when the loader thread finishes.
            ThreadDataBind();
        }

        private void ThreadDataBind()
        {
            // Loading runs on a background thread so the web call does not block the dialog, and
            // the thread does not keep the process alive after the dialog closes.
            Thread thread = new Thread(new ThreadStart(DataBind))
            {
                IsBackground = true
            };
            // Each call starts a separate thread, and nothing here waits for or cancels a thread
            // started earlier.
            thread.Start();
        }

        private void DataBind()
        {
            try
            {
                // GetJobTitle catches its own errors and returns whatever it built, possibly an
                // empty list. A failed web call therefore reaches DataBindSuccess and shows the
                // empty panel; the catch below mostly sees exceptions raised while binding.
                departList = GetJobTitle();

                DataBindSuccess();
            }
            catch (Exception ex)
            {
                WebApi.Log("PositionListForm.DataBind()方法，进行数据绑定异常：" + ex.ToString());
                // Errors from the load thread are logged and shown here instead of ending the
                // background thread with an unhandled exception.
                ShowError("系统异常！请重试", false);
            }
        }
        /// <summary>
        /// Builds the list to bind from departList according to the checkbox. For example, a
        /// department whose openings have is_full 0, 1, 0 is kept with two openings while the box
        /// is checked, and a department whose openings all have is_full 1 is dropped.
        /// </summary>
        private void DataBindSuccess()
        {
            // This stays empty when departList is null or empty, which leads to the "no positions"
            // panel below.
            List<Model.Department> tempDepartList = new List<Model.Department>();
            if (departList != null && departList.Count > 0)
            {
                if (!this.cb_IsFull.Checked)
                {
                    // Unchecked, the same Department objects are bound unfiltered, and the
                    // first-department fallback below does not apply.
                    tempDepartList.AddRange(departList);
                }
                else
                {

                    // A department with no unfilled openings is dropped. The kept ones are new
                    // Department objects holding only the openings with is_full 0, so departList
                    // keeps every opening for when the box is unchecked.
                    foreach (Model.Department department in departList)
                    {
                        Model.Department newDpartMent = new Model.Department();
                        if (department.Jobs.Any(o=> o.is_full == 0))
                        {
                            newDpartMent.Id = department.Id;
                            newDpartMent.Name = department.Name;
                            newDpartMent.IsLastData = department.IsLastData;
                            newDpartMent.IsSelected = department.IsSelected;
                            var newList = department.Jobs.Where(o => o.is_full == 0).ToList();

                            newDpartMent.Jobs = newList;
                            tempDepartList.Add(newDpartMent);
                        }

                    }
                    // If the selected department was filtered out, the first remaining one is
                    // marked selected so the list still opens on a department.
                    if (tempDepartList != null && tempDepartList.Count > 0)
                    {
                        if (!tempDepartList.Any(p => p.IsSelected))
                        {
                            tempDepartList[0].IsSelected = true;
                        }
                    }
                }

            }

            // This runs on the loader thread after a load and on the UI thread when the checkbox
            // changes; only the panel visibility below is marshalled through Invoke.
            ucPosition_select.BindData(tempDepartList);
            // Invoke needs a window handle; before the handle exists the empty-state panel is not
            // updated.
            if (base.IsHandleCreated) 
            {
                // Invoke is synchronous, so the loader thread waits here until the UI thread has
                // switched the panels.
                Invoke(new MethodInvoker( delegate { 
                if (tempDepartList != null && tempDepartList.Count > 0)
                {
                    pnl_no_data.Visible = false;
                    ucPosition_select.Visible = true;
                }
                else
                {
                    pnl_no_data.Visible = true;
                    ucPosition_select.Visible = false;
                }
                }));
            }            
            
        }
        /// <summary>
        /// The server reply must have a result object with a department array (id, name) and a data
        /// array of opening rows. Every opening row is scanned once for each department, so the
        /// work grows with departments times rows.
        /// </summary>
        private List<Model.Department> GetJobTitle()
        {
            List<Model.Department> list = new List<Model.Department>();
            try
            {
                // A null reply, a missing result or an empty result all give an empty list, and
                // jobs is not touched in that case.
                JObject jobTitle = WebApi.GetJobTitle();
                if (jobTitle != null && jobTitle["result"] != null && jobTitle["result"].Count() > 0)
                {
                    // temp holds the department rows and temp2 holds every opening row, including
                    // child rows whose parent_id is not 0.
                    JToken temp = jobTitle["result"]["department"];
                    JToken temp2 = jobTitle["result"]["data"];


                    if (_job != null)
                    {
                        for (int i = 0; i < temp2.Count(); i++)
                        {
                            // When the dialog was opened with a job, it is swapped for a fresh
                            // copy built from the server row with the same id, so its department
                            // field holds the department id used below to preselect the department
                            // and opening. If no row matches, the passed job is kept as it is.
                            var id = Convert.ToInt32(temp2[i]["id"]);
                            if (id == _job.id)
                            {
                                JobTitle job = new JobTitle();
                                job.id = id;
                                // In this copy, department holds the department id as a string. In
                                // the JobTitles built further down, department holds the
                                // department name and departmentId holds the id.
                                job.department = temp2[i]["department"].ToString();
                                job.name = temp2[i]["name"].ToString();
                                _job = job;
                                break;
                            }
                        }
                       
                    }
                    //绑定部门信息
                    if (temp != null)
                    {
                        // jobs is rebuilt on every load and holds every top-level opening of every
                        // department, filled or not; Search filters it and never reads departList.
                        jobs = new List<JobTitle>();
                        for (int i = 0; i < temp.Count(); i++)
                        {
                            Department department = new Department();
                            department.Id = Convert.ToInt32(temp[i]["id"]);
                            // Department ids are compared as strings against _job.department. If a
                            // job is given but no department matches, no department is marked
                            // here; DataBindSuccess picks the first one only while "hide filled"
                            // is checked.
                            if (_job != null && department.Id.ToString() == _job.department)
                            {
                                department.IsSelected = true;
                            }
                            else if ((_job == null || string.IsNullOrEmpty(_job.department)) && i ==0)
                            {
                                department.IsSelected = true;
                            }
                            department.Name = temp[i]["name"].ToString();
                            List<JobTitle> sameDepartmentJob = new List<JobTitle>();
                            for (int j = 0; j < temp2.Count(); j++)
                            {
                                //同部门的职位
                                var departId = Convert.ToInt32(temp2[j]["department"]);

                                // Only top-level openings (parent_id 0) of this department are
                                // listed; child entries are skipped here and never reach the
                                // search list either.
                                var parent_id = Convert.ToInt32(temp2[j]["parent_id"]);


                                //给该部门添加职位
                                if (departId == department.Id && parent_id == 0)
                                {
                                    JobTitle job = new JobTitle();
                                    job.departmentId = departId;
                                    job.department = department.Name;
                                    job.name = temp2[j]["name"].ToString();
                                    job.id = int.Parse(temp2[j]["id"].ToString());
                                    // An opening is preselected only when both its department id
                                    // and its own id match the job passed in.
                                    if (_job != null && department.Id.ToString() == _job.department && job.id == _job.id)
                                    {
                                        job.IsSelected = true;
                                    }
                                    // A missing start_time or add_time gives an empty string; a
                                    // present value is parsed and cut to its date, for example
                                    // "2019-05-01".
                                    string start_time = temp2[j]["start_time"] != null ? EVLAVAN.HR.Common.Config.ConvertStringToDateTime(temp2[j]["start_time"].ToString()).ToString("yyyy-MM-dd") : "";
                                    string add_time = temp2[j]["add_time"] != null ? EVLAVAN.HR.Common.Config.ConvertStringToDateTime(temp2[j]["add_time"].ToString()).ToString("yyyy-MM-dd") : "";
                                    job.start_time = start_time;
                                    job.add_time = add_time;
                                    job.count = temp2[j]["count"].ToString();
                                    job.desc = temp2[j]["desc"].ToString();
                                    job.remark = temp2[j]["remark"].ToString();
                                    job.id = Convert.ToInt32(temp2[j]["id"]);
                                    // head is a comma-separated list, so "3,7" becomes two entries
                                    // and an empty value becomes one empty entry.
                                    job.head = temp2[j]["head"].ToString().Split(',');
                                    job.head_name = temp2[j]["head_name"].ToString();
                                    // is_full 0 counts as unfilled. Both DataBindSuccess and
                                    // Search filter on that exact value, so any other value is
                                    // treated as filled.
                                    job.is_full = Convert.ToInt32(temp2[j]["is_full"]);
                                    sameDepartmentJob.Add(job);
                                    jobs.Add(job);
                                }
                            }
                            department.Jobs = sameDepartmentJob;
                            // Set when a department with the same id was already added from an
                            // earlier row.
                            bool isExit = false;
                            // Departments whose id already appears in the list are dropped, so a
                            // duplicate id from the server keeps only its first entry and its
                            // openings.
                            for (int j = 0; j < list.Count; j++)
                            {
                                if (list[j].Id == department.Id)
                                {
                                    isExit = true;
                                    break;
                                }
                            }
                            //该部门不存在，则进行添加
                            if (!isExit)
                            {
                                list.Add(department);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. The returned list and jobs keep whatever
                // departments and openings were added before the failing row.
                WebApi.Log("GetJobTitle()方法，获取职位列表异常：" + ex.ToString());
            }
            return list;
        }

        /// <summary>
        /// Surrounding spaces are trimmed, so text made only of spaces counts as an empty key and
        /// shows every opening.
        /// </summary>
        private void btn_select_Click(object sender, EventArgs e)
        {
            Search(txt_search.Text.Trim());
        }
        /// <summary>
        /// Filters the flat jobs list by name and by the checkbox and sends the result to the
        /// control through BindRigthData. An empty result is bound as well, which clears the
        /// earlier matches.
        /// </summary>
        private void Search(string searchKey)
        {
            try
            {
                // Before the first load finishes, jobs is empty and the search does nothing.
                if (jobs == null || jobs.Count == 0)
                {
                    return;
                }

                var newjobs = new List<Model.JobTitle>();


                if (!string.IsNullOrEmpty(searchKey))
                {
                    var list = new List<Model.JobTitle>();
                    if (!this.cb_IsFull.Checked)
                    {
                        // String.Contains compares ordinally, so the match is case-sensitive and
                        // "sales" does not find "Sales".
                        list = jobs.Where(p => p.name.Contains(searchKey)).ToList();
                    }
                    else
                    {
                        list = jobs.Where(p => p.is_full == 0 && p.name.Contains(searchKey)).ToList();
                    }

                    if (list != null && list.Count > 0)
                    {
                        newjobs.AddRange(list);
                        // With two or more matches each name gets its department appended, for
                        // example "Sales" in department "East" becomes "Sales(East)". This changes
                        // Name on the shared JobTitle objects in jobs, so later searches match
                        // against the longer name.
                        newjobs.ForEach(p => { p.name = newjobs.Count >= 2 ? GetPositionName(p.department, p.name) : p.name; });
                    }                    
                }
                else
                {
                    if (jobs == null)
                        jobs = new List<JobTitle>();

                    
                    var list = new List<Model.JobTitle>();
                    // With the box unchecked the shared jobs list itself is passed on, not a copy.
                    list = !this.cb_IsFull.Checked?jobs: jobs.Where(p => p.is_full == 0).ToList();
                    newjobs.AddRange(list);
                }


                ucPosition_select.BindRigthData(newjobs, true);
            }
            catch (Exception ex)
            {
                WebApi.Log("PositionForm.Search()方法，查找异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 重新组合职位名称
        /// </summary>
        private string GetPositionName(string departName, string positonName)
        {
            string nameTemp = positonName;
            // The department is appended only when the opening name does not already contain it,
            // so repeated searches do not add it twice.
            if (!positonName.Contains(departName))
            {
                // For example, GetPositionName("East", "Sales") gives "Sales(East)", while
                // ("East", "East Sales") returns "East Sales" unchanged because the name already
                // contains the department.
                nameTemp = positonName + "("+ departName + ")";
            }
            return nameTemp;
        }

        /// <summary>
        /// Raised by ucPosition when the user picks an opening. The chosen JobTitle becomes the
        /// dialog's result, and the form closes with OK.
        /// </summary>
        private void ucPosition_select_SelectJobTitle(object sender, EVLAVAN.HR.Main.usContrl.RecruitManagement.JobEventArgs e)
        {
           
              _job = e.Job;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // "No opening" is returned as an empty JobTitle with OK, not as null, so callers tell
            // it apart from a real choice by its empty fields.
            _job = new JobTitle();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button; the sender and args
                // are not used.
                btn_select_Click(null, null);
            }
        }

        /// <summary>
        /// Opens FrmPostEdit modally. The reload below runs whenever the editor closes, whether or
        /// not an opening was created.
        /// </summary>
        private void btn_position_Click(object sender, EventArgs e)
        {
            positionName = string.Empty;
            FrmPostEdit edit = new FrmPostEdit();
            // The editor's UnbindClick is forwarded to the main window's handler, which is reached
            // through the SingleResume instance.
            edit.UnbindClick += EVLAVAN.HR.Main.Common.SingleResume.GetInstance()._mainForm.PersonalCenterForm_UnbindClick;
            edit.ShowDialog(this);
            // After the create dialog closes the list is reloaded from the server so a newly
            // created opening appears.
            positionName = edit.PositionName;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after PositionName has been read.
            edit.Dispose();
            ThreadDataBind();
        }

        private void cb_IsFull_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the search text ties the view to the full filtered list again, since
            // rebinding shows departments and not the earlier search results.
            txt_search.Text = string.Empty;
            // The rebind uses the cached departList and makes no web call.
            DataBindSuccess();
        }

        /// <summary>
        /// components is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private DSkinPanel pnl_no_data;
        private DSkinLabel dSkinLabel1;
        private DSkinPictureBox pb_depart;
        private DSkinButton btn_select;
        private DSkinTextBox txt_search;
        private DSkinButton btn_Cancel;
        private ucPosition ucPosition_select;
        private EVLAVAN.HR.Controls.SmButton btn_position;
        private DSkinBaseControl dSkinBaseControl1;
        /// <summary>
        /// The box starts checked in InitializeComponent, so filled openings are hidden on first
        /// display.
        /// </summary>
        public DSkinCheckBox cb_IsFull;

        /// <summary>
        /// Releases the components container before the base form cleans up its own controls.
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
        /// Builds and lays out the controls and wires their events. cb_IsFull.Checked is set before
        /// its CheckedChanged handler is attached, so the handler does not run during construction.
        /// txt_search.MaxLength limits a search key to 11 characters, and pnl_no_data starts hidden
        /// until DataBindSuccess decides which panel to show.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PositionForm));
            this.pnl_no_data = new DSkinPanel();
            this.pb_depart = new DSkinPictureBox();
            this.dSkinLabel1 = new DSkinLabel();
            this.btn_select = new DSkinButton();
            this.txt_search = new DSkinTextBox();
            this.btn_Cancel = new DSkinButton();
            this.ucPosition_select = new ucPosition();
            this.btn_position = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinBaseControl1 = new DSkinBaseControl();
            this.cb_IsFull = new DSkinCheckBox();
            this.pnl_no_data.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = Color.Transparent;
            this.pnl_no_data.Controls.Add(this.pb_depart);
            this.pnl_no_data.Controls.Add(this.dSkinLabel1);
            this.pnl_no_data.Location = new Point(130, 138);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.RightBottom = (Image)resources.GetObject("pnl_no_data.RightBottom");
            this.pnl_no_data.Size = new Size(300, 150);
            this.pnl_no_data.TabIndex = 77;
            this.pnl_no_data.Text = "";
            this.pnl_no_data.Visible = false;
            // 
            // pb_depart
            // 
            this.pb_depart.BackgroundImage = Properties.Resources.ic_dropdown;
            this.pb_depart.Image = null;
            this.pb_depart.Images = null;
            this.pb_depart.Location = new Point(110, 17);
            this.pb_depart.Name = "pb_depart";
            this.pb_depart.Size = new Size(80, 80);
            this.pb_depart.TabIndex = 1;
            this.pb_depart.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(139, 153, 170);
            this.dSkinLabel1.Location = new Point(97, 103);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(117, 35);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "暂无职位";
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BaseColor = Color.Transparent;
            this.btn_select.Borders.BottomColor = Color.Transparent;
            this.btn_select.Borders.LeftColor = Color.Transparent;
            this.btn_select.Borders.RightColor = Color.Transparent;
            this.btn_select.Borders.TopColor = Color.Transparent;
            this.btn_select.ButtonBorderColor = Color.Transparent;
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.ButtonStyle = ButtonStyles.Style3;
            this.btn_select.Cursor = Cursors.Hand;
            this.btn_select.DialogResult = DialogResult.None;
            this.btn_select.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_select.ForeColor = Color.FromArgb(146, 148, 167);
            this.btn_select.HoverColor = Color.Empty;
            this.btn_select.HoverImage = Properties.Resources.ic_search_sel;
            this.btn_select.Location = new Point(506, 63);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = Properties.Resources.ic_search;
            this.btn_select.PressColor = Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new Size(16, 16);
            this.btn_select.TabIndex = 80;
            this.btn_select.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new EventHandler(this.btn_select_Click);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = Color.White;
            this.txt_search.BitmapCache = false;
            this.txt_search.BorderColor = Color.Transparent;
            this.txt_search.BorderStyle = BorderStyle.None;
            this.txt_search.FocusedBorderColor = Color.Transparent;
            this.txt_search.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_search.ForeColor = Color.Black;
            this.txt_search.HoverBorderColor = Color.Transparent;
            this.txt_search.Location = new Point(369, 63);
            this.txt_search.MaxLength = 11;
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = RightToLeft.No;
            this.txt_search.Size = new Size(125, 16);
            this.txt_search.TabIndex = 81;
            this.txt_search.TransparencyKey = Color.Empty;
            this.txt_search.WaterColor = Color.FromArgb(204, 204, 204);
            this.txt_search.WaterFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_search.WaterText = "搜索职位";
            this.txt_search.WaterTextOffset = new Point(0, 0);
            this.txt_search.KeyDown += new KeyEventHandler(this.txt_search_KeyDown);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdaptImage = true;
            this.btn_Cancel.BaseColor = Color.Transparent;
            this.btn_Cancel.ButtonBorderColor = Color.Gray;
            this.btn_Cancel.ButtonBorderWidth = 1;
            this.btn_Cancel.Cursor = Cursors.Hand;
            this.btn_Cancel.DialogResult = DialogResult.None;
            this.btn_Cancel.Font = new Font("微软雅黑", 12F, FontStyle.Underline, GraphicsUnit.Pixel);
            this.btn_Cancel.ForeColor = Color.FromArgb(153, 153, 153);
            this.btn_Cancel.HoverColor = Color.Empty;
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.Location = new Point(25, 383);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = null;
            this.btn_Cancel.PressColor = Color.Empty;
            this.btn_Cancel.PressedImage = null;
            this.btn_Cancel.Radius = 10;
            this.btn_Cancel.ShowButtonBorder = false;
            this.btn_Cancel.Size = new Size(120, 20);
            this.btn_Cancel.TabIndex = 82;
            this.btn_Cancel.Text = "不选择职位";
            this.btn_Cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Cancel.TextPadding = 0;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Cancel.MouseEnter += new EventHandler(this.lab_add_MouseEnter);
            this.btn_Cancel.MouseLeave += new EventHandler(this.lab_add_MouseLeave);
            // 
            // ucPosition_select
            // 
            this.ucPosition_select.BackColor = Color.White;
            this.ucPosition_select.BitmapCache = false;
            this.ucPosition_select.Borders.AllColor = Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.BottomColor = Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.LeftColor = Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.RightColor = Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.TopColor = Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Location = new Point(30, 94);
            this.ucPosition_select.Name = "ucPosition_select";
            this.ucPosition_select.RightBottom = (Image)resources.GetObject("ucPosition_select.RightBottom");
            this.ucPosition_select.Size = new Size(500, 280);
            this.ucPosition_select.TabIndex = 78;
            this.ucPosition_select.SelectJobTitle += new ucPosition.SelectJobTitleEventHandler(this.ucPosition_select_SelectJobTitle);
            // 
            // btn_position
            // 
            this.btn_position.AdaptImage = true;
            this.btn_position.BackColor = Color.White;
            this.btn_position.BaseColorDis = Color.Empty;
            this.btn_position.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn_position.ButtonBorderColorDis = Color.Empty;
            this.btn_position.ButtonBorderPenHov = null;
            this.btn_position.ButtonBorderWidth = 1;
            this.btn_position.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_position.Cursor = Cursors.Hand;
            this.btn_position.DialogResult = DialogResult.None;
            this.btn_position.DisIcon = null;
            this.btn_position.DisImage = null;
            this.btn_position.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_position.ForeColor = Color.FromArgb(254, 102, 102, 102);
            this.btn_position.ForeColorDis = Color.Empty;
            this.btn_position.HoverColor = Color.White;
            this.btn_position.HoverIcon = null;
            this.btn_position.HoverImage = null;
            this.btn_position.HoverIsShowButtonBorder = true;
            this.btn_position.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_position.HoverTextColor = Color.FromArgb(102, 156, 255);
            this.btn_position.Icon = null;
            this.btn_position.IconLocationType = 1;
            this.btn_position.IconPadding = 20;
            this.btn_position.IconTopPadding = 5;
            this.btn_position.IconToTextPadding = 3;
            this.btn_position.IsAutoCreatButtonBorderPenNor = false;
            this.btn_position.IsDrawText = false;
            this.btn_position.IsIconLeftToRight = true;
            this.btn_position.IsShowText = true;
            this.btn_position.Location = new Point(30, 58);
            this.btn_position.Name = "btn_position";
            this.btn_position.NormalImage = null;
            this.btn_position.PressColor = Color.White;
            this.btn_position.PressedIcon = null;
            this.btn_position.PressedImage = null;
            this.btn_position.PressedTextColor = Color.FromArgb(102, 156, 255);
            this.btn_position.Radius = 4;
            this.btn_position.ShowButtonBorder = true;
            this.btn_position.Size = new Size(80, 26);
            this.btn_position.TabIndex = 93;
            this.btn_position.Text = "新建职位";
            this.btn_position.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_position.TextPadding = 0;
            this.btn_position.Click += new EventHandler(this.btn_position_Click);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.AllColor = Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.BottomColor = Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.LeftColor = Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.RightColor = Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.TopColor = Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Location = new Point(359, 58);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new Size(170, 26);
            this.dSkinBaseControl1.TabIndex = 94;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // cb_IsFull
            // 
            this.cb_IsFull.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_IsFull.Checked = true;
            this.cb_IsFull.CheckedHover = Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckedNormal = Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckedPressed = Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckFlagColor = Color.Transparent;
            this.cb_IsFull.CheckFlagColorDisabled = Color.Transparent;
            this.cb_IsFull.CheckRectBackColorDisabled = Color.Transparent;
            this.cb_IsFull.CheckRectBackColorHighLight = Color.Transparent;
            this.cb_IsFull.CheckRectBackColorNormal = Color.Transparent;
            this.cb_IsFull.CheckRectBackColorPressed = Color.Transparent;
            this.cb_IsFull.CheckRectColor = Color.Transparent;
            this.cb_IsFull.CheckRectColorDisabled = Color.Transparent;
            this.cb_IsFull.CheckRectWidth = 16;
            this.cb_IsFull.CheckState = CheckState.Checked;
            this.cb_IsFull.Cursor = Cursors.Hand;
            this.cb_IsFull.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cb_IsFull.ForeColor = Color.FromArgb(102, 102, 102);
            this.cb_IsFull.InnerPaddingWidth = 0;
            this.cb_IsFull.InnerRectInflate = 3;
            this.cb_IsFull.Location = new Point(201, 63);
            this.cb_IsFull.Name = "cb_IsFull";
            this.cb_IsFull.Size = new Size(150, 17);
            this.cb_IsFull.SpaceBetweenCheckMarkAndText = 6;
            this.cb_IsFull.TabIndex = 95;
            this.cb_IsFull.Text = "隐藏已招满职位";
            this.cb_IsFull.TextColorDisabled = Color.Gray;
            this.cb_IsFull.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_IsFull.UncheckedHover = Properties.Resources.pic_checkBox_hov;
            this.cb_IsFull.UncheckedNormal = Properties.Resources.pic_checkBox_nor;
            this.cb_IsFull.UncheckedPressed = Properties.Resources.pic_checkBox_hov;
            this.cb_IsFull.CheckedChanged += new EventHandler(this.cb_IsFull_CheckedChanged);
            // 
            // PositionForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(555, 420);
            this.CloseBox.HoverImage = Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.cb_IsFull);
            this.Controls.Add(this.pnl_no_data);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.btn_select);
            this.Controls.Add(this.dSkinBaseControl1);
            this.Controls.Add(this.btn_position);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.ucPosition_select);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaxBox.HoverImage = (Image)resources.GetObject("$this.MaxBox.HoverImage");
            this.MaxBox.NormalImage = (Image)resources.GetObject("$this.MaxBox.NormalImage");
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "PositionForm";
            this.NormalBox.HoverImage = (Image)resources.GetObject("$this.NormalBox.HoverImage");
            this.NormalBox.NormalImage = (Image)resources.GetObject("$this.NormalBox.NormalImage");
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择职位";
            this.Load += new EventHandler(this.PositionForm_Load);
            this.pnl_no_data.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion
}
