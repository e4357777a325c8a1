/*
 * Shows one file-recognition record as a row with a status icon, the file name (tooltip: source
 * path), the formatted size and an optional action link. OnLoad reads an MDistinguish from RowData
 * once and uses state and error_flag to choose the icon, the link text and the link's click
 * handler. Each click handler passes a task name and the clicked label to SendTask. The link's
 * hover handlers only change its colour.
 */
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Template
{
    //自定义列表项
    public class tempResumesDistinguish : DSkin.Controls.DSkinListItemTemplate
    {
        #region 字段
        private System.ComponentModel.IContainer components;
        private DuiPictureBox pic_Flag;
        private DuiLabel duiLabel_Size;
        private DuiLabel duiLabel_Experience;
        private DuiLabel duiLabel_FileName;
        private DuiLabel duiLabel_operation;
        #endregion

        #region 构造函数
        public tempResumesDistinguish()
        {
            this.components = null;
            this.InitializeComponent();
        } 
        #endregion

        #region 事件
        /// <summary>
        /// 加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // The `as` cast yields null for any other RowData type; the next line then throws,
                // the catch below logs it, and the row keeps its designer placeholder texts.
                MDistinguish mulist = this.RowData as MDistinguish;
                this.duiLabel_FileName.Text = mulist.file_name;
                this.duiLabel_FileName.ToolTip = mulist.source_path;
                this.duiLabel_Size.Text = ConvertObjectData.GetSize(mulist.file_size);
                // State 0 shows the remark beside a caution icon. Any other state hides the remark
                // and offers deletion beside a wait icon.
                if (mulist.state == 0)
                {
                    this.duiLabel_Experience.Text = mulist.remark;
                    this.duiLabel_Experience.Visible = true;
                    this.pic_Flag.BackgroundImage = Resources.ic_caution_small;
                    // Flags 4 and 7 show the same "查看" text but send different task names. Any
                    // other flag leaves the link hidden, as the designer set Visible to false.
                    if (mulist.error_flag == 4)
                    {
                        this.duiLabel_operation.Visible = true;
                        this.duiLabel_operation.Text = "查看";
                        this.duiLabel_operation.ForeColor = Color.FromArgb(153, 153, 153);
                        // The click handler is subscribed here, not in InitializeComponent,
                        // because which handler applies depends on the record.
                        this.duiLabel_operation.MouseClick += new EventHandler<DuiMouseEventArgs>(this.ResumeRepeatReason_MouseClick);
                    }
                    else if (mulist.error_flag == 7)
                    {
                        this.duiLabel_operation.Visible = true;
                        this.duiLabel_operation.Text = "查看";
                        this.duiLabel_operation.ForeColor = Color.FromArgb(153, 153, 153);
                        this.duiLabel_operation.MouseClick += new EventHandler<DuiMouseEventArgs>(this.ResumeView_MouseClick);
                    }
                }
                else
                {
                    this.duiLabel_Experience.Visible = false;
                    this.pic_Flag.BackgroundImage = Resources.ic_wait_small;
                    // Moves the link from x 450 to the hidden remark's x (371 in the designer), so
                    // the delete link fills that gap; y 4 matches the other labels.
                    this.duiLabel_operation.Location=new Point(this.duiLabel_Experience.Location.X,4);
                    this.duiLabel_operation.Visible = true;
                    this.duiLabel_operation.Text = "删除";
                    this.duiLabel_operation.ForeColor = Color.FromArgb(102, 102, 102);
                    this.duiLabel_operation.MouseClick += new EventHandler<DuiMouseEventArgs>(this.Delete_MouseClick);
                }
            }
            catch (Exception ex) { WebApi.Log("自定义删除列表项出错:"+ex.ToString()); }
        }
        /// <summary>
        /// 滑动
        /// </summary>
        private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
        {
            
        }
        /// <summary>
        /// 离开
        /// </summary>
        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Delete_MouseClick(object sender, EventArgs e)
        {
            //传送Task
            this.SendTask("TempListDelete", sender);
        }
        /// <summary>
        /// 查看
        /// </summary>
        private void ResumeView_MouseClick(object sender, EventArgs e)
        {
            //传送Task
            this.SendTask("TempListResumeView", sender);
        }

        /// <summary>
        /// Sends a different task name from ResumeView_MouseClick, so the receiver can tell flag-4
        /// rows from flag-7 rows.
        /// </summary>
        private void ResumeRepeatReason_MouseClick(object sender, EventArgs e)
        {
            //传送Task
            this.SendTask("TempListRepeatReason", sender);
        }
        private void tempResumesList_SizeChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 方法
        private void duiLabel_operation_MouseEnter(object sender, MouseEventArgs e)
        {
            // Blue while the pointer is over the link.
            this.duiLabel_operation.ForeColor = Color.FromArgb(76, 137, 251);
        }
        private void duiLabel_operation_MouseLeave(object sender, EventArgs e)
        {
            // Leaving always sets the 153 grey, even on a delete link that OnLoad drew in the 102
            // grey.
            this.duiLabel_operation.ForeColor = Color.FromArgb(153, 153, 153);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The constructor sets components to null and InitializeComponent never assigns it, so
            // only base.Dispose does work here.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_FileName = new DSkin.DirectUI.DuiLabel();
            this.pic_Flag = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Size = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Experience = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_operation = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiLabel_FileName
            // 
            this.duiLabel_FileName.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            this.duiLabel_FileName.AutoEllipsis = true;
            this.duiLabel_FileName.Borders.AllWidth = 0;
            this.duiLabel_FileName.Borders.BottomWidth = 0;
            this.duiLabel_FileName.Borders.LeftWidth = 0;
            this.duiLabel_FileName.Borders.RightWidth = 0;
            this.duiLabel_FileName.Borders.TopWidth = 0;
            this.duiLabel_FileName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_FileName.IsMoveParentPaint = false;
            this.duiLabel_FileName.Location = new System.Drawing.Point(30, 4);
            this.duiLabel_FileName.Name = "duiLabel_FileName";
            this.duiLabel_FileName.ShowBorder = false;
            this.duiLabel_FileName.Size = new System.Drawing.Size(265, 20);
            this.duiLabel_FileName.Text = "duiLabel_TName";
            this.duiLabel_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_FileName.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_FileName.ToolTip = "duiLabel_TName";
            // 
            // pic_Flag
            // 
            this.pic_Flag.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            this.pic_Flag.AutoSize = false;
            this.pic_Flag.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.pic_Flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Flag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Flag.Images = null;
            this.pic_Flag.Location = new System.Drawing.Point(10, 0);
            this.pic_Flag.Name = "pic_Flag";
            this.pic_Flag.Size = new System.Drawing.Size(14, 28);
            this.pic_Flag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Flag.Virtualization = true;
            // 
            // duiLabel_Size
            // 
            this.duiLabel_Size.Borders.AllWidth = 0;
            this.duiLabel_Size.Borders.BottomWidth = 0;
            this.duiLabel_Size.Borders.LeftWidth = 0;
            this.duiLabel_Size.Borders.RightWidth = 0;
            this.duiLabel_Size.Borders.TopWidth = 0;
            this.duiLabel_Size.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Size.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_Size.IsMoveParentPaint = false;
            this.duiLabel_Size.Location = new System.Drawing.Point(307, 4);
            this.duiLabel_Size.Name = "duiLabel_Size";
            this.duiLabel_Size.Size = new System.Drawing.Size(60, 20);
            this.duiLabel_Size.Text = "120.00KB";
            this.duiLabel_Size.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Size.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_Size.ToolTip = "文件大小";
            // 
            // duiLabel_Experience
            // 
            this.duiLabel_Experience.Borders.AllWidth = 0;
            this.duiLabel_Experience.Borders.BottomWidth = 0;
            this.duiLabel_Experience.Borders.LeftWidth = 0;
            this.duiLabel_Experience.Borders.RightWidth = 0;
            this.duiLabel_Experience.Borders.TopWidth = 0;
            this.duiLabel_Experience.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Experience.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.duiLabel_Experience.IsMoveParentPaint = false;
            this.duiLabel_Experience.Location = new System.Drawing.Point(371, 4);
            this.duiLabel_Experience.Name = "duiLabel_Experience";
            this.duiLabel_Experience.Size = new System.Drawing.Size(74, 20);
            this.duiLabel_Experience.Text = "重复的简历";
            this.duiLabel_Experience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Experience.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_Experience.Visible = false;
            // 
            // duiLabel_operation
            // 
            this.duiLabel_operation.Borders.AllWidth = 0;
            this.duiLabel_operation.Borders.BottomWidth = 0;
            this.duiLabel_operation.Borders.LeftWidth = 0;
            this.duiLabel_operation.Borders.RightWidth = 0;
            this.duiLabel_operation.Borders.TopWidth = 0;
            this.duiLabel_operation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLabel_operation.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_operation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_operation.IsMoveParentPaint = false;
            this.duiLabel_operation.Location = new System.Drawing.Point(450, 4);
            this.duiLabel_operation.Name = "duiLabel_operation";
            this.duiLabel_operation.Size = new System.Drawing.Size(55, 20);
            this.duiLabel_operation.Text = "查看原因";
            this.duiLabel_operation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_operation.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_operation.Visible = false;
            this.duiLabel_operation.MouseEnter += new EventHandler<MouseEventArgs>(duiLabel_operation_MouseEnter);
            this.duiLabel_operation.MouseLeave += new System.EventHandler(duiLabel_operation_MouseLeave);
            // 
            // tempResumesList
            // 
            this.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.BackColor = Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.duiLabel_FileName);
            this.Controls.Add(this.pic_Flag);
            this.Controls.Add(this.duiLabel_Size);
            this.Controls.Add(this.duiLabel_Experience);
            this.Controls.Add(this.duiLabel_operation);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(510, 28);
            this.Text = "tempResumesList";
            this.MouseEnter += new EventHandler<MouseEventArgs>(tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(tempResumesList_MouseLeave);
            this.SizeChanged += new System.EventHandler(this.tempResumesList_SizeChanged);
            this.ResumeLayout();
        } 
        #endregion
    }
}
