/*
 * Draws one row of a list that matches Excel columns to fields. OnLoad reads the bound
 * ExcelMatchingModel from RowData and shows its source name, its matched name or a "请选择"
 * placeholder, and a success icon when is_success is set. Rows are striped by model.num parity and
 * turn translucent blue with white text while selected. IsSelectedChanged and the mouse-leave
 * handler reapply these same colour rules, so the row returns to its stripe when it is deselected
 * or left. Clicking the matching label passes a task up to the list.
 */
using System;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using DSkin;
using DSkin.Controls;
using System.Drawing;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempExcelImport : DSkinListItemTemplate
    {
        public tempExcelImport()
        {
            // Must run before OnLoad or any handler, because it creates the labels and pictures
            // they write to and wires MouseClick and IsSelectedChanged.
            InitializeComponent();
        }
        /// <summary>
        /// 当模板被加载时,被呼叫
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // The "as" cast gives null if RowData is not an ExcelMatchingModel; the next line
                // then throws, and the catch below logs it, leaving the row with its designer
                // defaults.
                ExcelMatchingModel model = RowData as ExcelMatchingModel;
                this.Name = model.source_name;
                // Only the success case changes the icon; otherwise the designer's ic_question
                // image stays.
                if (model.is_success)
                {
                    pic_Flag.BackgroundImage = Properties.Resources.ic_Match_success2;
                }
                // Both null and "" show the placeholder instead of a blank label.
                if (string.IsNullOrEmpty(model.match_name))
                {
                    duiLabel_matching.Text = "请选择";
                }
                else
                {
                    duiLabel_matching.Text = model.match_name;
                }

                duiLabel_source.Text = model.source_name;
                duiLabel_source.ToolTip = model.source_name;

                // Parity picks the stripe: num 4 gives 4 % 2 == 0 and the grey 248,249,251
                // background, while num 3 keeps white.
                if (model.num % 2 == 0)
                {
                    BackColor = Color.FromArgb(248, 249, 251); 
                }

                if (IsSelected)
                {
                    // Alpha 200 of 255 makes the selection blue partly transparent; the same
                    // colours are used in IsSelectedChanged and tempExcelImport_MouseEnter.
                    this.BackColor = Color.FromArgb(200, 76, 137, 251);
                    duiLabel_source.ForeColor = Color.White;
                    duiLabel_matching.ForeColor = Color.White;
                }
                else
                {
                    duiLabel_source.ForeColor = Color.FromArgb(153, 153, 153);
                    duiLabel_matching.ForeColor = Color.FromArgb(51, 51, 51);
                    if (model.num % 2 == 0)
                    {
                        BackColor = Color.FromArgb(248, 249, 251);
                    }
                    else
                    {
                        BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so one bad row does not stop the list
                // from loading.
                WebApi.Log("tempExcelImport  移除列表失败" + ex.ToString());
            }

        }

        private void tempResumesList_SizeChanged(object sender, EventArgs e)
        {

        }

        private void duiLabel_matching_MouseEnter(object sender, MouseEventArgs e)
        {
            pic_spreads.BackgroundImage = Properties.Resources.pic_putong_xiala;
            // The matching text turns blue (76,137,251); the drop-down image is set to the same
            // picture it already shows.
            duiLabel_matching.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void duiLabel_matching_MouseLeave(object sender, EventArgs e)
        {
            pic_spreads.BackgroundImage = Properties.Resources.pic_putong_xiala;
            duiLabel_matching.ForeColor = Color.FromArgb(51, 51, 51);
        }

        private void duiLabel_matching_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Clicking the matched-field label does not change the row itself; it sends the
            // "进入匹配" task with the clicked label as sender, and the list's handler opens the
            // field choice.
            SendTask("进入匹配", sender);
        }

        private void tempExcelImport_MouseEnter(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(200, 76, 137, 251);
            duiLabel_source.ForeColor = Color.White;
            duiLabel_matching.ForeColor = Color.White;
        }

        private void tempExcelImport_MouseLeave(object sender, EventArgs e)
        {
            // A selected row must keep its selection colours, so this defers to the selection
            // handler instead of restoring the stripe.
            if (IsSelected)
            {
                tempExcelImport_IsSelectedChanged(sender, e);
                return;
            }
            duiLabel_source.ForeColor = Color.FromArgb(153, 153, 153);
            duiLabel_matching.ForeColor = Color.FromArgb(51, 51, 51);
            ExcelMatchingModel model = RowData as ExcelMatchingModel;
            if (model.num % 2 == 0)
            {
                BackColor = Color.FromArgb(248, 249, 251);
            }
            else
            {
                BackColor = Color.White;
            }
        }

        /// <summary>
        /// Keeps the same colour rules as OnLoad and tempExcelImport_MouseLeave; changing the
        /// palette means editing all three places so that rows stay consistent.
        /// </summary>
        private void tempExcelImport_IsSelectedChanged(object sender, EventArgs e)
        {
            if (IsSelected)
            {
                this.BackColor = Color.FromArgb(200, 76, 137, 251);
                duiLabel_source.ForeColor = Color.White;
                duiLabel_matching.ForeColor = Color.White;
            }
            else
            {
                duiLabel_source.ForeColor = Color.FromArgb(153, 153, 153);
                duiLabel_matching.ForeColor = Color.FromArgb(51, 51, 51);
                // Recomputes the stripe from num rather than storing it, so a deselected row gets
                // back exactly the colour OnLoad gave it.
                ExcelMatchingModel model = RowData as ExcelMatchingModel;
                if (model.num % 2 == 0)
                {
                    BackColor = Color.FromArgb(248, 249, 251);
                }
                else
                {
                    BackColor = Color.White;
                }
            }
        }
    }
}
