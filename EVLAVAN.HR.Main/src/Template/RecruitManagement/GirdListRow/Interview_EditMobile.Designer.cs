using DSkin.DirectUI;
using System.ComponentModel;
namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    partial class Interview_EditMobile
    {
        private IContainer components = null;

        private DuiPictureBox dui_pb_pic;
        private DuiLabel dui_lb_job;
        private DuiLabel duilb_Name;

        private DuiBaseControl dui_basectrl;

        private DuiPictureBox pic_edit;
        private DuiLabel dui_lb_edit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dui_pb_pic = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_job = new DSkin.DirectUI.DuiLabel();
            this.duilb_Name = new DSkin.DirectUI.DuiLabel();
            this.dui_basectrl = new DSkin.DirectUI.DuiBaseControl();
            this.pic_edit = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_edit = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_job.SuspendLayout();
            this.SuspendLayout();

            this.dui_pb_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.dui_pb_pic.AutoSize = false;
            this.dui_pb_pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit_1;
            this.dui_pb_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pb_pic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pb_pic.Font = new System.Drawing.Font("等线 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_pic.Images = null;
            this.dui_pb_pic.Location = new System.Drawing.Point(0, 5);
            this.dui_pb_pic.Name = "dui_pb_pic";
            this.dui_pb_pic.Size = new System.Drawing.Size(16, 16);
            this.dui_pb_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pb_pic.Virtualization = true;

            this.dui_lb_job.Controls.Add(this.dui_pb_pic);
            this.dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_job.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_lb_job.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_job.Name = "dui_lb_job";
            this.dui_lb_job.Size = new System.Drawing.Size(90, 26);
            this.dui_lb_job.Text = "填写事由";
            this.dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);               
            this.dui_lb_job.Virtualization = true;
  
            this.duilb_Name.DesignModeCanMove = false;
            this.duilb_Name.DesignModeCanResize = false;
            this.duilb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duilb_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duilb_Name.Location = new System.Drawing.Point(0, 0);
            this.duilb_Name.Name = "duilb_Name";
            this.duilb_Name.Size = new System.Drawing.Size(90, 26);
            this.duilb_Name.Text = "5000-10000";
            this.duilb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duilb_Name.Virtualization = true;
        
            this.dui_basectrl.AutoSize = false;
            this.dui_basectrl.BackColor = System.Drawing.Color.FromArgb(127, 0, 0, 0);
            this.dui_basectrl.Controls.Add(this.pic_edit);
            this.dui_basectrl.Controls.Add(this.dui_lb_edit);
            this.dui_basectrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_basectrl.Font = new System.Drawing.Font("等线 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_basectrl.Location = new System.Drawing.Point(0, 0);
            this.dui_basectrl.Name = "dui_basectrl";
            this.dui_basectrl.Size = new System.Drawing.Size(90, 26);
            this.dui_basectrl.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_basectrl_MouseClick);
            // 
            // pic_edit
            // 
            this.pic_edit.AutoSize = false;
            this.pic_edit.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit2;
            this.pic_edit.Font = new System.Drawing.Font("等线 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_edit.Images = null;
            this.pic_edit.Location = new System.Drawing.Point(20, 4);
            this.pic_edit.Name = "pic_edit";
            this.pic_edit.Size = new System.Drawing.Size(16, 16);
            this.pic_edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_edit.Virtualization = true;
            // 
            // dui_lb_edit
            // 
            this.dui_lb_edit.AutoSize = true;
            this.dui_lb_edit.DesignModeCanResize = false;
            this.dui_lb_edit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_edit.ForeColor = System.Drawing.Color.White;
            this.dui_lb_edit.Location = new System.Drawing.Point(41, 4);
            this.dui_lb_edit.Name = "dui_lb_edit";
            this.dui_lb_edit.Size = new System.Drawing.Size(29, 18);
            this.dui_lb_edit.Text = "编辑";
            this.dui_lb_edit.Virtualization = true;
            // 
            // Interview_EditMobile
            // 
            this.Controls.Add(this.dui_lb_job);
            this.Controls.Add(this.duilb_Name);
            this.Controls.Add(this.dui_basectrl);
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
