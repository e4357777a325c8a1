/*
 * Shows one local upload as a list row with its file name, date, processing status and an action
 * link, all taken from the row's data object when the row loads. InitializeComponent builds five
 * child controls with fixed positions and placeholder text. OnLoad then replaces the text, icon
 * and colours according to the upload state. It also wires click handlers that pass a task name
 * and the clicked label to SendTask. Hover handlers on the operation label change only its colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// One row of the local upload list, filled from RowData of type UploadFileInfo when it loads.
    /// </summary>
    public class tempLocalUploadDetail : DSkin.Controls.DSkinListItemTemplate
    {
        #region base element
        private DSkin.DirectUI.DuiPictureBox pic_Flag;
        private DSkin.DirectUI.DuiLabel duiLabel_Time;
        private DSkin.DirectUI.DuiLabel duiLabel_Status;
        private DSkin.DirectUI.DuiLabel duiLabel_FileName;
        private DSkin.DirectUI.DuiLabel duiLabel_operation;
        private System.ComponentModel.IContainer components;
        #endregion

        public tempLocalUploadDetail()
        {
            // With components left null, Dispose skips its container branch and only calls the
            // base.
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// The assignments run in order, so an exception partway through leaves the labels set
        /// before it changed and the later ones showing their designer values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // RowData that is not an UploadFileInfo gives null here; the next line then
                // throws, the catch logs it, and the row keeps its designer text.
                EVLAVAN.HR.Model.UploadFileInfo data = this.RowData as EVLAVAN.HR.Model.UploadFileInfo;




                this.duiLabel_FileName.Text = data.file_name;
                // The name label is 190 px wide with AutoEllipsis, so long names are cut off; the
                // tooltip shows the full source path.
                this.duiLabel_FileName.ToolTip = data.source_path;
                // Only month and day are shown, so the same date in different years displays the
                // same.
                this.duiLabel_Time.Text = EVLAVAN.HR.Common.ConvertObjectData.GetDateTime(data.addTime).ToString("MM-dd");

                // States not listed here (such as 4 or 7) fall through with no change, leaving the
                // designer's caution icon and no operation link.
                switch (data.state)
                {
                    // Example: state 3 arrives here and shows blue status text and the wait icon;
                    // the operation label keeps its empty designer text, so no link appears.
                    case 0://待上传，待解析，上传中，解析中，完成解析
                    case 1:
                    case 2:
                    case 3:
                    case 5:
                    case 8:
                        this.duiLabel_Status.Text = "正在处理中";
                        this.pic_Flag.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_wait_small;
                        this.duiLabel_Status.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
                        break;
                    case 9://完成解析入，完成简历入库
                        // An upload_type other than 0 or 1 leaves the status text unset, but the
                        // success icon and the view link still appear.
                        if (data.upload_type == 0)
                        {
                            this.duiLabel_Status.Text = "解析成功";
                        }
                        else if (data.upload_type == 1)
                        {
                            this.duiLabel_Status.Text = "简历入库";
                        }

                        this.duiLabel_operation.Text = "查看详情";
                        // Each OnLoad run adds another subscription, so a repeated load would send
                        // the task once per subscription.
                        this.duiLabel_operation.MouseClick += ResumeView_MouseClick;
                        this.pic_Flag.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_Success;
                        this.duiLabel_Status.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                        break;
                    case 6://解析失败，上传失败，简历入库失败
                    // States 6 and -1 share one display: red status text, the caution icon and the
                    // delete text.
                    case -1:
                        this.duiLabel_Status.Text = "点击重试";
                        this.duiLabel_Status.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
                        this.duiLabel_operation.Text = "删除";
                        // On failure the status label's click sends "ResumeReUpload"; the
                        // operation label is not wired to a click here.
                        this.duiLabel_Status.MouseClick += ResumeReUpload_MouseClick;
                        this.pic_Flag.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;

                        break;

                }
            }
            catch (Exception ex)
            {
                // ToString adds the exception type, message and stack trace to the logged prefix.
                _2haoZP.Common.WebApi.Log("加载模版错误："+ex.ToString());
            }





        }
        /// <summary>
        /// These empty handlers are subscribed in InitializeComponent, so hovering or resizing the
        /// row does nothing.
        /// </summary>
        private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
        }
        private void ResumeView_MouseClick(object sender, EventArgs e)
        {
            // The clicked label is passed as the task argument; the list handling SendTask decides
            // what to do with it.
            this.SendTask("ResumeView", sender);
        }
        private void ResumeReUpload_MouseClick(object sender, EventArgs e)
        {
            this.SendTask("ResumeReUpload", sender);
        }
        private void ResumeReAnalysis_MouseClick(object sender, EventArgs e)
        {
            this.SendTask("ResumeReAnalysis", sender);
        }
        private void tempResumesList_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hover colour only; leaving restores the grey set in the designer.
        /// </summary>
        private void duiLabel_operation_MouseEnter(object sender, MouseEventArgs e)
        {
            this.duiLabel_operation.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void duiLabel_operation_MouseLeave(object sender, EventArgs e)
        {
            this.duiLabel_operation.ForeColor = Color.FromArgb(153, 153, 153);
        }
        #region Dispose
        /// <summary>
        /// Components are disposed only on an explicit dispose (disposing true); the base dispose
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Layout is suspended while the children are created and placed, then resumed once at the
        /// end. The children sit left to right at x = 10, 30, 247, 349 and 436 in a 510 × 28 row,
        /// with a 1 px bottom margin between rows. OnLoad never sets the time and status tooltips,
        /// so they keep these designer values.
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_FileName = new DSkin.DirectUI.DuiLabel();
            this.pic_Flag = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Time = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Status = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_operation = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiLabel_FileName
            // 
            this.duiLabel_FileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.duiLabel_FileName.AutoEllipsis = true;
            this.duiLabel_FileName.Borders.AllWidth = 0;
            this.duiLabel_FileName.Borders.BottomWidth = 0;
            this.duiLabel_FileName.Borders.LeftWidth = 0;
            this.duiLabel_FileName.Borders.RightWidth = 0;
            this.duiLabel_FileName.Borders.TopWidth = 0;
            this.duiLabel_FileName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_FileName.IsMoveParentPaint = false;
            this.duiLabel_FileName.Location = new System.Drawing.Point(30, 4);
            this.duiLabel_FileName.Name = "duiLabel_FileName";
            this.duiLabel_FileName.ShowBorder = false;
            this.duiLabel_FileName.Size = new System.Drawing.Size(190, 20);
            this.duiLabel_FileName.Text = "下载报告下载报告下复批批批批批批批批";
            this.duiLabel_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_FileName.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            // 
            // pic_Flag
            // 
            this.pic_Flag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pic_Flag.AutoSize = false;
            this.pic_Flag.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.pic_Flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Flag.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Flag.Images = null;
            this.pic_Flag.Location = new System.Drawing.Point(10, 0);
            this.pic_Flag.Name = "pic_Flag";
            this.pic_Flag.Size = new System.Drawing.Size(14, 28);
            this.pic_Flag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Flag.Virtualization = true;
            // 
            // duiLabel_Time
            // 
            this.duiLabel_Time.Borders.AllWidth = 0;
            this.duiLabel_Time.Borders.BottomWidth = 0;
            this.duiLabel_Time.Borders.LeftWidth = 0;
            this.duiLabel_Time.Borders.RightWidth = 0;
            this.duiLabel_Time.Borders.TopWidth = 0;
            this.duiLabel_Time.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_Time.IsMoveParentPaint = false;
            this.duiLabel_Time.Location = new System.Drawing.Point(247, 0);
            this.duiLabel_Time.Name = "duiLabel_Time";
            this.duiLabel_Time.Size = new System.Drawing.Size(80, 28);
            this.duiLabel_Time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Time.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_Time.ToolTip = "02-19 18:09";
            // 
            // duiLabel_Status
            // 
            this.duiLabel_Status.Borders.AllWidth = 0;
            this.duiLabel_Status.Borders.BottomWidth = 0;
            this.duiLabel_Status.Borders.LeftWidth = 0;
            this.duiLabel_Status.Borders.RightWidth = 0;
            this.duiLabel_Status.Borders.TopWidth = 0;
            this.duiLabel_Status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_Status.IsMoveParentPaint = false;
            this.duiLabel_Status.Location = new System.Drawing.Point(349, 0);
            this.duiLabel_Status.Name = "duiLabel_Status";
            this.duiLabel_Status.Size = new System.Drawing.Size(60, 28);
            this.duiLabel_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Status.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_Status.ToolTip = "点击查看解析详情";
            // 
            // duiLabel_operation
            // 
            this.duiLabel_operation.Borders.AllWidth = 0;
            this.duiLabel_operation.Borders.BottomWidth = 0;
            this.duiLabel_operation.Borders.LeftWidth = 0;
            this.duiLabel_operation.Borders.RightWidth = 0;
            this.duiLabel_operation.Borders.TopWidth = 0;
            this.duiLabel_operation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLabel_operation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_operation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_operation.IsMoveParentPaint = false;
            this.duiLabel_operation.Location = new System.Drawing.Point(436, 0);
            this.duiLabel_operation.Name = "duiLabel_operation";
            this.duiLabel_operation.Size = new System.Drawing.Size(80, 28);
            this.duiLabel_operation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_operation.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_operation.ToolTip = "详情";
            this.duiLabel_operation.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiLabel_operation_MouseEnter);
            this.duiLabel_operation.MouseLeave += new System.EventHandler(this.duiLabel_operation_MouseLeave);
            // 
            // tempLocalUploadDetail
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.duiLabel_FileName);
            this.Controls.Add(this.pic_Flag);
            this.Controls.Add(this.duiLabel_Time);
            this.Controls.Add(this.duiLabel_Status);
            this.Controls.Add(this.duiLabel_operation);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(510, 28);
            this.Text = "logo.png";
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempResumesList_MouseLeave);
            this.SizeChanged += new System.EventHandler(this.tempResumesList_SizeChanged);
            this.ResumeLayout();

        }
    }
}
