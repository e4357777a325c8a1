/*
 * A list item that shows one similarity-match record. On load it reads the bound row as a
 * GraspingRepeat model and fills in the name, company, similarity percentage and batch labels,
 * plus a second field whose content and colour depend on model.type. After the texts are set, the
 * divider and the position label are moved so they follow the name label's width. Hover and
 * selection handlers switch the background between white and light grey. Clicking the 合并 label
 * sends a "Select" task that carries the row data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace EVLAVAN.HR.Main.Template
{
    public class tempCheckResumesList : DSkin.Controls.DSkinListItemTemplate
    {
        /// <summary>
        /// 是否被用户选择过
        /// </summary>
        public bool isSelectData = false;

        /// <summary>
        /// 是否被点击查看（针对查重功能）
        /// </summary>
        public bool isClickCheck = false;

        /// <summary>
        /// 已读未读
        /// </summary>
        public bool isReaded = false;


        public tempCheckResumesList()
        {
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // The as-cast gives null when RowData is not a GraspingRepeat. The next line then
                // throws, the catch below logs the error, and the designer placeholder texts stay
                // on screen.
                EVLAVAN.HR.Main.Model.GraspingRepeat model = this.RowData as EVLAVAN.HR.Main.Model.GraspingRepeat;

                // The label shows a shortened name (GetCnEnSubString with 6), while the tooltip
                // keeps the full name so nothing is lost.
                duiLabel_FullName.Text = EVLAVAN.HR.Common.ConvertObjectData.GetCnEnSubString(model.name, 6);
                duiLabel_FullName.ToolTip = model.name;

                lb_Company.Text = model.company;
                lb_Company.ToolTip = model.company;

                // The value is shown with a percent sign appended, for example 99.48 becomes
                // "99.48%".
                duiLabel_percentage.Text = model.similarity + "%";
                duiLabel_percentage.ToolTip = model.similarity + "%";

                // The label shortens the batch name (GetCnEnSubString with 10), but the tooltip
                // shows it in full.
                duiLabel_UpdateUser.Text = string.Format("批次：{0}", EVLAVAN.HR.Common.ConvertObjectData.GetCnEnSubString(model.Belonger, 10));
                duiLabel_UpdateUser.ToolTip = string.Format("批次：{0}", model.Belonger);

                // Type 1 shows the mobile number in orange. Every other type shows the job title
                // in red.
                if (model.type == 1)
                {
                    duiLabel_percentage.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF9800"); ;
                    duiLabel_similarity.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF9800"); ;
                    duiLabel_Position.Text = model.mobile;
                    duiLabel_Position.ToolTip = model.mobile;
                    // With no text to show, the divider is hidden so it does not stand alone after
                    // the name.
                    if (string.IsNullOrEmpty(model.mobile))
                    {
                        pic_PartingLine2.Visible = false;
                    }
                }
                else
                {
                    duiLabel_percentage.ForeColor = System.Drawing.ColorTranslator.FromHtml("#de2f2f"); ;
                    duiLabel_similarity.ForeColor = System.Drawing.ColorTranslator.FromHtml("#de2f2f"); ;
                    duiLabel_Position.Text = model.job_title;
                    duiLabel_Position.ToolTip = model.job_title;
                    if (string.IsNullOrEmpty(model.job_title))
                    {
                        pic_PartingLine2.Visible = false;
                    }

                }

                // This must run after the name text is set, because the name label is AutoSize and
                // its width depends on that text.
                this.SetCtrPoint();
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a bad row still appears with whatever was filled in
                // before the failure.
                _2haoZP.Common.WebApi.Log("tempResumesList->OnLoad:" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置控件坐标
        /// </summary>
        private void SetCtrPoint()
        {

            // With the designer values, the name at X 100 with width 34 puts the divider at X 142.
            // The position label then goes to 142 + 1 + 10 = 153, taking the divider's Y of 22.
            pic_PartingLine2.Location = new System.Drawing.Point(duiLabel_FullName.Location.X + duiLabel_FullName.Width + 8, pic_PartingLine2.Location.Y);
            duiLabel_Position.Location = new System.Drawing.Point(pic_PartingLine2.Location.X + pic_PartingLine2.Width + 10, pic_PartingLine2.Location.Y);

        }

        private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover tints only unselected items, so a selected item keeps its grey when the mouse
            // leaves.
            if (!this.IsSelected)
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }
        }

        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsSelected)
            {
                this.BackColor = System.Drawing.Color.White;
            }
        }

        private void tempResumesList_IsSelectedChanged(object sender, EventArgs e)
        {
            // Selection uses the same grey as hover, and deselecting restores white.
            if (this.IsSelected)
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#f0f0f0");
            }
            else
            {
                this.BackColor = System.Drawing.Color.White;
            }
        }


        /// <summary>
        /// 合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_btn_select_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Sends a task named "Select" that carries the bound row object.
            SendTask("Select",this.RowData);
        }

        /// <summary>
        /// 清空操作
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DSkin.DirectUI.DuiPictureBox pic_PartingLine2;
        private DSkin.DirectUI.DuiPictureBox pic_Line;
        private DSkin.DirectUI.DuiLabel duiLabel_UpdateUser;
        private DSkin.DirectUI.DuiLabel duiLabel_Position;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine6;
        private DSkin.DirectUI.DuiLabel duiLabel_FullName;
        private DSkin.DirectUI.DuiLabel duiLabel_ID;
        private DSkin.DirectUI.DuiLabel dui_btn_select;

        private DSkin.DirectUI.DuiLabel lb_Company;
        private DSkin.DirectUI.DuiPictureBox pic_Parting_line1;
        private DSkin.DirectUI.DuiLabel duiLabel_percentage;
        private DSkin.DirectUI.DuiLabel duiLabel_similarity;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_Position = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_FullName = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine2 = new DSkin.DirectUI.DuiPictureBox();
            this.pic_Line = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_ID = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_UpdateUser = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine6 = new DSkin.DirectUI.DuiPictureBox();
            this.dui_btn_select = new DSkin.DirectUI.DuiLabel();
            this.lb_Company = new DSkin.DirectUI.DuiLabel();
            this.pic_Parting_line1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_percentage = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_similarity = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiLabel_Position
            // 
            this.duiLabel_Position.AutoEllipsis = true;
            this.duiLabel_Position.Borders.AllWidth = 0;
            this.duiLabel_Position.Borders.BottomWidth = 0;
            this.duiLabel_Position.Borders.LeftWidth = 0;
            this.duiLabel_Position.Borders.RightWidth = 0;
            this.duiLabel_Position.Borders.TopWidth = 0;
            this.duiLabel_Position.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.duiLabel_Position.IsMoveParentPaint = false;
            this.duiLabel_Position.Location = new System.Drawing.Point(150, 21);
            this.duiLabel_Position.Name = "duiLabel_Position";
            this.duiLabel_Position.Size = new System.Drawing.Size(120, 18);
            this.duiLabel_Position.Text = "位置：";
            this.duiLabel_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Position.ToolTip = "最近工作的位置";
            // 
            // duiLabel_FullName
            // 
            this.duiLabel_FullName.AutoSize = true;
            this.duiLabel_FullName.Borders.AllWidth = 0;
            this.duiLabel_FullName.Borders.BottomWidth = 0;
            this.duiLabel_FullName.Borders.LeftWidth = 0;
            this.duiLabel_FullName.Borders.RightWidth = 0;
            this.duiLabel_FullName.Borders.TopWidth = 0;
            this.duiLabel_FullName.DesignModeCanResize = false;
            this.duiLabel_FullName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FullName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FullName.IsMoveParentPaint = false;
            this.duiLabel_FullName.Location = new System.Drawing.Point(100, 18);
            this.duiLabel_FullName.Name = "duiLabel_FullName";
            this.duiLabel_FullName.ShowBorder = false;
            this.duiLabel_FullName.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_FullName.Text = "李明";
            this.duiLabel_FullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_PartingLine2
            // 
            this.pic_PartingLine2.AutoSize = false;
            this.pic_PartingLine2.BackColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pic_PartingLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine2.ForeColor = System.Drawing.Color.White;
            this.pic_PartingLine2.Images = null;
            this.pic_PartingLine2.Location = new System.Drawing.Point(140, 22);
            this.pic_PartingLine2.Name = "pic_PartingLine2";
            this.pic_PartingLine2.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PartingLine2.Virtualization = true;
            // 
            // pic_Line
            // 
            this.pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Line.AutoSize = false;
            this.pic_Line.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pic_Line.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Line.Images = null;
            this.pic_Line.Location = new System.Drawing.Point(0, 79);
            this.pic_Line.Name = "pic_Line";
            this.pic_Line.Size = new System.Drawing.Size(440, 1);
            this.pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Line.Virtualization = true;
            // 
            // duiLabel_ID
            // 
            this.duiLabel_ID.AutoSize = true;
            this.duiLabel_ID.DesignModeCanResize = false;
            this.duiLabel_ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_ID.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_ID.Location = new System.Drawing.Point(10, 10);
            this.duiLabel_ID.Name = "duiLabel_ID";
            this.duiLabel_ID.Size = new System.Drawing.Size(17, 16);
            this.duiLabel_ID.Text = "ID";
            this.duiLabel_ID.Virtualization = true;
            this.duiLabel_ID.Visible = false;
            // 
            // duiLabel_UpdateUser
            // 
            this.duiLabel_UpdateUser.Borders.AllWidth = 0;
            this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
            this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
            this.duiLabel_UpdateUser.Borders.RightWidth = 0;
            this.duiLabel_UpdateUser.Borders.TopWidth = 0;
            this.duiLabel_UpdateUser.DesignModeCanMove = false;
            this.duiLabel_UpdateUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.duiLabel_UpdateUser.IsMoveParentPaint = false;
            this.duiLabel_UpdateUser.Location = new System.Drawing.Point(210, 32);
            this.duiLabel_UpdateUser.Name = "duiLabel_UpdateUser";
            this.duiLabel_UpdateUser.Size = new System.Drawing.Size(151, 18);
            this.duiLabel_UpdateUser.Text = "批次：1.filelinuxcom.rar";
            this.duiLabel_UpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pic_PartingLine6
            // 
            this.pic_PartingLine6.AutoSize = false;
            this.pic_PartingLine6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine6.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_partition_line;
            this.pic_PartingLine6.Images = new System.Drawing.Image[] { global::EVLAVAN.HR.Main.Properties.Resources.pic_partition_line };
            this.pic_PartingLine6.Location = new System.Drawing.Point(373, 32);
            this.pic_PartingLine6.Name = "pic_PartingLine6";
            this.pic_PartingLine6.Size = new System.Drawing.Size(1, 16);
            this.pic_PartingLine6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_btn_select
            // 
            this.dui_btn_select.AutoEllipsis = true;
            this.dui_btn_select.AutoSize = true;
            this.dui_btn_select.Borders.AllWidth = 0;
            this.dui_btn_select.Borders.BottomWidth = 0;
            this.dui_btn_select.Borders.LeftWidth = 0;
            this.dui_btn_select.Borders.RightWidth = 0;
            this.dui_btn_select.Borders.TopWidth = 0;
            this.dui_btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_btn_select.DesignModeCanResize = false;
            this.dui_btn_select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_btn_select.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_btn_select.IsMoveParentPaint = false;
            this.dui_btn_select.Location = new System.Drawing.Point(390, 32);
            this.dui_btn_select.Name = "dui_btn_select";
            this.dui_btn_select.Size = new System.Drawing.Size(29, 18);
            this.dui_btn_select.Text = "合并";
            this.dui_btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_btn_select.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_select_MouseClick);

            // 
            // lb_Company
            // 
            this.lb_Company.AutoEllipsis = true;
            this.lb_Company.Borders.AllWidth = 0;
            this.lb_Company.Borders.BottomWidth = 0;
            this.lb_Company.Borders.LeftWidth = 0;
            this.lb_Company.Borders.RightWidth = 0;
            this.lb_Company.Borders.TopWidth = 0;
            this.lb_Company.DesignModeCanMove = false;
            this.lb_Company.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb_Company.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_Company.IsMoveParentPaint = false;
            this.lb_Company.Location = new System.Drawing.Point(100, 49);
            this.lb_Company.Name = "lb_Company";
            this.lb_Company.Size = new System.Drawing.Size(204, 18);
            this.lb_Company.Text = "公司：";
            this.lb_Company.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_Parting_line1
            // 
            this.pic_Parting_line1.AutoSize = false;
            this.pic_Parting_line1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Parting_line1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_partition_line;
            this.pic_Parting_line1.Images = new System.Drawing.Image[] { global::EVLAVAN.HR.Main.Properties.Resources.pic_partition_line };
            this.pic_Parting_line1.Location = new System.Drawing.Point(80, 23);
            this.pic_Parting_line1.Name = "pic_Parting_line1";
            this.pic_Parting_line1.Size = new System.Drawing.Size(1, 40);
            this.pic_Parting_line1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // duiLabel_percentage
            // 
            this.duiLabel_percentage.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_percentage.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.duiLabel_percentage.Location = new System.Drawing.Point(5, 18);
            this.duiLabel_percentage.Name = "duiLabel_percentage";
            this.duiLabel_percentage.Size = new System.Drawing.Size(70, 24);
            this.duiLabel_percentage.Text = "99.48%";
            this.duiLabel_percentage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiLabel_similarity
            // 
            this.duiLabel_similarity.AutoSize = true;
            this.duiLabel_similarity.DesignModeCanResize = false;
            this.duiLabel_similarity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_similarity.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.duiLabel_similarity.Location = new System.Drawing.Point(20, 45);
            this.duiLabel_similarity.Name = "duiLabel_similarity";
            this.duiLabel_similarity.Size = new System.Drawing.Size(42, 18);
            this.duiLabel_similarity.Text = "相似度";
            // 
            // tempCheckResumesList
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.duiLabel_Position);
            this.Controls.Add(this.duiLabel_FullName);
            this.Controls.Add(this.pic_PartingLine2);
            this.Controls.Add(this.pic_Line);
            this.Controls.Add(this.duiLabel_ID);
            this.Controls.Add(this.duiLabel_UpdateUser);
            this.Controls.Add(this.pic_PartingLine6);
            this.Controls.Add(this.dui_btn_select);
            this.Controls.Add(this.lb_Company);
            this.Controls.Add(this.pic_Parting_line1);
            this.Controls.Add(this.duiLabel_percentage);
            this.Controls.Add(this.duiLabel_similarity);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(440, 80);
            this.Text = "tempResumesList";
            this.IsSelectedChanged += new System.EventHandler(this.tempResumesList_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempResumesList_MouseLeave);
            this.ResumeLayout();

        }
        #endregion


    }
}
