using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    partial class tempCB
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_lb_name = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // dui_lb_name
            // 
            this.dui_lb_name.AutoEllipsis = true;
            this.dui_lb_name.Borders.AllWidth = 0;
            this.dui_lb_name.Borders.BottomWidth = 0;
            this.dui_lb_name.Borders.LeftWidth = 0;
            this.dui_lb_name.Borders.RightWidth = 0;
            this.dui_lb_name.Borders.TopWidth = 0;
            this.dui_lb_name.DesignModeCanMove = false;
            this.dui_lb_name.DesignModeCanResize = false;
            this.dui_lb_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dui_lb_name.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_lb_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_lb_name.IsMoveParentPaint = false;
            this.dui_lb_name.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_name.Name = "dui_lb_name";
            this.dui_lb_name.Size = new System.Drawing.Size(200, 32);
            this.dui_lb_name.Text = "dui_lb_name";
            this.dui_lb_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_name.TextInnerPadding = new System.Windows.Forms.Padding(3, 6, 0, 7);
            // 
            // tempCB
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dui_lb_name);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Size = new System.Drawing.Size(200, 32);
            this.Text = "tempCB";
            this.IsSelectedChanged += new System.EventHandler(this.tempCB_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempCB_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempCB_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempMailBoxList_MouseClick);
            this.ResumeLayout();

        }

        #endregion


        /// <summary>
        /// 名称
        /// </summary>
        private DSkin.DirectUI.DuiLabel dui_lb_name;
    }
}
