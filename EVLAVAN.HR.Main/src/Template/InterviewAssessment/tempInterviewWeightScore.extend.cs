/*
 * Builds the item's controls: a title label and, beside it, a rounded box holding a centred score
 * text box limited to five characters between two bracket labels, then wires up the hover, focus
 * and key handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.InterviewAssessment
{
    partial class tempInterviewWeightScore
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_title = new DSkin.DirectUI.DuiLabel();
            this.base_score = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.txt_score = new EVLAVAN.HR.Controls.DirectUI.SmDuiTextBox();
            #region sizeds
            this.base_score.SuspendLayout();
            #endregion
            #region this.lb_title

            #region attributes

            this.lb_title.Location = new System.Drawing.Point(0, 2);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(29, 18);
            this.lb_title.Text = "人岗匹配度";
            this.lb_title.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(51,51,51);
            this.lb_title.AutoSize = true;
            this.lb_title.DesignModeCanResize=false;

            #endregion

            #endregion

            #region this.base_score

            #region attributes

            this.base_score.AutoSize = false;
            this.base_score.Controls.Add(this.duiLabel1);   //左括号标签
            this.base_score.Controls.Add(this.duiLabel2);   //右括号标签
            this.base_score.Controls.Add(this.txt_score);   //输入框
            this.base_score.Location = new System.Drawing.Point(34, 0);
            this.base_score.Name = "base_score";
            this.base_score.Size = new System.Drawing.Size(65, 26);
            this.base_score.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.base_score.BackgroundRender.BorderColor = Color.Empty;
            this.base_score.BackgroundRender.Radius = 4;

            #endregion

            #region events

            this.base_score.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.base_score_MouseEnter);
            this.base_score.MouseLeave += new System.EventHandler(this.base_score_MouseLeave);
            this.base_score.FocusedChanged += new System.EventHandler(this.base_score_FocusedChanged);

            #endregion

            #endregion

            #region this.txt_score

            #region attributes

            this.txt_score.AutoSize = false;
            this.txt_score.BackColor = System.Drawing.Color.White;
            this.txt_score.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_score.Location = new System.Drawing.Point(10, 0);
            this.txt_score.Name = "txt_score";
            this.txt_score.Size = new System.Drawing.Size(40, 26);
            this.txt_score.MaxLength = 5;
            this.txt_score.Controls.Add(this.txt_score.InnerScrollBar);
            this.txt_score.CaretColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_score.DesignModeCanSelect =false;
            this.txt_score.DesignModeCanResize = false;
            this.txt_score.DesignModeCanMove = false;
            this.txt_score.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_score.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_score.AllowPasteImage = false;
            this.txt_score.IsShowWordsCount = false;
            this.txt_score.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_score.BackgroundRender.Radius = 4;
            this.txt_score.BackgroundRender.RenderBorders = true;
            this.txt_score.Dock = DockStyle.Fill;
            this.txt_score.TextAlign = HorizontalAlignment.Center;

            #endregion

            #region events

            this.txt_score.TextChanged += new System.EventHandler(this.txt_score_TextChanged);
            this.txt_score.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_score_KeyDown);
            this.txt_score.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_score_KeyPress);

            #endregion


            #endregion

            #region duiLabel1

            #region attributes

            this.duiLabel1.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new Point(-5,0);
            this.duiLabel1.Margin = new System.Windows.Forms.Padding(-5, 0, 0, 0);//让左括号切角
            this.duiLabel1.Dock = DockStyle.Left;
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Text = "(";
            this.duiLabel1.Size = new Size(15, 26);
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;

            #endregion

            #endregion

            #region duiLabel2

            #region attributes

            this.duiLabel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel2.Location = new Point(50, 0);
            this.duiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;//右括号靠左显示
            this.duiLabel2.Dock = DockStyle.Right;
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Text = ")";
            this.duiLabel2.DesignModeCanSelect = false;
            this.duiLabel2.DesignModeCanMove = false;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Size = new Size(15, 26);

            #endregion

            #endregion


            #region this

            #region attributes

            this.Controls.Add(this.lb_title);       //项目名称
            this.Controls.Add(this.base_score);     //输入框外层
            this.Size = new System.Drawing.Size(80, 26);
            this.Margin = new System.Windows.Forms.Padding(0,5,30,5);

            #endregion

            #endregion

            #region sizeds
            this.base_score.ResumeLayout();
            #endregion
        }
        private DSkin.DirectUI.DuiLabel lb_title;
        private DSkin.DirectUI.DuiBaseControl base_score;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiTextBox txt_score;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        #endregion
    }
}
