namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucResumesDragPic
    {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_Multiple = new DSkin.Controls.DSkinPictureBox();
            this.pic_single = new DSkin.Controls.DSkinPictureBox();
            this.dui_count = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // pic_Multiple
            // 
            this.pic_Multiple.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_drag_multiple_resumes_2x;
            this.pic_Multiple.DUIControls.Add(this.dui_count);
            this.pic_Multiple.Image = null;
            this.pic_Multiple.Images = null;
            this.pic_Multiple.Location = new System.Drawing.Point(0, 0);
            this.pic_Multiple.Name = "pic_Multiple";
            this.pic_Multiple.Size = new System.Drawing.Size(66, 78);
            this.pic_Multiple.TabIndex = 0;
            this.pic_Multiple.Visible = false;
            // 
            // pic_single
            // 
            this.pic_single.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_drag_single_resume_2x;
            this.pic_single.Image = null;
            this.pic_single.Images = null;
            this.pic_single.Location = new System.Drawing.Point(0, 0);
            this.pic_single.Name = "pic_single";
            this.pic_single.Size = new System.Drawing.Size(56, 70);
            this.pic_single.TabIndex = 1;
            // 
            // dui_count
            // 
            this.dui_count.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_count.ForeColor = System.Drawing.Color.White;
            this.dui_count.Location = new System.Drawing.Point(46, 60);
            this.dui_count.Name = "dui_count";
            this.dui_count.Size = new System.Drawing.Size(17, 14);
            this.dui_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucResumesDragPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pic_single);
            this.Controls.Add(this.pic_Multiple);
            this.Name = "ucResumesDragPic";
            this.Size = new System.Drawing.Size(66, 78);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPictureBox pic_Multiple;
        private DSkin.Controls.DSkinPictureBox pic_single;
        public int SelectCount {
            get => _selectCount;
            set {
                if (_selectCount != value)
                {
                    _selectCount = value;
                    if (_selectCount > 1)
                    {
                        pic_Multiple.Visible = true;
                        pic_single.Visible = false;
                        dui_count.Text = _selectCount.ToString();
                    }
                    else {
                        pic_single.Visible = true;
                        pic_Multiple.Visible = false;
                        dui_count.Text = _selectCount.ToString();
                    }
                }
            }
        }
        private int _selectCount = 0;
        private DSkin.DirectUI.DuiLabel dui_count;
    }
}
