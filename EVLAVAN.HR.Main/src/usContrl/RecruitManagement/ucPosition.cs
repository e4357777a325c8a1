/*
 * A two-pane WinForms control: the left list shows departments and the right list shows job
 * titles, both drawn through DSkin item templates. BindData fills the left pane and remembers its
 * list. When the left list raises AcceptTask, the job list it carries is trimmed, flagged and
 * passed to BindRigthData. That method sorts the jobs, binds them, schedules a one-shot re-layout
 * and, for searches, shows a centred no-data panel. A right-pane AcceptTask highlights the
 * matching item by its Tag id and, unless the task name is "No.RolRid", raises SelectJobTitle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary> 用人需求页面 </summary>
    public class ucPosition : DSkin.Controls.DSkinUserControl
    {
        /// <summary> 选择用人需求时 </summary>
        [Description("选择用人需求时")]
        public event SelectJobTitleEventHandler SelectJobTitle;
        /// <summary> 选择用人需求 </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void SelectJobTitleEventHandler(object sender, JobEventArgs e);

        /// <summary>
        /// Used to re-enter BindData and BindRigthData on the UI thread through Invoke when they
        /// are called from another thread.
        /// </summary>
        private delegate void DGBindData(List<Department> departList);
        private delegate void DGBindRigthData(List<JobTitle> departList, bool isSearch);
        /// <summary> 用人需求列表 </summary>
        List<Department> tempDepartList = new List<Department>();
        /// <summary>
        /// Holds the last job list received from the left pane's AcceptTask; it is replaced on each
        /// event and serialized into the trace in the right-pane handler.
        /// </summary>
        public List<JobTitle> jobs = new List<JobTitle> { };

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinListBox listBox_position_left;
        private DSkin.Controls.DSkinListBox listBox_position_right;
        private DSkin.Controls.DSkinPanel pnl_no_data;
        private DSkin.Controls.DSkinLabel lb_no_data;
        private DSkin.Controls.DSkinPictureBox pb_no_data;
        /// <summary>
        /// Acts as a one-shot: BindRigthData enables it and its first tick disables it. No Interval
        /// is set, so the WinForms default of 100 ms applies.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// 用人需求
        /// </summary>
        public ucPosition()
        {
            // Must run first, because the list boxes are null until InitializeComponent creates
            // them.
            InitializeComponent();
            //设置listbox的滚动条
            ScrollbarManage.SetScrollBar(this.listBox_position_left); //设置listbox的滚动条
            ScrollbarManage.SetScrollBar(this.listBox_position_right);//设置listbox的滚动条
        }

        /// <summary>
        /// 绑定职位分组
        /// </summary>
        /// <param name="departList"></param>
        public void BindData(List<Department> departList)
        {
            // Invoke is synchronous, so the calling thread waits until the UI thread has finished
            // binding.
            if (InvokeRequired)
            {
                DGBindData dgBind = new DGBindData(BindData);
                Invoke(dgBind, new object[] { departList });
            }
            else
            {
                listBox_position_left.Items.Clear();
                listBox_position_left.Template = typeof(tempCorrelateLeft);
                listBox_position_left.DataSource = departList;
                // Kept so IsSelectTempItem can map each left item's position to a department id.
                tempDepartList = departList;
            }
        }

        /// <summary>
        /// 绑定职位
        /// </summary>
        /// <param name="departList"></param>
        public void BindRigthData(List<JobTitle> departList, bool isSearch = false)
        {
            if (InvokeRequired)
            {
                DGBindRigthData dgBindSearchKeyWorld = new DGBindRigthData(BindRigthData);
                Invoke(dgBindSearchKeyWorld, new object[] { departList, isSearch });
            }
            else
            {
                // Hidden up front; only the isSearch branch can show it again, so a non-search
                // bind with no jobs shows an empty list without the panel.
                pnl_no_data.Visible = false;

                if (departList != null && departList.Count > 0)
                {
                    // Newest add_time first. ToList builds a new list, so the caller's list keeps
                    // its order, though the JobTitle objects are shared.
                    departList = departList.OrderByDescending(p => p.add_time).ToList();
                }
                listBox_position_right.Items.Clear();
                listBox_position_right.Template = typeof(tempCorrelateRight);
                listBox_position_right.DataSource = departList;
                listBox_position_right.DataBind();
                // Starts the delayed LayoutContent call in timer1_Tick.
                timer1.Enabled = true;
                if (isSearch)
                {
                    // A search result belongs to no department, so id 0 resets every left item to
                    // white unless a department has Id 0.
                    IsSelectTempItem(tempDepartList, 0);

                    if (departList != null && departList.Count > 0)
                    {
                        pnl_no_data.Visible = false;
                    }
                    else
                    {
                        pnl_no_data.Visible = true;
                        // Centres the panel in the area right of the left list. With the designer
                        // sizes: 170 + (500 - 170 - 170) / 2 = 250, and y = (280 - 111) / 2 = 84
                        // by integer division.
                        int x = listBox_position_right.Location.X + (this.Width - listBox_position_left.Width - pnl_no_data.Width) / 2;
                        int y = (listBox_position_right.Height - pnl_no_data.Height) / 2;
                        pnl_no_data.Location = new Point(x, y);
                    }
                }
            }
        }

        /// <summary>
        /// 选中职位模板
        /// </summary>
        /// <param name="id"></param>
        private void IsSelectTempItem(List<Department> departList, int id)
        {
            if (departList != null && departList.Count > 0)
            {
                // Precondition: the left Items must hold at least departList.Count entries, in the
                // same order as departList, since Items[i] is read by index.
                for (int i = 0; i < departList.Count; i++)
                {
                    var itemsTemp = (DSkin.Controls.DSkinListItemTemplate)listBox_position_left.Items[i];
                    // Only the label whose name contains "dui_lab_department" is recoloured: white
                    // on #03B4FF when selected, #5E5E5E on white otherwise.
                    var p = itemsTemp.Controls.Find(c => c.Name.Contains("dui_lab_department"));
                    if (departList[i].Id == id) //选中条目
                    {
                        itemsTemp.BackColor = ColorTranslator.FromHtml("#03B4FF");
                        p.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                    }
                    else
                    {
                        itemsTemp.BackColor = Color.White;
                        p.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
                    }
                }
            }
        }

        /// <summary>
        /// 绑定右侧职位数据
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void ucPosition_Load(object sender, EventArgs e)
        {
            try
            {
                // Handlers are attached only at run time, so the designer never runs them.
                if (!this.DesignMode)
                {
                    // The left pane's AcceptTask carries the department's jobs. The department is
                    // highlighted by the first job's departmentId, and names are trimmed before
                    // the right pane is bound.
                    this.listBox_position_left.AcceptTask += (s, k) =>
                    {
                        jobs = (List<JobTitle>)k.Data;
                        if (jobs != null && jobs.Count > 0)
                        {
                            jobs[jobs.Count - 1].IsLastData = true;
                            IsSelectTempItem(tempDepartList, jobs.First().departmentId);
                            jobs.ForEach(p =>
                            {
                                // Trims in place on the shared JobTitle objects, so the trimmed
                                // names stay in the received list.
                                p.name = GetPositionName(p.name);
                            });
                        }

                        // Runs even for a null or empty list, which clears the right pane.
                        // isSearch defaults to false, so no no-data panel appears.
                        this.BindRigthData(jobs);
                    };

                    this.listBox_position_right.AcceptTask += (s, k) =>
                    {
                        var temp = (JobTitle)k.Data;
                        if (temp != null)
                        {
                            // Trimming twice is harmless: once the text before "（" is kept, no "（"
                            // remains.
                            temp.name = GetPositionName(temp.name);
                        }
                        // A task named "No.RolRid" only updates the highlight and raises no
                        // SelectJobTitle.
                        if (k.TaskName != "No.RolRid")
                        {
                            JobEventArgs args = new JobEventArgs();
                            args.Job = temp;
                            if (SelectJobTitle != null)
                            {
                                // The sender passed on is the Load event's sender, captured by the
                                // lambda, not the list box.
                                SelectJobTitle.Invoke(sender, args);
                            }
                        }

                        Trace.WriteLine("jobs=" + EVLAVAN.HR.Common.Config.JSONtoString(jobs) + "  temp.id=" + temp.id.GetValueOrDefault());
                        // A null id becomes 0 through GetValueOrDefault.
                        IsSelectRightTempItem(temp.id.GetValueOrDefault());
                    };
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while attaching the handlers reach this catch; the
                // handlers run later, outside this try.
                _2haoZP.Common.WebApi.Log("职位；右侧列表滚动：" + ex.ToString());
            }
        }

        /// <summary> 清除已选中项 </summary>
        public void ClearSelectItem()
        {
            // Id 0 also matches items whose Tag is null or not numeric, because tempid stays 0 for
            // them.
            IsSelectRightTempItem(0);
        }

        /// <summary> 选中右侧职位模板 </summary>
        private void IsSelectRightTempItem(int id)
        {
            try
            {
                if (listBox_position_right.Items == null || listBox_position_right.Items.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < listBox_position_right.Items.Count; i++)
                {
                    var itemsTemp = (DSkin.Controls.DSkinListItemTemplate)listBox_position_right.Items[i];
                    var p = itemsTemp.Controls.Find(c => c.Name.Contains("dui_lab_department"));
                    // The time label gets its own colours: white when selected, lighter grey
                    // #A8A8A8 otherwise.
                    var n = itemsTemp.Controls.Find(c => c.Name.Contains("dui_lb_time"));
                    int tempid = 0;
                    // If TryParse fails, it sets tempid to 0.
                    if (itemsTemp.Tag != null)
                        int.TryParse(itemsTemp.Tag.ToString(), out tempid);
                    if (tempid == id) //选中条目
                    {
                        itemsTemp.BackColor = ColorTranslator.FromHtml("#03B4FF");
                        p.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                        n.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                    }
                    else
                    {
                        itemsTemp.BackColor = Color.White;
                        p.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
                        n.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
                    }
                }

            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("职位;右侧选择IsSelectRightTempItem：" + ex.ToString());
            }
        }

        /// <summary>
        /// 截取职位名称中“（”之前的部分
        /// </summary>
        /// <param name="positonName"></param>
        /// <returns></returns>
        private string GetPositionName(string positonName)
        {
            // Cuts at the first full-width "（" only. For example "销售经理（急招）" becomes "销售经理", while
            // a half-width "(" is kept. The input must be non-null, since IndexOf is called on it.
            string _positiName = positonName;
            //截取到 （
            int startIndex = _positiName.IndexOf("（");
            if (startIndex > -1)
            {
                _positiName = _positiName.Substring(0, startIndex);
            }
            return _positiName;
        }

        /// <summary>
        /// 延时重新布局右侧列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Re-lays out the items one tick after binding, when the templates have been created.
            listBox_position_right.LayoutContent();

            timer1.Enabled = false;
        }

        /// <summary>
        /// 鼠标进入focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_position_right_MouseEnter(object sender, EventArgs e)
        {
            // Focus moves to whichever list the mouse enters.
            listBox_position_right.Select();         //让right的DSkinListbox主动获取焦点
        }

        /// <summary>
        /// 鼠标进入focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_position_left_MouseEnter(object sender, EventArgs e)
        {
            listBox_position_left.Select();         //让left的DSkinListbox主动获取焦点
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left list is 170 wide at x 0, right list 330 wide at x 170, in a 500×280 control.
        /// pnl_no_data is added before the right list, so it sits above it in z-order and can cover
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPosition));
            this.listBox_position_left = new DSkin.Controls.DSkinListBox();
            this.listBox_position_right = new DSkin.Controls.DSkinListBox();
            this.pnl_no_data = new DSkin.Controls.DSkinPanel();
            this.lb_no_data = new DSkin.Controls.DSkinLabel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_position_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_position_right)).BeginInit();
            this.pnl_no_data.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_position_left
            // 
            this.listBox_position_left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBox_position_left.BackColor = System.Drawing.Color.Transparent;
            this.listBox_position_left.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.listBox_position_left.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.listBox_position_left.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.listBox_position_left.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.listBox_position_left.Location = new System.Drawing.Point(0, 0);
            this.listBox_position_left.Name = "listBox_position_left";
            this.listBox_position_left.ScrollBarWidth = 12;
            this.listBox_position_left.Size = new System.Drawing.Size(170, 280);
            this.listBox_position_left.TabIndex = 0;
            this.listBox_position_left.Text = "dSkinListBox1";
            this.listBox_position_left.Value = 0D;
            this.listBox_position_left.MouseEnter += new System.EventHandler(this.listBox_position_left_MouseEnter);
            // 
            // listBox_position_right
            // 
            this.listBox_position_right.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_position_right.BackColor = System.Drawing.Color.Transparent;
            this.listBox_position_right.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.listBox_position_right.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.listBox_position_right.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.listBox_position_right.Location = new System.Drawing.Point(170, 0);
            this.listBox_position_right.Name = "listBox_position_right";
            this.listBox_position_right.ScrollBarWidth = 12;
            this.listBox_position_right.Size = new System.Drawing.Size(330, 280);
            this.listBox_position_right.TabIndex = 1;
            this.listBox_position_right.Text = "dSkinListBox1";
            this.listBox_position_right.Value = 0D;
            this.listBox_position_right.MouseEnter += new System.EventHandler(this.listBox_position_right_MouseEnter);
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = System.Drawing.Color.Transparent;
            this.pnl_no_data.Controls.Add(this.lb_no_data);
            this.pnl_no_data.Controls.Add(this.pb_no_data);
            this.pnl_no_data.Location = new System.Drawing.Point(254, 91);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_no_data.RightBottom")));
            this.pnl_no_data.Size = new System.Drawing.Size(170, 111);
            this.pnl_no_data.TabIndex = 78;
            this.pnl_no_data.Text = "dSkinPanel1";
            this.pnl_no_data.Visible = false;
            // 
            // lb_no_data
            // 
            this.lb_no_data.Cursor = System.Windows.Forms.Cursors.Default;
            this.lb_no_data.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_no_data.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.lb_no_data.Location = new System.Drawing.Point(59, 86);
            this.lb_no_data.Name = "lb_no_data";
            this.lb_no_data.Size = new System.Drawing.Size(79, 18);
            this.lb_no_data.TabIndex = 90;
            this.lb_no_data.Text = "暂无数据";
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_ill_15;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(7, 11);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(160, 53);
            this.pb_no_data.TabIndex = 89;
            this.pb_no_data.Text = "dSkinPictureBox1";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucPosition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.listBox_position_left);
            this.Controls.Add(this.pnl_no_data);
            this.Controls.Add(this.listBox_position_right);
            this.Name = "ucPosition";
            this.Size = new System.Drawing.Size(500, 280);
            this.Load += new System.EventHandler(this.ucPosition_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_position_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_position_right)).EndInit();
            this.pnl_no_data.ResumeLayout(false);
            this.pnl_no_data.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 职位事件参数
    /// </summary>
    public class JobEventArgs : EventArgs
    {
        /// <summary>
        /// 选择职位
        /// </summary>
        public JobTitle Job { get; set; }
    }
}
