namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    partial class Interview_EditOrDel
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_edit = new DSkin.DirectUI.DuiPictureBox();
            this.dui_edit = new DSkin.DirectUI.DuiLabel();
            this.pic_del = new DSkin.DirectUI.DuiPictureBox();
            this.dui_del = new DSkin.DirectUI.DuiLabel();
            // 
            // pic_edit
            // 
            this.pic_edit.AutoSize = false;
            this.pic_edit.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit_1;
            this.pic_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_edit.Controls.Add(this.dui_edit);
            this.pic_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_edit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_edit.Images = null;
            this.pic_edit.Location = new System.Drawing.Point(0, 0);
            this.pic_edit.Name = "pic_edit";
            this.pic_edit.Size = new System.Drawing.Size(50, 16);
            this.pic_edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_edit.ToolTip = "编辑";
            this.pic_edit.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_edit_MouseClick);
            // 
            // dui_edit
            // 
            this.dui_edit.AutoSize = true;
            this.dui_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_edit.DesignModeCanResize = false;
            this.dui_edit.Font = new System.Drawing.Font("思源黑体 CN Normal", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_edit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_edit.Location = new System.Drawing.Point(18, 0);
            this.dui_edit.Name = "dui_edit";
            this.dui_edit.Size = new System.Drawing.Size(29, 18);
            this.dui_edit.Text = "编辑";
            // 
            // pic_del
            // 
            this.pic_del.AutoSize = false;
            this.pic_del.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_qx_1;
            this.pic_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_del.Controls.Add(this.dui_del);
            this.pic_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_del.Images = null;
            this.pic_del.Location = new System.Drawing.Point(56, 0);
            this.pic_del.Name = "pic_del";
            this.pic_del.Size = new System.Drawing.Size(50, 16);
            this.pic_del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_del.ToolTip = "删除";
            this.pic_del.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_del_MouseClick);
            // 
            // dui_del
            // 
            this.dui_del.AutoSize = true;
            this.dui_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_del.DesignModeCanResize = false;
            this.dui_del.Font = new System.Drawing.Font("思源黑体 CN Normal", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_del.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_del.Location = new System.Drawing.Point(18, 0);
            this.dui_del.Name = "dui_del";
            this.dui_del.Size = new System.Drawing.Size(29, 18);
            this.dui_del.Text = "删除";
            // 
            // Interview_EditOrDel
            // 
            this.Controls.Add(this.pic_edit);
            this.Controls.Add(this.pic_del);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(105, 17);
            this.SizeChanged += new System.EventHandler(this.Interview_checkbox_SizeChanged);

        }

        #endregion
        private DSkin.DirectUI.DuiPictureBox pic_edit;
        private DSkin.DirectUI.DuiPictureBox pic_del;
        private DSkin.DirectUI.DuiLabel dui_edit;
        private DSkin.DirectUI.DuiLabel dui_del;
    }
}
