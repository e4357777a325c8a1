/*
 * Grid list cell that shows its value as editable text in a text box, with null shown as empty,
 * and keeps the box vertically centred whenever the cell is resized.
 */
using System;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR._2haoZP.Common;
using DSkin;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_email : DSkinGirdListCellTemplate
    {
        public Interview_email()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                dui_txt_value.Text = Value == null ? string.Empty : Value.ToString();
            }
            catch (Exception ex)
            {
                WebApi.Log("邮箱模板加载时发生异常" + ex.ToString());
            }
        }

        private void Interview_email_SizeChanged(object sender, EventArgs e)
        {
            // Keeps X and centres only vertically; the box is anchored left and right, so its
            // width already follows the cell.
            dui_txt_value.Location = new System.Drawing.Point(dui_txt_value.Location.X, (this.Height - dui_txt_value.Height) / 2);
        }
    }
}
