namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_EditTurn
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DSkin.DirectUI.DuiPictureBox dui_pb_pic;
        private DSkin.DirectUI.DuiLabel dui_lb_job;
        private DSkin.DirectUI.DuiLabel duilb_Name;
        private DSkin.DirectUI.DuiPictureBox pic_dropdown;
        private DSkin.DirectUI.DuiLabel dui_chirlName;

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
            this.dui_pb_pic = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_job = new DSkin.DirectUI.DuiLabel();
            this.duilb_Name = new DSkin.DirectUI.DuiLabel();
            this.pic_dropdown = new DSkin.DirectUI.DuiPictureBox();
            this.dui_chirlName = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_job.SuspendLayout();
            this.SuspendLayout();
            // 
            // dui_pb_pic
            // 
            this.dui_pb_pic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dui_pb_pic.AutoSize = false;
            this.dui_pb_pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit_1;
            this.dui_pb_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pb_pic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pb_pic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_pic.Images = null;
            this.dui_pb_pic.Location = new System.Drawing.Point(0, 5);
            this.dui_pb_pic.Name = "dui_pb_pic";
            this.dui_pb_pic.Size = new System.Drawing.Size(16, 16);
            this.dui_pb_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pb_pic.Virtualization = true;
            // 
            // dui_lb_job
            // 
            this.dui_lb_job.Controls.Add(this.dui_pb_pic);
            this.dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_job.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_lb_job.Location = new System.Drawing.Point(0, 1);
            this.dui_lb_job.Name = "dui_lb_job";
            this.dui_lb_job.Size = new System.Drawing.Size(90, 26);
            this.dui_lb_job.Text = "请填写岗位";
            this.dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dui_lb_job.Virtualization = true;
            // 
            // duilb_Name
            // 
            this.duilb_Name.Controls.Add(this.pic_dropdown);
            this.duilb_Name.Controls.Add(this.dui_chirlName);
            this.duilb_Name.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duilb_Name.DesignModeCanMove = false;
            this.duilb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duilb_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_Name.Location = new System.Drawing.Point(0, 0);
            this.duilb_Name.Name = "duilb_Name";
            this.duilb_Name.Size = new System.Drawing.Size(90, 26);
            this.duilb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duilb_Name.TextInnerPadding = new System.Windows.Forms.Padding(0,0,16,0);
            this.duilb_Name.Virtualization = true;
            // 
            // pic_dropdown
            // 
            this.pic_dropdown.AutoSize = false;
            this.pic_dropdown.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_dropdown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_dropdown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_dropdown.Images = null;
            this.pic_dropdown.Location = new System.Drawing.Point(21, 4);
            this.pic_dropdown.Name = "pic_dropdown";
            this.pic_dropdown.Size = new System.Drawing.Size(16, 18);
            this.pic_dropdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_chirlName
            // 
            this.dui_chirlName.AutoSize = true;
            this.dui_chirlName.DesignModeCanResize = false;
            this.dui_chirlName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_chirlName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_chirlName.Location = new System.Drawing.Point(0, 6);
            this.dui_chirlName.Name = "dui_chirlName";
            this.dui_chirlName.Size = new System.Drawing.Size(29, 18);
            this.dui_chirlName.Text = "ABCD";
            this.dui_chirlName.Virtualization = true;
            // 
            // Interview_EditTurn
            // 
            this.Controls.Add(this.dui_lb_job);
            this.Controls.Add(this.duilb_Name);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(90, 26);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Interview_job_new_MouseClick);
            this.SizeChanged += new System.EventHandler(this.Interview_EditMobile_SizeChanged);
            this.dui_lb_job.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion
    }
}
