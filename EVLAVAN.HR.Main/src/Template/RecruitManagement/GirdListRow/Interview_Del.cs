/*
 * A grid-list cell template holding one delete button. Clicking the button raises the
 * "Interview_delete" task with this cell as its argument, and each resize re-centres the button
 * inside the cell.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_Del : DSkinGirdListCellTemplate
    {
        public Interview_Del()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载完成响应
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Exceptions from the base load are written out through WebApi.Log and swallowed, so
            // they do not propagate to the caller.
            try
            {
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("删除面试邀约列表Load:" + ex.ToString());
            }
        }

        private void pic_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Interview_del", this);
        }

        /// <summary>
        /// 删除图标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_btn_delete_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Interview_delete", this);
        }

        private void Interview_Del_SizeChanged(object sender, EventArgs e)
        {
            // Centres the button on both axes; with the designer size of 60x17 and a 14x14 button
            // this gives (23, 1).
            this.dui_btn_delete.Location = new System.Drawing.Point((this.Width - this.dui_btn_delete.Width) / 2, (this.Height - this.dui_btn_delete.Height) / 2);
        }
    }
}
