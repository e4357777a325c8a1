/*
 * Shows one grid row's position name, or an "添加职位" link when the cell value is blank, with a focus
 * icon at its left driven by the row's PositionManage model. OnLoad binds the model once and
 * subscribes to its PropertyChanged, so a "focus" change repaints the icon. OnValueChanged and the
 * hover handlers swap which of the two labels is visible. Clicks are passed on as "JobClick" or
 * "ChangeFocus" tasks rather than handled here, and Dispose removes the model subscription.
 */
using DSkin.DirectUI;
using System;
using System.Windows.Forms;
namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public class Interview_job_edit_new : DSkin.Controls.DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Row model captured on the first OnLoad; holding it is what lets SetIcon read focus and
        /// Dispose unsubscribe.
        /// </summary>
        EVLAVAN.HR.Main.Model.PositionManage statusResume;
        #region 后台代码
        private System.ComponentModel.IContainer components = null;
        public Interview_job_edit_new()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The guard keeps a repeated OnLoad on the same instance from adding a second
                // PropertyChanged handler.
                if (statusResume == null)
                {
                    var resume = (this.DSkinGridListCell.DSkinGridListRow.RowData as EVLAVAN.HR.Main.Model.PositionManage);
                    statusResume = resume;
                    statusResume.PropertyChanged += statusResume_PropertyChanged;
                }
                // Whitespace-only values count as empty, so a value of "  " shows the add link
                // instead of a blank name.
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = this.Value == null ? string.Empty : this.Value.ToString();
                }
                else
                {
                    dui_lb_job.Text = "添加职位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                // Vertically centers the link label: with the designer sizes (cell 40, label 18)
                // the label's Y becomes (40 - 18) / 2 = 11.
                dui_lb_job.Location = new System.Drawing.Point(dui_lb_job.Location.X, (this.Height - dui_lb_job.Height) / 2);
                SetIcon();
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so a bad row leaves this cell partly set up
                // instead of breaking the grid load.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("职位onload:" + ex.ToString());
            }
        }

        /// <summary>
        /// Only the "focus" property matters here; the name is matched as a literal string and must
        /// equal the model's raised name.
        /// </summary>
        void statusResume_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "focus")
            {
                // BeginInvoke queues SetIcon on the control's thread, so the model may raise the
                // event from any thread and the handler returns at once.
                this.BeginInvoke(new MethodInvoker(() => { SetIcon(); }));
            }
        }
        /// <summary>
        /// Same label choice as OnLoad but without re-centering, keeping the display in step when
        /// the bound value is replaced.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = this.Value.ToString();
                }
                else
                {
                    dui_lb_job.Text = "添加职位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("职位OnValueChanged:" + ex.ToString());
            }
        }
        /// <summary>
        /// On a filled cell, hovering replaces the name with the link; on an empty cell the link is
        /// already shown and only gains an underline.
        /// </summary>
        private void base_job_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    dui_lb_job.Text = "添加职位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                dui_lb_job.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                this.SetIcon();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("职位MouseEnter:" + ex.ToString());
            }
        }
        /// <summary>
        /// Puts the name back only when a value exists; the font reset removes the hover underline
        /// in either case.
        /// </summary>
        private void base_job_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                }
                dui_lb_job.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                this.SetIcon();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("职位MouseLeave:" + ex.ToString());
            }
        }


        /// <summary>
        /// The click is not handled here: SendTask passes the "JobClick" task name with the clicked
        /// control, and its handling is outside this class.
        /// </summary>
        private void base_job_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.SendTask("JobClick", sender);
        }
        /// <summary>
        /// 点击图标
        /// </summary>
        private void pic_icon_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.SendTask("ChangeFocus", sender);
        }
        /// <summary>
        /// Icon rules: focus 0 shows the regular icon only while the mouse is over the cell, focus
        /// 1 always shows the key-focus icon, and any other value clears it; with no model bound
        /// the image is left unchanged.
        /// </summary>
        private void SetIcon()
        {
            if (statusResume != null)
            {
                if (statusResume.focus == 0)
                {
                    if (IsMouseEnter)
                    {
                        this.pic_icon.Image = EVLAVAN.HR.Main.Properties.Resources.常规需求;
                    }
                    else
                    {
                        this.pic_icon.Image = null;
                    }
                }
                else if (statusResume.focus == 1)
                {
                    this.pic_icon.Image = EVLAVAN.HR.Main.Properties.Resources.重点关注;
                }
                else
                {
                    this.pic_icon.Image = null;
                }


            }
        }
        /// <summary>
        /// Hovering the icon changes IsMouseEnter, so the icon is re-evaluated for the focus 0
        /// case.
        /// </summary>
        private void pic_icon_MouseEnter(object sender, MouseEventArgs e)
        {
            this.SetIcon();
        }
        private void pic_icon_MouseLeave(object sender, EventArgs e)
        {
            this.SetIcon();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Removing the handler stops the model, which can outlive the cell, from holding a
            // reference to it and calling SetIcon after disposal.
            if (statusResume != null)
            {
                statusResume.PropertyChanged -= statusResume_PropertyChanged;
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
            this.pic_icon = new DSkin.DirectUI.DuiPictureBox();
            this.base_job = new DSkin.DirectUI.DuiBaseControl();
            this.duilb_Name = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_job = new DSkin.DirectUI.DuiLabel();
            this.dui_pb_file = new DSkin.DirectUI.DuiPictureBox();
            this.base_job.SuspendLayout();
            this.dui_lb_job.SuspendLayout();
            this.SuspendLayout();
            this.pic_icon.AutoSize = false;
            this.pic_icon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_icon.DesignModeCanMove = false;
            this.pic_icon.DesignModeCanResize = false;
            this.pic_icon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_icon.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_icon.Images = null;
            this.pic_icon.Location = new System.Drawing.Point(10, 0);
            this.pic_icon.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pic_icon.Name = "pic_icon";
            this.pic_icon.Size = new System.Drawing.Size(20, 40);
            this.pic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_icon.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.pic_icon_MouseEnter);
            this.pic_icon.MouseLeave += new System.EventHandler(this.pic_icon_MouseLeave);
            this.pic_icon.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_icon_MouseClick);
            this.base_job.AutoSize = false;
            this.base_job.Controls.Add(this.duilb_Name);
            this.base_job.Controls.Add(this.dui_lb_job);
            this.base_job.Cursor = System.Windows.Forms.Cursors.Hand;
            this.base_job.DesignModeCanMove = false;
            this.base_job.DesignModeCanResize = false;
            this.base_job.Dock = System.Windows.Forms.DockStyle.Fill;
            this.base_job.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_job.Location = new System.Drawing.Point(30, 0);
            this.base_job.Name = "base_job";
            this.base_job.Size = new System.Drawing.Size(140, 40);
            this.base_job.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.base_job_MouseEnter);
            this.base_job.MouseLeave += new System.EventHandler(this.base_job_MouseLeave);
            this.base_job.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.base_job_MouseClick);
            this.duilb_Name.AutoEllipsis = true;
            this.duilb_Name.DesignModeCanMove = false;
            this.duilb_Name.DesignModeCanResize = false;
            this.duilb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duilb_Name.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_Name.Location = new System.Drawing.Point(0, 0);
            this.duilb_Name.Name = "duilb_Name";
            this.duilb_Name.Size = new System.Drawing.Size(140, 40);
            this.duilb_Name.Text = "...";
            this.duilb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duilb_Name.TextInnerPadding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.duilb_Name.Virtualization = true;
            this.dui_lb_job.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dui_lb_job.Controls.Add(this.dui_pb_file);
            this.dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_job.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_lb_job.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_job.Name = "dui_lb_job";
            this.dui_lb_job.Size = new System.Drawing.Size(140, 18);
            this.dui_lb_job.Text = "添加职位";
            this.dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dui_lb_job.Virtualization = true;
            this.dui_pb_file.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dui_pb_file.AutoSize = false;
            this.dui_pb_file.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_rightclickmenu_edit;
            this.dui_pb_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pb_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pb_file.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_file.Images = null;
            this.dui_pb_file.Location = new System.Drawing.Point(0, 0);
            this.dui_pb_file.Name = "dui_pb_file";
            this.dui_pb_file.Size = new System.Drawing.Size(16, 16);
            this.dui_pb_file.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pb_file.Virtualization = true;
            this.Controls.Add(this.pic_icon);
            this.Controls.Add(this.base_job);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(170, 40);
            this.base_job.ResumeLayout();
            this.dui_lb_job.ResumeLayout();
            this.ResumeLayout();
        }

        private DSkin.DirectUI.DuiPictureBox pic_icon;
        private DSkin.DirectUI.DuiBaseControl base_job;
        private DSkin.DirectUI.DuiLabel duilb_Name;
        /// <summary>
        /// The add link; its text is indented 20 pixels, clearing the 16-pixel edit icon placed at
        /// its left edge.
        /// </summary>
        private DSkin.DirectUI.DuiLabel dui_lb_job;
        private DSkin.DirectUI.DuiPictureBox dui_pb_file;

        #endregion
        #endregion
    }
}
