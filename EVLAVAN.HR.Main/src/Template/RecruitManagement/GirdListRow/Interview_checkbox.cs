/*
 * Renders a grid-list cell as one centred checkbox that carries the cell's value and reports every
 * check change to the grid. OnLoad copies the bound value into the checkbox Tag, and a click
 * anywhere in the cell toggles the box. Each change is forwarded through SendTask with the
 * checkbox itself, so a receiver reads the state from Checked and the row's value from Tag.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    /// <summary>
    /// dataview选择checkbox样式
    /// </summary>
    public class Interview_checkbox : DSkinGirdListCellTemplate
    {
        private System.ComponentModel.IContainer components = null;
        public DuiCheckBox cb_Check;

        public Interview_checkbox()
        {
            InitializeComponent();
        }

        #region 初始化加载字段

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Tag holds the cell value so the handler of the ChangeCheckedChanged task can
                // tell which value was toggled from the checkbox it receives.
                cb_Check.Tag = base.Value;
            }
            catch (Exception ee)
            {
                _2haoZP.Common.WebApi.Log("student_checkbox.OnLoad。" + ee.ToString());
            }
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// 通过sizechange事件重置应聘者复选框的位置
        /// </summary>
        private void Interview_checkbox_SizeChanged(object sender, EventArgs e)
        {
            //自动居中

            cb_Check.Location = new System.Drawing.Point(((base.Width - cb_Check.Width) / 2), ((base.Height - cb_Check.Height) / 2));
        }

        private void Interview_checkbox_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A click on the checkbox is toggled by the checkbox itself, so only clicks on the
            // surrounding cell flip it here; flipping in both places would cancel out.
            if (e.OriginalSource != cb_Check)
            {
                cb_Check.Checked = !cb_Check.Checked;
            }
        }

        private void cb_Check_CheckedChanged(object sender, EventArgs e)
        {
            base.SendTask("ChangeCheckedChanged", cb_Check);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cb_Check = new DuiCheckBox();
            this.cb_Check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_Check.Checked = false;
            this.cb_Check.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_Check.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_Check.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_Check.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectWidth = 16;
            this.cb_Check.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_Check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Check.DesignModeCanResize = false;
            this.cb_Check.Font = new System.Drawing.Font(base.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Check.ForeColor = System.Drawing.Color.Black;
            this.cb_Check.InnerPaddingWidth = 0;
            this.cb_Check.InnerRectInflate = 3;
            this.cb_Check.Location = new System.Drawing.Point(0, 0);
            this.cb_Check.Name = "cb_Check";
            this.cb_Check.Size = new System.Drawing.Size(16, 16);
            this.cb_Check.SpaceBetweenCheckMarkAndText = 0;
            this.cb_Check.TabIndex = 3;
            this.cb_Check.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_Check.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_Check.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_Check.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_Check.CheckedChanged += new System.EventHandler(this.cb_Check_CheckedChanged);
            this.Controls.Add(this.cb_Check);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MouseEventBubble = false;
            this.Size = new System.Drawing.Size(16, 16);
            this.MouseClick += new System.EventHandler<DuiMouseEventArgs>(this.Interview_checkbox_MouseClick);
            this.SizeChanged += new System.EventHandler(this.Interview_checkbox_SizeChanged);
        }
    }
}
