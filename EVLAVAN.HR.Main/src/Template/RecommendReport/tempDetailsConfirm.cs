using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using EVLAVAN.HR.Main.Model.RecommendedReport;

namespace EVLAVAN.HR.Main.Template.RecommendReport
{
    /// <summary>
    /// 推荐报告确认列表项：简历姓名、职位，以及该简历的推荐报告（单选，选中的为默认报告）
    /// </summary>
    public class tempDetailsConfirm : DSkinListItemTemplate
    {
        private const int ReportTop = 36;
        private const int ReportHeight = 24;
        private IContainer components;
        private ResumeReport _resumeReport;
        private DuiLabel lb_name;
        private DuiLabel lb_job;

        public tempDetailsConfirm()
        {
            components = null;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_resumeReport != null)
            {
                return;
            }
            _resumeReport = RowData as ResumeReport;
            if (_resumeReport == null)
            {
                return;
            }
            lb_name.Text = _resumeReport.name;
            lb_job.Text = _resumeReport.job_name;
            lb_job.Location = new Point(lb_name.Location.X + lb_name.Width + 10, lb_job.Location.Y);

            int top = ReportTop;
            if (_resumeReport.report != null)
            {
                foreach (RecommReport report in _resumeReport.report)
                {
                    DuiRadioButton rb = new DuiRadioButton();
                    rb.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                    rb.ForeColor = Color.FromArgb(51, 51, 51);
                    rb.Location = new Point(20, top);
                    rb.Size = new Size(460, 20);
                    rb.Text = report.name;
                    rb.Tag = report;
                    rb.Checked = report.is_default == 1;
                    rb.CheckedChanged += new EventHandler(this.rb_CheckedChanged);
                    this.Controls.Add(rb);
                    top += ReportHeight;
                }
            }
            this.Height = top + 6;
        }

        /// <summary>
        /// 选中的报告成为该简历的默认报告
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            DuiRadioButton rb = (DuiRadioButton)sender;
            ((RecommReport)rb.Tag).is_default = rb.Checked ? 1 : 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_name = new DuiLabel();
            this.lb_job = new DuiLabel();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_name.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_name.Location = new Point(10, 8);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new Size(60, 20);
            // 
            // lb_job
            // 
            this.lb_job.AutoSize = true;
            this.lb_job.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_job.ForeColor = Color.FromArgb(153, 153, 153);
            this.lb_job.Location = new Point(80, 10);
            this.lb_job.Name = "lb_job";
            this.lb_job.Size = new Size(60, 18);
            // 
            // tempDetailsConfirm
            // 
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.lb_job);
            this.Size = new Size(500, ReportTop + 6);
        }
    }
}
