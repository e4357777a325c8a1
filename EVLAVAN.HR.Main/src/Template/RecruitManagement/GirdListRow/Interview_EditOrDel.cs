/*
 * Edit-and-delete action cell for a DSkin grid list row that keeps its two picture-box buttons
 * centred on resize and turns each click into a task, sent with this cell through the base
 * SendTask.
 */
using System;
using System.Drawing;
using EVLAVAN.HR.Main;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_EditOrDel: DSkinGirdListCellTemplate
    {
        public Interview_EditOrDel()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                WebApi.Log("Interview_EditOrDel.OnLoad|" + ex.ToString());
            }
        }

        /// <summary>
        /// The 10 px gap is added after centring the summed widths: width 105 with two 50 px
        /// buttons puts edit at x 2 and delete at x 62.
        /// </summary>
        private void Interview_checkbox_SizeChanged(object sender, EventArgs e)
        {
            int width = pic_del.Width + pic_edit.Width;
            pic_edit.Location = new Point((this.Width - width) / 2, (this.Height - pic_edit.Height) / 2);

            pic_del.Location = new Point(pic_edit.Location.X + pic_edit.Width + 10, (this.Height - pic_del.Height) / 2);
        }

        private void pic_edit_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            base.SendTask("Click_ke_edit", this);
        }

        private void pic_del_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            base.SendTask("Click_del", this);
        }
    }
}
