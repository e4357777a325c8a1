/*
 * Editable text cell for a DSkin grid list row that binds a borderless text box both ways to one
 * property of the row's data object. OnLoad records the cell's column position, Value changes are
 * copied into the text box, and each text change writes back through reflection to the property
 * named by that column's DataPropertyName.
 */
using DSkin.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_textbox: DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Column position of this cell; stays -1 until OnLoad finds it, and while it is -1 edits
        /// are not written back.
        /// </summary>
        int nIndex = -1;
        public Interview_textbox()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                nIndex = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == this.DSkinGridListCell);

                dui_txt_value.Text = this.Value == null ? string.Empty : this.Value.ToString();
            }
            catch (Exception ex)
            {
                WebApi.Log("Interview_textbox.OnLoad|" + ex.ToString());
            }
        }
        private void Interview_mobile_SizeChanged(object sender, EventArgs e)
        {
            // Centres the bordered box vertically and leaves 11 px beside it, so a 50 px wide cell
            // gives a 39 px box.
            duibase.Location = new Point(duibase.Location.X, (this.Height - duibase.Height) / 2);
            duibase.Width = this.Width - 11;
        }

        private void Interview_textbox_ValueChanged(object sender, EventArgs e)
        {
            dui_txt_value.Text = this.Value == null ? string.Empty : this.Value.ToString();
        }

        private void dui_txt_value_TextChanged(object sender, EventArgs e)
        {
            if (nIndex >= 0)
            {
                string datapropname = this.DSkinGridList.Columns[nIndex].DataPropertyName;
                if (datapropname != string.Empty)
                {
                    PropertyInfo pi = this.DSkinGridListCell.DSkinGridListRow.RowData.GetType().GetProperty(datapropname);
                    object propertyValue = this.dui_txt_value.Text;
                    // Int properties get the parsed number; empty or non-numeric text stores 0,
                    // because TryParse leaves n at 0 on failure.
                    if (pi.PropertyType == typeof(int))
                    {
                        int n = 0;
                        if (int.TryParse(this.dui_txt_value.Text, out n))
                        { }
                        propertyValue = n;
                    }
                    pi.SetValue(this.DSkinGridListCell.DSkinGridListRow.RowData, propertyValue, null);
                }
            }

            int i = this.dui_txt_value.CaretIndex;
            this.dui_txt_value.CaretIndex = i;
        }
    }
}
