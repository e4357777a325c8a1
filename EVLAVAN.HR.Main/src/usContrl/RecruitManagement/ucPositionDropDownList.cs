/*
 * Fetches departments and their open positions from WebApi.GetJobTitle and shows them in the
 * embedded ucPosition picker, with a search box and a checkbox that hides positions whose is_full
 * is not 0. ThreadDataBind runs GetJobTitle on a background thread into departList and jobs, then
 * DataBindSuccess filters departList by the checkbox, binds the picker and switches between the
 * picker and the empty-data panel on the UI thread. Search and the checkbox handler work only on
 * these cached lists and do not fetch again. The current selection lives in _job: picking a job
 * stores it and raises SelectChange, and the clear label replaces it and raises ClearClick.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public class ucPositionDropDownList : DSkinUserControl
    {
        public delegate void SelectChangeEventHandler(object sender, JobTitle cb);
        public delegate void ClearClickHandler(object sender, JobTitle cb);
        private delegate void DGBindData(List<ChannelAccountModel> cityList);

        /// <summary>
        /// Flat list of every open position from the last GetJobTitle run, across all departments;
        /// Search filters it and Load checks whether it is empty.
        /// </summary>
        private List<JobTitle> jobs = new List<JobTitle>();
        /// <summary>
        /// 部门下的职位
        /// </summary>
        private List<Department> departList = new List<Department>();
        /// <summary>
        /// Current selection. GetJobTitle matches it by id to mark the selected department and job,
        /// and the SelectJobTitle handler and lb_clear_Click overwrite it.
        /// </summary>
        private JobTitle _job = new JobTitle();
        public JobTitle Job
        {
            get { return _job; }
            set { _job = value; }
        }
        private string _selectId = "";
        public string SelectId
        {
            get { return _selectId; }
            set
            {
                _selectId = value;
                if (!string.IsNullOrEmpty(_selectId))
                {
                }
            }
        }
        /// <summary>
        /// 选中状态
        /// </summary>
        [Description("选中状态")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 清空事件
        /// </summary>
        [Description("清空事件")]
        public event ClearClickHandler ClearClick;
        public ucPositionDropDownList()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 绑定邮箱
        /// </summary>
        /// <param name="cityList"></param>
        public void BindData(List<ChannelAccountModel> cityList)
        {
            if (InvokeRequired)
            {
                DGBindData ps = new DGBindData(BindData);
                this.Invoke(ps, new object[] { cityList });
            }
            else
            {
            }
        }

        /// <summary>
        /// At Load time jobs holds data only if a GetJobTitle run has already finished, so on a
        /// first load the empty-data panel usually shows until DataBindSuccess switches it.
        /// </summary>
        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skipped in the designer so it does not swap panel visibility at design time.
                if (!DesignMode)
                {
                    if (jobs != null && jobs.Count > 0)
                    {
                        pnl_no_data.Visible = false;
                        ucPosition_select.Visible = true;
                        ucPosition_select.BringToFront();
                    }
                    else
                    {
                        pnl_no_data.Visible = true;
                        ucPosition_select.Visible = false;
                        pnl_no_data.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMailBoxPanel_Load" + ex.ToString());
            }
        }

        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                lb.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            }
        }

        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                lb.ForeColor = Color.FromArgb(85, 85, 85);
            }
        }

        /// <summary>
        /// Underlines the clear label while hovered; 9 points is the designer's 12-pixel font at 96
        /// DPI, so only the underline style changes.
        /// </summary>
        private void lb_clear_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if  (lb != null)
            {
                lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
        }

        private void lb_clear_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
        }

        /// <summary>
        /// Public entry point for loading. It turns the full-position filter on before the worker
        /// starts, so the first bind hides full positions. It uses a background thread so the
        /// thread does not keep the process alive on exit.
        /// </summary>
        public void ThreadDataBind()
        {
            cb_IsFull.Checked = true;
            System.Threading.Thread t = new System.Threading.Thread(DataBind);
            t.IsBackground = true;
            t.Start();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void DataBind()
        {
            try
            {
                departList = GetJobTitle();
                DataBindSuccess();
            }
            catch (Exception ex)
            {
                WebApi.Log("DataBind" + ex.ToString());
            }
        }
        private delegate void DGIsShowListBoxCtrl(bool bl);
        private void IsShowListBoxCtrl(bool bl)
        {
            if (InvokeRequired)
            {
                DGIsShowListBoxCtrl ps = new DGIsShowListBoxCtrl(IsShowListBoxCtrl);
                this.Invoke(ps, new object[] { bl });
            }
            else
            {
                pnl_no_data.Visible = true;
                ucPosition_select.Visible = false;
                pnl_no_data.BringToFront();
            }
        }

        /// <summary>
        /// Builds the list handed to the picker. If the filter is off, the original Department
        /// objects are passed through. If it is on, each department with at least one job whose
        /// is_full is 0 is copied with only those jobs. For example, jobs with is_full values 0, 1
        /// and 0 give a copy holding two jobs, and a department whose jobs all have is_full 1 is
        /// dropped. It is called from the worker thread and from the checkbox handler.
        /// </summary>
        private void DataBindSuccess()
        {
            List<Department> tempDepartList = new List<Department>();
            if (departList != null && departList.Count > 0)
            {
                if (!cb_IsFull.Checked)
                {
                    tempDepartList.AddRange(departList);
                }
                else
                {
                    foreach (Department item in departList)
                    {
                        Department depart = new Department();
                        if (item.Jobs.Any(o => o.is_full == 0))
                        {
                            depart.Id = item.Id;
                            depart.Name = item.Name;
                            depart.IsLastData = item.IsLastData;
                            depart.IsSelected = item.IsSelected;
                            List<JobTitle> JobTitles = item.Jobs.Where(o => o.is_full == 0).ToList();
                            depart.Jobs = JobTitles;
                            tempDepartList.Add(depart);
                        }
                      
                    }
                    if (tempDepartList != null && tempDepartList.Count > 0)
                    {
                        // The filter can drop the department GetJobTitle marked as selected, so
                        // the first remaining copy is selected instead. This only sets IsSelected
                        // on the copy, and the unfiltered path gets no such default.
                        if (!tempDepartList.Any(p => p.IsSelected))
                        {
                            tempDepartList[0].IsSelected = true;
                        }
                    }           
                }
            }
            ucPosition_select.BindData(tempDepartList); 
            // Invoke throws if the control has no window handle, so the visibility switch is
            // skipped until then and Load decides the panels from jobs. Invoke is synchronous and
            // blocks the worker until the UI thread has run the delegate.
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(delegate
                {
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
        /// 获取部门和职位
        /// </summary>
        /// <returns></returns>
        private List<Department> GetJobTitle()
        {
            List<Department> list = new List<Department>();
            try
            {

                Newtonsoft.Json.Linq.JObject json = WebApi.GetJobTitle();
                if (json != null && json["code"] != null && json["code"].Count() > 0)
                {
                    JToken token = json["code"]["departList"];
                    JToken token2 = json["code"]["list"];
                    // Replaces _job with a new JobTitle that holds only the id, department and
                    // name from the matching entry in "list". Its department is the raw department
                    // value from the response, which is compared below with Department.Id as a
                    // string. If no id matches, _job keeps its old value.
                    if (_job != null)
                    {
                        for (int i = 0; i < token2.Count(); i++)
                        {
                            int id = Convert.ToInt32(token2[i]["id"]);
                            if (id == _job.id)
                            {
                                JobTitle jobTitle1 = new JobTitle();
                                jobTitle1.id = id;
                                jobTitle1.department = token2[i]["department"].ToString();
                                jobTitle1.name = token2[i]["name"].ToString();
                                _job = jobTitle1;
                                break;
                            }
                        }
                    }
                    if (token != null)
                    {
                        jobs = new List<JobTitle>();
                        for (int i = 0; i < token.Count(); i++)
                        {
                            Department Department = new Department();
                            Department.Id = Convert.ToInt32(token[i]["id"]);
                            // The department whose id equals _job.department is selected. If
                            // _job.department is empty, the first department is selected instead.
                            // If it is non-empty and matches no department, none is selected here.
                            if (_job != null)
                            {
                                if (Department.Id.ToString() == _job.department)
                                {
                                    Department.IsSelected = true;
                                }
                                else if (string.IsNullOrEmpty(_job.department) && i == 0)
                                {
                                    Department.IsSelected = true;
                                }
                            }
                            else
                            {
                                if (i == 0)
                                    Department.IsSelected = true;
                            }
                            Department.Name = token[i]["name"].ToString();
                            List<JobTitle> templist = new List<JobTitle>();
                            for (int j = 0; j < token2.Count(); j++)
                            {
                                int pid = Convert.ToInt32(token2[j]["department"]);
                                int isc = Convert.ToInt32(token2[j]["is_close"]);
                                if (pid == Department.Id && isc == 0)
                                {
                                    JobTitle jobTitle1 = new JobTitle();
                                    jobTitle1.departmentId = pid;
                                    jobTitle1.department = Department.Name;
                                    jobTitle1.name = token2[j]["name"].ToString();
                                    jobTitle1.id = int.Parse(token2[j]["id"].ToString());
                                    // A job is marked selected only when both its department and
                                    // its id match _job.
                                    if (_job != null)
                                    {
                                        if (Department.Id.ToString() == _job.department && jobTitle1.id == _job.id)
                                        {
                                            jobTitle1.IsSelected = true;
                                        }
                                    }
                                    // Times are reformatted as "yyyy.MM.dd HH:mm"; a missing field
                                    // becomes an empty string rather than an error.
                                    string add_time = token2[j]["add_time"] != null ? Config.ConvertStringToDateTime(token2[j]["add_time"].ToString()).ToString("yyyy.MM.dd HH:mm") : "";
                                    string start_time = token2[j]["start_time"] != null ? Config.ConvertStringToDateTime(token2[j]["start_time"].ToString()).ToString("yyyy.MM.dd HH:mm") : "";
                                    jobTitle1.add_time = add_time;
                                    jobTitle1.start_time = start_time;
                                    jobTitle1.count = token2[j]["count"].ToString();
                                    jobTitle1.desc = token2[j]["desc"].ToString();
                                    jobTitle1.remark = token2[j]["remark"].ToString();
                                    jobTitle1.id = Convert.ToInt32(token2[j]["id"]);
                                    // head is a comma-separated string split into an array, for
                                    // example "3,7" becomes {"3","7"}.
                                    jobTitle1.head = token2[j]["head"].ToString().Split(',');
                                    jobTitle1.head_name = token2[j]["head_name"].ToString();
                                    jobTitle1.is_full =Convert.ToInt32( token2[j]["is_full"]);
                                    templist.Add(jobTitle1);
                                    jobs.Add(jobTitle1);
                                }
                            }
                            Department.Jobs = templist;
                            // Skips a department whose id is already in the list. Its positions
                            // were already added to jobs above, so a duplicate id still adds
                            // positions to the search list.
                            bool isd = false;
                            for (int k = 0; k < list.Count; k++)
                            {
                                if (list[k].Id == Department.Id)
                                {
                                    isd = true;
                                    break;
                                }
                            }
                            if (isd == false)
                            {
                                list.Add(Department);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("GetJobTitle" + ex.ToString());
            }
            return list;
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            Search(txt_search.Text.Trim());
        }
        /// <summary>
        /// With an empty key it lists all of jobs, or only those with is_full 0 when the filter is
        /// on. With a key it uses a case-sensitive substring match on name. If jobs is empty it
        /// returns without rebinding, so the picker keeps what it showed. A search with no matches
        /// binds an empty list.
        /// </summary>
        private void Search(string searchKey)
        {
            try
            {
                List<JobTitle> searchResult = new List<JobTitle>();
                if (jobs == null || jobs.Count == 0)
                {
                    return;
                }
                List<JobTitle> jb = new List<JobTitle>();
                if (!string.IsNullOrEmpty(searchKey))
                {
                    List<JobTitle> tempList = new List<JobTitle>();
                    if (!cb_IsFull.Checked)
                    {
                        tempList = jobs.Where(p => p.name.Contains(searchKey)).ToList();
                    }
                    else
                    {
                        tempList = jobs.Where(p => p.is_full == 0 && p.name.Contains(searchKey)).ToList();
                    }
                    if (tempList != null && tempList.Count > 0)
                    {
                        jb.AddRange(tempList);
                        // The department suffix is added only when there are two or more matches.
                        // jb holds the same objects as jobs, so the new name stays in jobs for
                        // later listings, and GetPositionName's Contains check stops a second
                        // suffix on repeat searches.
                        jb.ForEach(p => p.name = jb.Count >= 2 ? GetPositionName(p.department, p.name) : p.name);

                    }
                }
                else
                {
                    if (jobs == null)
                        jobs = new List<JobTitle>();
                    searchResult = cb_IsFull.Checked == false ? jobs : jobs.Where(p => p.is_full == 0).ToList();
                    jb.AddRange(searchResult);
                }
                ucPosition_select.BindRigthData(jb, true);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_select_Click" + ex.ToString());
            }
        }
        /// <summary>
        /// 获取职位名称
        /// </summary>
        /// <param name="departName"></param>
        /// <param name="positonName">职位名称</param>
        /// <returns></returns>
        private string GetPositionName(string departName, string positonName)
        {
            //如果职位名称中包含有部门名称则不做处理 否则显示为 职位名称[部门名称]
            string result = positonName;
            if (!positonName.Contains(departName))
            {
                result = positonName + "[" + departName + "]";
            }
            return result;
        }

        private void lb_clear_Click(object sender, EventArgs e)
        {
            // Subscribers receive the new empty JobTitle, which is also what the next GetJobTitle
            // run matches against.
            _job = new JobTitle();
            if (ClearClick != null)
            {
                ClearClick(sender, _job);
            }
        }

        private void ucPosition_select_SelectJobTitle(object sender, JobEventArgs e)
        {
            // Stored so that a later GetJobTitle run can mark this job and its department as
            // selected again.
            _job = e.Job;
            if (SelectChange != null)
            {
                SelectChange(sender, e.Job);
            }
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the search button's handler. The designer caps the search text at
                // 11 characters.
                btn_select_Click(null, null);
            }
        }

        /// <summary>
        /// Clears the search key and rebuilds the picker from the cached departList, with no new
        /// server request.
        /// </summary>
        private void cb_IsFull_CheckedChanged(object sender, EventArgs e)
        {
            txt_search.Text = string.Empty;
            DataBindSuccess();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components, then lets the base class dispose the child controls.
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
        /// Builds the fixed 560-pixel layout. The search box sits inside a bordered frame drawn by
        /// dSkinBaseControl1, the checkbox starts checked, and the empty-data panel starts hidden.
        /// Load, the checkbox, search, Enter, clear and the picker's SelectJobTitle are wired to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPositionDropDownList));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.cb_IsFull = new DSkin.Controls.DSkinCheckBox();
            this.pnl_no_data = new DSkin.Controls.DSkinPanel();
            this.pb_depart = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.btn_select = new DSkin.Controls.DSkinButton();
            this.txt_search = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ucPosition_select = new ucPosition();
            this.lb_clear = new DSkin.Controls.DSkinLabel();
            this.pnl_content.SuspendLayout();
            this.pnl_no_data.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_content.Controls.Add(this.cb_IsFull);
            this.pnl_content.Controls.Add(this.pnl_no_data);
            this.pnl_content.Controls.Add(this.btn_select);
            this.pnl_content.Controls.Add(this.txt_search);
            this.pnl_content.Controls.Add(this.dSkinBaseControl1);
            this.pnl_content.Controls.Add(this.ucPosition_select);
            this.pnl_content.Controls.Add(this.lb_clear);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 350);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "";
            // 
            // cb_IsFull
            // 
            this.cb_IsFull.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_IsFull.Checked = true;
            this.cb_IsFull.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsFull.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_IsFull.CheckRectWidth = 16;
            this.cb_IsFull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_IsFull.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_IsFull.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_IsFull.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cb_IsFull.InnerPaddingWidth = 0;
            this.cb_IsFull.InnerRectInflate = 3;
            this.cb_IsFull.Location = new System.Drawing.Point(204, 30);
            this.cb_IsFull.Name = "cb_IsFull";
            this.cb_IsFull.Size = new System.Drawing.Size(150, 17);
            this.cb_IsFull.SpaceBetweenCheckMarkAndText = 6;
            this.cb_IsFull.TabIndex = 96;
            this.cb_IsFull.Text = "";
            this.cb_IsFull.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_IsFull.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_IsFull.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_IsFull.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_IsFull.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_IsFull.CheckedChanged += new System.EventHandler(this.cb_IsFull_CheckedChanged);
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = System.Drawing.Color.Transparent;
            this.pnl_no_data.Controls.Add(this.pb_depart);
            this.pnl_no_data.Controls.Add(this.dSkinLabel1);
            this.pnl_no_data.Location = new System.Drawing.Point(130, 128);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_no_data.RightBottom")));
            this.pnl_no_data.Size = new System.Drawing.Size(300, 150);
            this.pnl_no_data.TabIndex = 85;
            this.pnl_no_data.Text = "";
            this.pnl_no_data.Visible = false;
            // 
            // pb_depart
            // 
            this.pb_depart.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_dropdown;
            this.pb_depart.Image = null;
            this.pb_depart.Images = null;
            this.pb_depart.Location = new System.Drawing.Point(110, 17);
            this.pb_depart.Name = "pb_depart";
            this.pb_depart.Size = new System.Drawing.Size(80, 80);
            this.pb_depart.TabIndex = 1;
            this.pb_depart.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dSkinLabel1.Location = new System.Drawing.Point(106, 108);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(100, 24);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style3;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.btn_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_select.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_sel;
            this.btn_select.Location = new System.Drawing.Point(504, 30);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(16, 16);
            this.btn_select.TabIndex = 83;
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.BitmapCache = false;
            this.txt_search.BorderColor = System.Drawing.Color.Transparent;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.ForeColor = System.Drawing.Color.Black;
            this.txt_search.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.Location = new System.Drawing.Point(369, 30);
            this.txt_search.MaxLength = 11;
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_search.Size = new System.Drawing.Size(125, 16);
            this.txt_search.TabIndex = 84;
            this.txt_search.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_search.WaterFont = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "";
            this.txt_search.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(359, 25);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(170, 26);
            this.dSkinBaseControl1.TabIndex = 95;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ucPosition_select
            // 
            this.ucPosition_select.BackColor = System.Drawing.Color.White;
            this.ucPosition_select.BitmapCache = false;
            this.ucPosition_select.Borders.AllColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.BottomColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.LeftColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.RightColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Borders.TopColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.ucPosition_select.Location = new System.Drawing.Point(30, 62);
            this.ucPosition_select.Name = "ucPosition_select";
            this.ucPosition_select.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPosition_select.RightBottom")));
            this.ucPosition_select.Size = new System.Drawing.Size(500, 280);
            this.ucPosition_select.TabIndex = 80;
            this.ucPosition_select.SelectJobTitle += new ucPosition.SelectJobTitleEventHandler(this.ucPosition_select_SelectJobTitle);
            // 
            // lb_clear
            // 
            this.lb_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_clear.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_clear.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_clear.Location = new System.Drawing.Point(30, 35);
            this.lb_clear.Name = "lb_clear";
            this.lb_clear.Size = new System.Drawing.Size(79, 18);
            this.lb_clear.TabIndex = 81;
            this.lb_clear.Text = "";
            this.lb_clear.Click += new System.EventHandler(this.lb_clear_Click);
            this.lb_clear.MouseEnter += new System.EventHandler(this.lb_clear_MouseEnter);
            this.lb_clear.MouseLeave += new System.EventHandler(this.lb_clear_MouseLeave);
            // 
            // ucPositionDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.DuiBackgroundRender.Radius = 4;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucPositionDropDownList";
            this.Size = new System.Drawing.Size(560, 369);
            this.Load += new System.EventHandler(this.ucMailBoxList_Load);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_no_data.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel pnl_content;
        /// <summary>
        /// Public, so code outside this control can reach the picker directly.
        /// </summary>
        public ucPosition ucPosition_select;
        private DSkin.Controls.DSkinLabel lb_clear;
        private DSkin.Controls.DSkinTextBox txt_search;
        private DSkin.Controls.DSkinButton btn_select;
        private DSkin.Controls.DSkinPanel pnl_no_data;
        private DSkin.Controls.DSkinPictureBox pb_depart;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        /// <summary>
        /// Public, so code outside can read or set the full-position filter; DataBindSuccess and
        /// Search read it on every call.
        /// </summary>
        public DSkin.Controls.DSkinCheckBox cb_IsFull;
    }
}
