/*
 * Renders one EmailGraspingRepeat record, taken from RowData, into this row's labels when the row
 * loads, and tints the row on hover and on selection. Selection drives both the radio mark and the
 * background. Hover changes colour only while the row is unselected, so a selected row keeps its
 * tint when the mouse leaves. Clicking the select label sends a task that carries the row's
 * record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using HtmlAgilityPack;
using Newtonsoft.Json;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Model;
using System.Linq.Expressions;
using EVLAVAN.HR.Controls;
using System.Web.UI;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempEmailResumesList : DSkinListItemTemplate
    {
        public bool isSelectData;
        public bool isClickCheck;
        public bool isReaded;

        public tempEmailResumesList()
        {
            InitializeComponent();
            isSelectData = false;
            isClickCheck = false;
            isReaded = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // If RowData is not an EmailGraspingRepeat, entity is null and the first property
                // read throws. The catch logs that failure, and the labels keep their designer
                // placeholder texts.
                EVLAVAN.HR.Model.EmailGraspingRepeat entity = this.RowData as EVLAVAN.HR.Model.EmailGraspingRepeat;
                // With no mobile, the name and the job title get their own labels, and the
                // separator hides when there is no title. With a mobile, name "A" and mobile "123"
                // become "A(123)" in one label, and the position label and separator are hidden.
                if (string.IsNullOrEmpty(entity.mobile))
                {
                    duiLabel_FullName.Text = entity.name;
                    duiLabel_Position.Text = entity.job_title;
                    if (string.IsNullOrEmpty(entity.job_title))
                    {
                        pic_PartingLine2.Visible = false;
                    }
                }
                else
                {
                    duiLabel_FullName.Text = entity.name+"(";
                    duiLabel_FullName.Text += entity.mobile + ")";
                    duiLabel_Position.Visible = false;
                    pic_PartingLine2.Visible = false;
                }
                lb_Company.Text = entity.company;
                duiLabel_UpdateUser.Text = string.Format("更新人：{0}", entity.Belonger);
                if (entity.isNew)
                {
                    lb_New.Visible = true;
                }
                else
                {
                    lb_New.Visible = false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("渲染失败！"+ex.ToString());
            }
        }

        #region 样式
        /// <summary>
        /// 鼠标经过
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
        {
            // A selected row already has this tint, so it is left unchanged here.
            if (!IsSelected)
            {
                BackColor = System.Drawing.ColorTranslator.FromHtml("#f9fafe");
            }
        }

        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                BackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 选中状态变化改变样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_IsSelectedChanged(object sender, EventArgs e)
        {
            // Keeps the radio mark in step with the selection even when the selection changes from
            // outside this row.
            rbtn_Check.Checked = IsSelected;
            if (this.IsSelected == true)
            {
                BackColor = System.Drawing.ColorTranslator.FromHtml("#f9fafe");
            }
            else
            {
                BackColor = System.Drawing.Color.White;
            }
        }
        #endregion



        private void dui_btn_select_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Passes the whole row record, not just its ID, under this task name.
            this.SendTask("SELECT_TEMP_Email_RESUMES_LIST_ITEM", this.RowData);
        }
    }
}
