using DSkin.DirectUI;
namespace EVLAVAN.HR.Main.Template
{
    partial class tempExcelImport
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
            this.duiLabel_source = new DSkin.DirectUI.DuiLabel();
            this.pic_Flag = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_matching = new DSkin.DirectUI.DuiLabel();
            this.pic_spreads = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // duiLabel_source
            // 
            this.duiLabel_source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.duiLabel_source.AutoEllipsis = true;
            this.duiLabel_source.Borders.AllWidth = 0;
            this.duiLabel_source.Borders.BottomWidth = 0;
            this.duiLabel_source.Borders.LeftWidth = 0;
            this.duiLabel_source.Borders.RightWidth = 0;
            this.duiLabel_source.Borders.TopWidth = 0;
            this.duiLabel_source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_source.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiLabel_source.IsMoveParentPaint = false;
            this.duiLabel_source.Location = new System.Drawing.Point(27, 7);
            this.duiLabel_source.Name = "duiLabel_source";
            this.duiLabel_source.ShowBorder = false;
            this.duiLabel_source.Size = new System.Drawing.Size(195, 20);
            this.duiLabel_source.Text = "数据源";
            this.duiLabel_source.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_source.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            // 
            // pic_Flag
            // 
            this.pic_Flag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pic_Flag.AutoSize = false;
            this.pic_Flag.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_question;
            this.pic_Flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Flag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Flag.Images = null;
            this.pic_Flag.Location = new System.Drawing.Point(10, 0);
            this.pic_Flag.Name = "pic_Flag";
            this.pic_Flag.Size = new System.Drawing.Size(14, 34);
            this.pic_Flag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Flag.Virtualization = true;
            // 
            // duiLabel_matching
            // 
            this.duiLabel_matching.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.duiLabel_matching.AutoEllipsis = true;
            this.duiLabel_matching.Borders.AllWidth = 0;
            this.duiLabel_matching.Borders.BottomWidth = 0;
            this.duiLabel_matching.Borders.LeftWidth = 0;
            this.duiLabel_matching.Borders.RightWidth = 0;
            this.duiLabel_matching.Borders.TopWidth = 0;
            this.duiLabel_matching.Controls.Add(this.pic_spreads);
            this.duiLabel_matching.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLabel_matching.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_matching.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel_matching.IsMoveParentPaint = false;
            this.duiLabel_matching.Location = new System.Drawing.Point(267, 7);
            this.duiLabel_matching.Name = "duiLabel_matching";
            this.duiLabel_matching.ShowBorder = false;
            this.duiLabel_matching.Size = new System.Drawing.Size(110, 20);
            this.duiLabel_matching.Text = "请选择";
            this.duiLabel_matching.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_matching.TextInnerPadding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.duiLabel_matching.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiLabel_matching_MouseClick);
            // 
            // pic_spreads
            // 
            this.pic_spreads.AutoSize = false;
            this.pic_spreads.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_spreads.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_spreads.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_spreads.Images = null;
            this.pic_spreads.Location = new System.Drawing.Point(90, 0);
            this.pic_spreads.Name = "pic_spreads";
            this.pic_spreads.Size = new System.Drawing.Size(20, 20);
            this.pic_spreads.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_spreads.Virtualization = true;
            // 
            // tempExcelImport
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
            this.Controls.Add(this.duiLabel_source);
            this.Controls.Add(this.pic_Flag);
            this.Controls.Add(this.duiLabel_matching);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(501, 34);
            this.Text = "tempResumesList";
            this.IsSelectedChanged += new System.EventHandler(this.tempExcelImport_IsSelectedChanged);
            this.SizeChanged += new System.EventHandler(this.tempResumesList_SizeChanged);
            this.ResumeLayout();

        }

		    #endregion
        private DSkin.DirectUI.DuiPictureBox pic_Flag;
        private DSkin.DirectUI.DuiLabel duiLabel_source;
        private DSkin.DirectUI.DuiLabel duiLabel_matching;
        private DSkin.DirectUI.DuiPictureBox pic_spreads;
    }
}
