/*
 * Renders one row of a DSkin list box from a bound row with Name, Id and Checked values. OnLoad
 * copies those values into the label and the row's Name, and paints a checked row in solid teal
 * with white text. The hover, leave and selection handlers only restyle rows whose background is
 * not that teal, so a checked row keeps its look until it is loaded again. A click casts RowData
 * to BindCBModel and, unless the model is disabled, passes it to the list's task handler under the
 * key "Checked".
 */
using DSkin.Common;
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    public partial class tempCB : DSkin.Controls.DSkinListItemTemplate
    {
        /// <summary>
        /// Builds the name label and wires the mouse and selection handlers to this row.
        /// </summary>
        public tempCB()
        {
            this.components = null;
            InitializeComponent();
        }

        /// <summary>
        /// 在窗口完全加载后加载数据
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                //名称
                this.dui_lb_name.Text = this.Eval("Name") == null ? string.Empty : this.Eval("Name").ToString();
                this.dui_lb_name.ToolTip = this.Eval("Name") == null ? string.Empty : this.Eval("Name").ToString();
                //Id作为持久存储的Key，用作此类模板的数据的唯一标识，必须设置。
                this.Name = this.Eval("Id") == null ? string.Empty : this.Eval("Id").ToString();
                //Text属性在事件中使用
                Text = this.Eval("Name").ToString();
                if (this.Eval("Checked") != null)
                {
                    //选中
                    bool ischecked = false;
                    // TryParse accepts only "True" or "False" in any case, so a value such as "1"
                    // leaves ischecked false and the row unstyled.
                    bool.TryParse(this.Eval("Checked").ToString(), out ischecked);
                    if (ischecked)
                    {
                        // This teal marks a checked row, and every handler below compares
                        // BackColor against it, so a change here must be made in each of those
                        // comparisons too.
                        BackColor = ColorTranslator.FromHtml("#45C9CF");                        dui_lb_name.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                    }
                }
                // Stretches the row to the list box's current width so the docked label spans the
                // whole row.
                this.Width = this.DSkinListBox.Width;
            }
            catch (System.Exception ex)
            {
                HR._2haoZP.Common.WebApi.Log("tempCB OnLoad Message:" + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标移进
        /// </summary>
        private void tempCB_MouseEnter(object sender, MouseEventArgs e)
        {
            // The hover tint applies only to rows that are neither selected nor checked.
            if (!IsSelected && BackColor != ColorTranslator.FromHtml("#45C9CF"))
            {
                this.BackColor = ColorTranslator.FromHtml("#EBFEFF");
                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#3DC0C6");
            }
        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        private void tempCB_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected && BackColor != ColorTranslator.FromHtml("#45C9CF"))
            {
                this.BackColor = Color.White;
                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#555555");
            }
        }

        /// <summary>
        /// 行选中和未选中的时候调用的事件
        /// </summary>
        private void tempCB_IsSelectedChanged(object sender, EventArgs e)
        {
            if (!IsSelected && BackColor != ColorTranslator.FromHtml("#45C9CF"))
            {
                this.BackColor = Color.White;
                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#555555");
            }
            else
            {
                // Selected rows get the hover tint, but a checked row keeps its teal.
                if (BackColor != ColorTranslator.FromHtml("#45C9CF"))
                {
                    this.BackColor = ColorTranslator.FromHtml("#EBFEFF");
                    this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#3DC0C6");
                }
            }
        }
        /// <summary>
        /// 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempMailBoxList_MouseClick(object sender, DuiMouseEventArgs e)
        {
            BindCBModel model = (BindCBModel)RowData;

            // Disabled items ignore clicks, so no task is sent and nothing changes.
            if (!model.isDisabled)
            {
                base.SendTask("Checked", model);
            }
        }
    }
}
