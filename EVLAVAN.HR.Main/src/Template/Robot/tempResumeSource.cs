/*
 * Grid list cell template that shows a row's source text and, when its "gzjy" value parses to a
 * positive number, a bordered badge. OnLoad reads bound fields through Eval after the base load.
 * It then sets text and tooltips, and places the source label according to whether the badge
 * shows.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template.Robot
{
    /// <summary>
    /// 招聘网站模板（网来自）
    /// </summary>
    public class tempResumeSource : DSkinGirdListCellTemplate
    {
        public tempResumeSource()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Takes the first entry only when "gzjy" is a List<string>. Any other value gives an
            // empty string, which TryParse turns into 0, hiding the badge.
            string gzjyStr = Eval("gzjy") != null && Eval("gzjy") as List<string> != null ? ((List<string>)Eval("gzjy"))[0] : string.Empty;

            int gzjyN = 0;

            int.TryParse(gzjyStr, out gzjyN);

            string YSmc = Eval("source") != null ? Config.GetStrTransferred(Eval("source").ToString()) : string.Empty;
            this.lb_source.Text = YSmc;
            this.lb_source.ToolTip = YSmc;
            if (gzjyN > 0)
            {
                // Values of 1000 or more show the fixed 应届生 text instead of the number, e.g. 1500
                // gives 应聘应届生 while 3 gives 应聘3.
                this.lb_condition.Text = string.Format("应聘{0}", gzjyN >= 1000 ? "应届生" : gzjyN.ToString());

                this.lb_condition.Visible = true;
                this.lb_source.Location = new System.Drawing.Point(0, 0);
                this.lb_condition.ToolTip = Eval("cj") != null ? Config.GetStrTransferred(Eval("cj").ToString()) : string.Empty;
            }
            else
            {
                this.lb_condition.Visible = false;
                // Without the badge, y = 12 lowers the 18-pixel label toward the middle of the
                // 40-pixel cell.
                this.lb_source.Location = new System.Drawing.Point(0, 12);
            }
        }
        #region 代码生成的

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.lb_source = new DSkin.DirectUI.DuiLabel();
            this.lb_condition = new DSkin.DirectUI.DuiLabel();
            // 
            // lb_source
            // 
            this.lb_source.AutoEllipsis = true;
            this.lb_source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_source.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_source.Location = new System.Drawing.Point(0, 0);
            this.lb_source.Name = "lb_source";
            this.lb_source.Size = new System.Drawing.Size(93, 18);
            this.lb_source.Text = "智联招聘";
            // 
            // lb_condition
            // 
            this.lb_condition.AutoSize = true;
            this.lb_condition.BackColor = System.Drawing.Color.White;
            this.lb_condition.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_condition.BackgroundRender.Radius = 2;
            this.lb_condition.BackgroundRender.RenderBorders = true;
            this.lb_condition.DesignModeCanResize = false;
            this.lb_condition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_condition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_condition.Location = new System.Drawing.Point(2, 17);
            this.lb_condition.Name = "lb_condition";
            this.lb_condition.Size = new System.Drawing.Size(36, 18);
            this.lb_condition.Text = "应聘量";
            // 
            // tempResumeSource
            // 
            this.Controls.Add(this.lb_source);
            this.Controls.Add(this.lb_condition);
            this.Size = new System.Drawing.Size(90, 40);

        }
        #endregion

        private DSkin.DirectUI.DuiLabel lb_source;
        private DSkin.DirectUI.DuiLabel lb_condition;

        #endregion
    }
}
