/*
 * Renders a grid-list cell with the row's Name, which is also its tooltip. When TypeId is 1, it
 * adds a grey tag label beneath the name. OnLoad reads both fields through Eval and moves the name
 * up or centres it, depending on whether the tag is shown.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.Robot
{
    /// <summary>
    /// 收信任务类的模板
    /// </summary>
    public class tempCycle : DSkin.Controls.DSkinGirdListCellTemplate
    {
        private IContainer components;
        private DuiLabel lb_name;
        private DuiLabel lb_weekday;
        public tempCycle()
        {
            components = null;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A missing TypeId counts as 0, which takes the hidden-tag branch.
            int typeId = Eval("TypeId") != null ? Convert.ToInt32(Eval("TypeId")) : 0;
            string name = Eval("Name") != null ? (Eval("Name")).ToString() : string.Empty;
            lb_name.Text = name;
            lb_name.ToolTip = name;
            // Only TypeId 1 shows the tag. Every other value hides it and moves the name to y 12,
            // centring one line in the 40-pixel cell.
            if(typeId==1)
            {
                lb_weekday.Visible = true;
                lb_name.Location = new Point(0, 0);
                lb_weekday.ToolTip = "三茅固定周期";
            }
            else
            {
                lb_weekday.Visible = false;
                lb_name.Location =new Point(0, 12);
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_name = new DSkin.DirectUI.DuiLabel();
            this.lb_weekday = new DSkin.DirectUI.DuiLabel();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.DesignModeCanResize = false;
            this.lb_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_name.Location = new System.Drawing.Point(0, 0);
            this.lb_name.Name = "lb_account";
            this.lb_name.Size = new System.Drawing.Size(79, 18);
            this.lb_name.Text = "资源-塑料";
            // 
            // lb_weekday
            // 
            this.lb_weekday.AutoSize = true;
            this.lb_weekday.BackColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lb_weekday.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lb_weekday.BackgroundRender.Radius = 2;
            this.lb_weekday.BackgroundRender.RenderBorders = true;
            this.lb_weekday.DesignModeCanResize = false;
            this.lb_weekday.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_weekday.ForeColor = System.Drawing.Color.White;
            this.lb_weekday.Location = new System.Drawing.Point(2, 17);
            this.lb_weekday.Name = "lb_account";
            this.lb_weekday.Size = new System.Drawing.Size(42, 18);
            this.lb_weekday.Text = "周四";
            // 
            // tempCycle
            // 
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.lb_weekday);
            this.Size = new System.Drawing.Size(76, 40);
        }
        #endregion
    }
}
