/*
 * A list item template that shows one salary row's name and lets the user edit a minimum and a
 * maximum value in two numeric boxes inside one bordered container. OnLoad copies the SalaryData
 * in RowData into the label and boxes. Each box's TextChanged handler parses both boxes and writes
 * its own value back into that same SalaryData object. It then recolors the border and sends a
 * "setSalaryData" task carrying the row. Red marks min above max and is kept by the hover and
 * focus handlers, blue marks focus, hover or a value, and grey marks idle.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.SalaryProposal
{
    /// <summary>
    /// Both boxes share the KeyPress, KeyUp and FocusedChanged handlers, so changing one of those
    /// handlers affects min and max alike.
    /// </summary>
    public class tempSalary : DSkinListItemTemplate
    {
        private System.ComponentModel.IContainer components;
        private DuiLabel lb_name;
        /// <summary>
        /// Container drawn with a rounded border; its border color is the only validation feedback
        /// the template gives.
        /// </summary>
        private DuiBaseControl baseCrl;
        private DuiTextBox txt_min;
        private DuiLabel duiLabel1;
        private DuiTextBox txt_max;

        /// <summary>
        /// 构造函数
        /// </summary>
        public tempSalary()
        {
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// 继承基类的方法
        /// <para>设置新模板的基本属性</para>
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // If RowData is not a SalaryData, the cast yields null and the controls keep their
                // empty design-time text.
                EVLAVAN.HR.Main.Model.SalaryProposal.SalaryData currentData = this.RowData as EVLAVAN.HR.Main.Model.SalaryProposal.SalaryData;
                if (currentData != null)
                {
                    this.lb_name.Text = currentData.name;
                    this.lb_name.ToolTip = currentData.name;
                    // Zero or negative values show as an empty box rather than "0", matching the
                    // KeyUp rule that clears a lone "0".
                    this.txt_min.Text = currentData.min > 0 ? currentData.min.ToString() : string.Empty;
                    this.txt_max.Text = currentData.max > 0 ? currentData.max.ToString() : string.Empty;
                }
            }
            catch (System.Exception ex)
            {
                // The exception is only logged and not rethrown, so a failed load can leave the
                // row partly filled.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("工资条套打,薪资下拉选项编辑控件在初始化时发生异常:" + ex.ToString());
            }
        }
        /// <summary>
        /// 输入框输入时限定输入的类型  只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_min_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // MaxLength 9 limits input to at most 999,999,999, which is below int.MaxValue, so
            // parsing cannot overflow on digits alone.
            Common.ControlManage.CheckPositiveInteger(sender, e);
        }
        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseCrl_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hover never replaces a red border, so an invalid range stays flagged.
            if (baseCrl.BackgroundRender.BorderColor != Color.Red)
                baseCrl.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
        }
        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseCrl_MouseLeave(object sender, System.EventArgs e)
        {
            // While either box has focus, leaving the container keeps the blue highlight.
            if (!txt_min.Focused && !txt_max.Focused)
            {
                if (baseCrl.BackgroundRender.BorderColor != Color.Red)
                    baseCrl.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
        }

        /// <summary>
        /// 输入监听事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_min_TextChanged(object sender, EventArgs e)
        {
            EVLAVAN.HR.Main.Model.SalaryProposal.SalaryData currentData = this.RowData as EVLAVAN.HR.Main.Model.SalaryProposal.SalaryData;
            if (currentData != null)
            {
                int minScore = 0;
                // TryParse sets the out value to 0 on failure, so an empty or unparsable box is
                // stored as 0.
                int.TryParse(this.txt_min.Text.Trim(), out minScore);
                currentData.min = minScore;

                // The max box is read only for the border check; just min is written to the data
                // here.
                int maxScore = 0;
                int.TryParse(this.txt_max.Text.Trim(), out maxScore);
                //-- 根据输入的数值设置编辑框的边框
                SetBorderStyle(minScore, maxScore);
                // The task is sent on every text change, so the receiver sees each intermediate
                // value.
                this.SendTask("setSalaryData", currentData);
            }
        }
        /// <summary>
        /// 根据输入的数值设置编辑框的边框
        /// </summary>
        /// <param name="minScore"></param>
        /// <param name="maxScore"></param>
        private void SetBorderStyle(int minScore, int maxScore)
        {
            // Example: min 5000 with max 3000 gives red, while min 5000 with max empty (0) gives
            // blue, because an unset bound is not compared.
            if (minScore > 0 && maxScore > 0 && minScore > maxScore)
            {
                baseCrl.BackgroundRender.BorderColor = Color.Red;
            }
            else
            {
                if (minScore > 0 || maxScore > 0)
                {
                    baseCrl.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
                }
                else
                {
                    baseCrl.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
                }
            }
        }
        /// <summary>
        /// 输入监听事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_max_TextChanged(object sender, EventArgs e)
        {
            EVLAVAN.HR.Main.Model.SalaryProposal.SalaryData currentData = this.RowData as EVLAVAN.HR.Main.Model.SalaryProposal.SalaryData;
            if (currentData != null)
            {
                int maxScore = 0;
                int.TryParse(this.txt_max.Text.Trim(), out maxScore);
                // Mirror of the min handler: only max is stored, and min is read for the border
                // check.
                currentData.max = maxScore;
                int minScore = 0;
                int.TryParse(this.txt_min.Text.Trim(), out minScore);
                //-- 根据输入的数值设置编辑框的边框
                SetBorderStyle(minScore, maxScore);
                this.SendTask("setSalaryData", currentData);
            }
        }
        /// <summary>
        /// 输入框获取焦点,失去焦点监听事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_min_FocusedChanged(object sender, EventArgs e)
        {
            // Shared by both boxes, so the focus test covers the pair and not just the sender.
            if (!txt_min.Focused && !txt_max.Focused)
            {
                if (baseCrl.BackgroundRender.BorderColor != Color.Red)
                    baseCrl.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
            else
            {
                if (baseCrl.BackgroundRender.BorderColor != Color.Red)
                    baseCrl.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
            }
        }
        /// <summary>
        /// 输入框keyup触发检验数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_min_KeyUp(object sender, KeyEventArgs e)
        {
            DuiTextBox curBox = (DuiTextBox)sender;
            if (curBox != null)
            {
                // Only an exact "0" is cleared; values such as "05" are left as typed.
                if (curBox.Text == "0")
                {
                    curBox.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_name = new DuiLabel();
            this.baseCrl = new DuiBaseControl();
            this.txt_min = new DuiTextBox();
            this.duiLabel1 = new DuiLabel();
            this.txt_max = new DuiTextBox();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.DesignModeCanResize = false;
            this.lb_name.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_name.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_name.Location = new Point(100, 15);
            this.lb_name.Name = "";
            this.lb_name.Size = new Size(20, 18);
            this.lb_name.Text = "";
            // 
            // baseCrl
            // 
            this.baseCrl.AutoSize = false;
            this.baseCrl.BackColor = Color.White;
            this.baseCrl.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.baseCrl.BackgroundRender.Radius = 2;
            this.baseCrl.BackgroundRender.RenderBorders = true;
            this.baseCrl.Controls.Add(this.txt_min);
            this.baseCrl.Controls.Add(this.duiLabel1);
            this.baseCrl.Controls.Add(this.txt_max);
            this.baseCrl.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.baseCrl.Location = new Point(260, 10);
            this.baseCrl.Name = "";
            this.baseCrl.Size = new Size(200, 26);
            this.baseCrl.MouseEnter += new EventHandler<MouseEventArgs>(this.baseCrl_MouseEnter);
            this.baseCrl.MouseLeave += new EventHandler(this.baseCrl_MouseLeave);
            // 
            // txt_min
            // 
            this.txt_min.AutoSize = false;
            this.txt_min.Controls.Add(this.txt_min.InnerScrollBar);
            this.txt_min.Cursor = Cursors.IBeam;
            this.txt_min.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_min.ForeColor = Color.FromArgb(51, 51, 51);
            this.txt_min.Location = new Point(4, 0);
            this.txt_min.MaxLength = 9;
            this.txt_min.Name = "";
            this.txt_min.Size = new Size(90, 26);
            this.txt_min.TextAlign = HorizontalAlignment.Right;
            this.txt_min.TextChanged += new EventHandler(this.txt_min_TextChanged);
            this.txt_min.FocusedChanged += new EventHandler(this.txt_min_FocusedChanged);
            this.txt_min.KeyPress += new EventHandler<KeyPressEventArgs>(this.txt_min_KeyPress);
            this.txt_min.KeyUp += new EventHandler<KeyEventArgs>(this.txt_min_KeyUp);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new Point(92, 5);
            this.duiLabel1.Name = "";
            this.duiLabel1.Size = new Size(14, 18);
            this.duiLabel1.Text = "";
            // 
            // txt_max
            // 
            this.txt_max.AutoSize = false;
            this.txt_max.Controls.Add(this.txt_max.InnerScrollBar);
            this.txt_max.Cursor = Cursors.IBeam;
            this.txt_max.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_max.ForeColor = Color.FromArgb(51, 51, 51);
            this.txt_max.Location = new Point(103, 0);
            this.txt_max.MaxLength = 9;
            this.txt_max.Name = "";
            this.txt_max.Size = new Size(90, 26);
            this.txt_max.TextChanged += new EventHandler(this.txt_max_TextChanged);
            this.txt_max.FocusedChanged += new EventHandler(this.txt_min_FocusedChanged);
            this.txt_max.KeyPress += new EventHandler<KeyPressEventArgs>(this.txt_min_KeyPress);
            this.txt_max.KeyUp += new EventHandler<KeyEventArgs>(this.txt_min_KeyUp);
            // 
            // tempSalary
            // 
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.baseCrl);
            this.Size = new Size(500, 36);
        }
    }
}
