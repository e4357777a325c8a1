/*
 * Shows a small rounded, shadowed popup holding one HTML label that reports abnormal tasks.
 * Setting TaskAbnormalNum is what switches the popup between its two layouts and texts; the
 * designer setup alone leaves the label empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public class FrmToolTip : DSkin.Forms.DSkinForm
    {
        private int taskAbnormalNum = 0;

        private System.ComponentModel.IContainer components = null;

        private DSkin.DirectUI.DuiHtmlLabel html_lab;

        public int TaskAbnormalNum
        {
            get { return taskAbnormalNum; }
            set
            {
                taskAbnormalNum = value;
                // Any positive count gets a 43-tall form with a one-line red link; zero or
                // negative gets a 64-tall form with a two-line-high plain message. For example, 3
                // renders "(3)" inside the link.
                if (value > 0)
                {
                    this.Height = 43;
                    this.html_lab.Size = new Size(155, 16);
                    this.html_lab.Location = new Point(16, 13);
                    this.html_lab.Text = string.Format("<a url='HelpTask'><color=\"red\">■异常任务数：({0})  点击处理</color></a>", taskAbnormalNum);
                }
                else
                {
                    //文本高：32，上下边距=32，16=64
                    this.Height= 64;
                    this.html_lab.Size = new Size(168, 32);
                    this.html_lab.Location = new Point(16, 16);

                    this.html_lab.Text = "暂无告警无异常";
                }

            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmToolTip()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here; the skinned base handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The initial layout matches the positive-count case with empty text, until
        /// TaskAbnormalNum is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolTip));
            this.html_lab = new DSkin.DirectUI.DuiHtmlLabel();
            this.SuspendLayout();
            // 
            // html_lab
            // 
            this.html_lab.BaseStylesheet = null;
            this.html_lab.CanFocus = true;
            this.html_lab.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.html_lab.Location = new Point(16, 13);
            this.html_lab.Name = "html_lab";
            this.html_lab.Size = new Size(155, 16);
            this.html_lab.Text = "";
            // 
            // FrmToolTip
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(195, 43);
            this.DoubleClickMaximized = false;
            this.DUIControls.Add(this.html_lab);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmToolTip";
            this.Radius = 4;
            this.ShadowColor = Color.FromArgb(165, 80, 98, 142);
            this.ShowShadow = true;
            this.ShowSystemButtons = false;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
