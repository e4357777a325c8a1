/*
 * Renders one search-type row of a DSkin list box, reading name, type and IsSelected through Eval.
 * On load, a selected row whose type is not 2 sets its model's flag and sends a task to the host.
 * The mouse handlers recolour the row, and rows of type 2 are excluded from the release highlight.
 * A click sends a task with the model but leaves its IsSelected flag unchanged.
 */
using System;
using System.Drawing;
using DSkin.DirectUI;
using System.Timers;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Model;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
    public partial class tempSearchType : DSkin.Controls.DSkinListItemTemplate
    {
        public tempSearchType():base()
        {
            InitializeComponent();
        }

        int rowNum = 1;
        SearchTypeModel st = null;
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // A null name, a type that is not an int, or an IsSelected that is not a bool
                // throws here. The catch then logs it, and the width assignment below is skipped.
                this.dui_lab_name.Text = this.Eval("name").ToString();
                int optionType = int.Parse(this.Eval("type").ToString());
                // Type 2 rows never announce themselves on load, even when flagged selected.
                if ((bool)this.Eval("IsSelected") && optionType != 2)
                {
                    SearchTypeModel model = (SearchTypeModel)this.RowData;
                    model.IsSelected = true;
                    this.SendTask("显示招聘信息分类", model);
                }
                rowNum++;

                this.Width = this.DSkinListBox.Width;
            }
            catch (Exception ex)
            {
                WebApi.Log("tempCorrelateLeft_OnLoad   ---   " + ex.ToString());
            }
        }
        private void tempCorrelateLeft_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!this.IsSelected)
            {
                st = (SearchTypeModel)this.RowData;
                if (this.BackColor != ColorTranslator.FromHtml("#E9F3FF"))
                {
                    this.BackColor = ColorTranslator.FromHtml("#3695FE");
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                }
            }
        }

        private void tempCorrelateLeft_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsSelected)
            {
                st = (SearchTypeModel)this.RowData;
                if (!st.IsSelected)
                {
                    this.BackColor = Color.White;
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml("#444444");
                }
            }
        }
        private void tempCorrelateLeft_MouseUp(object sender, DuiMouseEventArgs e)
        {
            if (!this.IsSelected)
            {
                st = (SearchTypeModel)this.RowData;
                // Release paints blue only if the background has moved away from the designer grey
                // (249,249,249). For example, a row hovered to blue stays blue, while a row that
                // was never hovered or selected keeps the grey.
                if (this.BackColor != Color.FromArgb(249,249,249) && st.type != 2)
                {
                    this.BackColor = ColorTranslator.FromHtml("#3695FE");
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml("#444444");
                }
            }
        }

        private void tempCorrelateLeft_IsSelectedChanged(object sender, EventArgs e)
        {
            if (this.IsSelected)
            {
                this.BackColor = ColorTranslator.FromHtml("#3695FE");
            }
            else
            {
                // Deselection sets white rather than the designer grey, so the grey test in
                // MouseUp no longer holds the row back afterwards.
                this.BackColor = Color.White;
            }
        }

        private void tempCorrelateLeft_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Because the model's flag is not set on click, MouseLeave still resets the row to
            // white unless the list itself has selected it.
            st = (SearchTypeModel)this.RowData;
            this.SendTask("点击搜索信息", st);
        }
    }
}
