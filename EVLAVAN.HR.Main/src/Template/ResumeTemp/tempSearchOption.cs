/*
 * Renders one search-category row of a DSkin list box from a SearchTypeModel: the label shows the
 * name and tooltip, and the picture is visible only for rows with type_id above 0. On load, a row
 * whose model is already flagged IsSelected sends a task with its model to the host. The mouse
 * handlers recolour the row. A click sets the model's IsSelected flag before sending its task, so
 * later MouseLeave and MouseUp calls leave the row's colours alone. The list's own IsSelected
 * state and the model's flag are separate, and the handlers check both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
    public partial class tempSearchOption : DSkin.Controls.DSkinListItemTemplate
    {
        public tempSearchOption():base()
        {
            InitializeComponent();
        }

        int rowNum = 1;
        /// <summary>
        /// Each handler reads the row model from RowData into this field before using it.
        /// </summary>
        SearchTypeModel st = null;
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The 'as' cast gives null for other row types; the label then keeps its designer
                // text, but the width is still set.
                SearchTypeModel data = this.RowData as SearchTypeModel;
                if (data != null)
                {
                    this.dui_lab_name.Text = data.name;
                    this.dui_lab_name.ToolTip = data.name;
                    int optionType = data.type;
                    bool optionIsSelect = data.IsSelected;
                    // Rows with type_id above 0 show the picture at x=33 and keep the label at its
                    // designer x of 45. Other rows hide the picture and move the label to x=15.
                    if (data.type_id > 0)
                    {
                        this.pic.Visible = true;
                        this.dui_lab_name.Location = new Point(this.dui_lab_name.Location.X, this.dui_lab_name.Location.Y);
                    }
                    else
                    {
                        this.pic.Visible = false;
                        this.dui_lab_name.Location = new Point(15, this.dui_lab_name.Location.Y);
                    }

                    // A row that is already selected announces itself while loading, so the host
                    // can act on it without waiting for a click.
                    if (optionIsSelect)
                    {
                        SearchTypeModel model = (SearchTypeModel)this.RowData;
                        this.SendTask("显示招聘信息分类", model);
                    }
                    rowNum++;
                }

                // DSkinListBox must be assigned by load time; if it is not, the exception is
                // logged and the width stays at the designer's 118.
                this.Width = this.DSkinListBox.Width;
            }
            catch (Exception ex)
            {
                WebApi.Log("tempCorrelateLeft_OnLoad   ---   " + ex.ToString());
            }
        }
        private void tempCorrelateLeft_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover paints blue with white text only for rows the list has not selected, and only
            // when the background is not #E9F3FF.
            if (!this.IsSelected)
            {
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
                // The row goes back to white only when neither the list nor the model marks it
                // selected. A clicked row therefore keeps its hover colours after the pointer
                // leaves.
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
                // The reset on release is skipped when the list holds a single item, so a lone row
                // keeps its hover colours.
                if (!st.IsSelected&&this.DSkinListBox.Items.Count>1)
                {
                    this.BackColor = ColorTranslator.FromHtml("#FFFFFF");
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml("#2D2D2D");
                }
            }
        }

        private void tempCorrelateLeft_IsSelectedChanged(object sender, EventArgs e)
        {
            // Only the background changes here; the text colour stays as the last mouse handler
            // set it.
            if (this.IsSelected)
            {
                this.BackColor = ColorTranslator.FromHtml("#3695FE");
            }
            else
            {
                this.BackColor = Color.White;
            }
        }

        private void tempCorrelateLeft_MouseClick(object sender, DuiMouseEventArgs e)
        {
            st = (SearchTypeModel)this.RowData;
            // The flag is set before sending, so the host receives the model already marked
            // selected; nothing here clears it.
            st.IsSelected = true;
            this.SendTask("点击搜索信息", st);
        }
    }
}
