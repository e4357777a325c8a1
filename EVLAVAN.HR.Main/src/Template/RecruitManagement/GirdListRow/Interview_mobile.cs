/*
 * A grid-list cell template holding one text box that shows the cell value, or "无" when the value
 * is null, and keeps the box vertically centred when the cell resizes.
 */
using DSkin.Controls;
using System;
using System.Drawing;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_mobile : DSkinGirdListCellTemplate
    {
        public Interview_mobile()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                dui_txt_value.Text = this.Value == null?"无":this.Value.ToString();
            }
            catch (Exception ex)
            {
                WebApi.Log("异常OnLoad" + ex.ToString());
            }
        }

        private void Interview_mobile_SizeChanged(object sender, EventArgs e)
        {
            // E.g. a 40-pixel-high cell and the 26-pixel box give Y 7.
            dui_txt_value.Location = new Point(dui_txt_value.Location.X, (this.Height - dui_txt_value.Height) / 2);
        }
    }
}
