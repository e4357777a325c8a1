/*
 * Renders a grid-list cell that shows a task's succeeded count next to an icon and, when the bound
 * row has a positive optimize count, a bordered blue label beneath them with that count. The
 * constructor builds the three controls in InitializeComponent. OnLoad runs after the base load,
 * reads the row's fields through Eval, fills in texts and tooltips, and then picks a one-line or
 * two-line layout.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template.Robot
{
    /// <summary>
    /// 收信自动任务列表投递封面
    /// </summary>
    public class temReceivDirect : DSkin.Controls.DSkinGirdListCellTemplate
    {
        private IContainer components;
        private DuiLabel lb_num;
        private DuiLabel lb_opt;
        private DuiPictureBox pic;
        public temReceivDirect()
        {
            components = null;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A missing NumSucceed shows as 0; any other value must convert to an int, or
            // Convert.ToInt32 throws.
            int numSucceed = Eval("NumSucceed")!=null ? Convert.ToInt32(Eval("NumSucceed")) : 0;
            lb_num.Text = numSucceed.ToString();
            lb_opt.Location = new Point(lb_num.Location.X + lb_num.Width -3, lb_opt.Location.Y);
            pic.ToolTip= Eval("TaskName") != null ? Config.GetStrTransferred((Eval("TaskName")).ToString()) : string.Empty;
            // The count label reuses the icon's tooltip, so both show the converted task name.
            lb_num.ToolTip = pic.ToolTip;
            int numOptimize = Eval("NumOptimize") != null ? Convert.ToInt32(Eval("NumOptimize")) : 0;
            if (numOptimize> 0)
            {
                // Counts of 1000 or more are capped in the text, so 1500 shows as "(优999+份)".
                lb_opt.Text = string.Format("(优{0}份)", numOptimize>= 1000 ? "999+" : numOptimize.ToString());
                lb_opt.Visible = true;
                lb_opt.ToolTip = Eval("ErrMsg") != null ? Config.GetStrTransferred((Eval("ErrMsg")).ToString()) : string.Empty;
                // In the two-line layout the icon and count move to the top row and the optimize
                // label sits beneath them at y 18.
                pic.Location = new Point(0, 4);
                lb_num.Location = new Point(18,2);
                lb_opt.Location = new Point(0, 18);
            }
            else
            {
                lb_opt.Visible = false;
                // With no optimize label, the icon and count are centred vertically in the
                // 40-pixel-high cell.
                pic.Location = new Point(0, 14);
                lb_num.Location = new Point(18, 12);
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
            this.lb_num = new DSkin.DirectUI.DuiLabel();
            this.lb_opt = new DSkin.DirectUI.DuiLabel();
            this.pic = new DSkin.DirectUI.DuiPictureBox();
            // 
            // lb_num
            // 
            this.lb_num.AutoSize = true;
            this.lb_num.DesignModeCanResize = false;
            this.lb_num.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_num.Location = new System.Drawing.Point(18,2);
            this.lb_num.Name = "lb_account";
            this.lb_num.Size = new System.Drawing.Size(28, 18);            
            this.lb_num.Text = "0份";
            // 
            // lb_opt
            // 
            this.lb_opt.AutoSize = true;
            this.lb_opt.BackColor = System.Drawing.Color.White;
            this.lb_opt.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_opt.BackgroundRender.Radius = 2;
            this.lb_opt.BackgroundRender.RenderBorders = true;
            this.lb_opt.DesignModeCanResize = false;
            this.lb_opt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_opt.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_opt.Location = new System.Drawing.Point(0, 18);
            this.lb_opt.Name = "lb_opt";
            this.lb_opt.Size = new System.Drawing.Size(60, 18);
            this.lb_opt.Text = "(共0份)";
            // 
            // pic
            // 
            this.pic.AutoSize = false;
            this.pic.Font = new System.Drawing.Font("ę▓│ĶĮ»ķøģķ╗æ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_receiving;
            this.pic.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_receiving};
            this.pic.Location = new System.Drawing.Point(0, 4);
            this.pic.Name = "pic_fail";
            this.pic.Size = new System.Drawing.Size(12, 12);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // temReceivDirect
            // 
            this.Controls.Add(this.pic);
            this.Controls.Add(this.lb_num);
            this.Controls.Add(this.lb_opt);
            this.Size = new System.Drawing.Size(80, 40);
        }
        #endregion
    }
}
