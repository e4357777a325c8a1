/*
 * Fills a list row with a job's id, name and industry from the bound row data, and keeps its radio
 * button, selection state and colors in step. The radio button and the selection feed each other:
 * checking the radio sets IsSelected, and IsSelectedChanged copies one into the other depending on
 * whether the Tag of the control three parents up is set. Clicking the row anywhere but the radio
 * clears that Tag, so the list's own selection then drives the radio. Hover colors apply only to
 * unselected rows.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
namespace EVLAVAN.HR.Main.Template
{
    public partial class tempThdJobList : DSkin.Controls.DSkinListItemTemplate
    {
        public tempThdJobList()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            // Rows whose bound data has no ID skip base loading and population entirely.
            if (Eval("ID") == null)
                return;
            base.OnLoad(e);
            try
            {
                // The row takes the list box's full width.
                this.Width = DSkinListBox.Width;

                // RowData of any other type leaves the designer's placeholder texts in place.
                var data = RowData as ThdJobModel;
                if (data != null)
                {
                    this.duiLabel_ID.Text = data.id.ToString();
                    this.duiLabel_Position.Text = data.job_name;
                    this.duiLabel_Position.ToolTip = data.job_name;
                    // The company label shows the industry field, with the full text as a tooltip
                    // because the label ellipsizes long text.
                    this.duiLabel_Company.Text = data.industry;
                    this.duiLabel_Company.ToolTip = data.industry;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, and the row keeps whatever was filled before the error.
                WebApi.Log("ThdJobsDoingUCTips Error:" + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
        {
            // Selected rows keep their selection colors, so hover recolors only unselected ones.
            if (!IsSelected)
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F5F5F5");
                this.duiLabel_Position.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
                this.duiLabel_Company.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
            }

        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                this.BackColor = System.Drawing.Color.White;
                this.duiLabel_Position.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                this.duiLabel_Company.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
            }
        }

        /// <summary>
        /// 选中状态变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_IsSelectedChanged(object sender, EventArgs e)
        {

            // A non-null Tag on the ancestor control means the radio button decides the selection,
            // and the Tag is cleared once the radio is unchecked.
            if (((Control)this.Parent.InnerDuiControl.Parent.InnerDuiControl.Parent).Tag != null)
            {
                IsSelected = rb_check.Checked;
                if (!rb_check.Checked)
                {
                    ((Control)this.Parent.InnerDuiControl.Parent.InnerDuiControl.Parent).Tag = null;
                }
            }
            else
            {
                // With no Tag, the list's selection is mirrored onto the radio button.
                this.rb_check.Checked = IsSelected;
            }
            if (!IsSelected)
            {
                this.BackColor = System.Drawing.Color.White;
                this.duiLabel_Position.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                this.duiLabel_Company.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                // Unchecking here can raise CheckStateChanged, which sets IsSelected to false, the
                // value it already has.
                this.rb_check.Checked = false;
            }
            else
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F5F5F5");
                this.duiLabel_Position.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
                this.duiLabel_Company.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
            }
        }

        /// <summary>
        /// 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_Check_CheckStateChanged(object sender, EventArgs e)
        {
            // Changing IsSelected raises IsSelectedChanged, which then reconciles it with the
            // radio state.
            this.IsSelected = rb_check.Checked;
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // A click on the radio itself leaves the Tag set, while a click elsewhere clears it so
            // the list selection drives the radio.
            if (e.OriginalSource == rb_check)
            {
                return;
            }
            else
                ((Control)this.Parent.InnerDuiControl.Parent.InnerDuiControl.Parent).Tag = null;
        }
    }
}
