using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class AddFolder
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkinPanel dSkinPanel1;
        private DSkinPanel dSkinPanel2;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private DSkinBaseControl baseCtrl_Select;
        private EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp cb_Path;
        private DSkinBaseControl dSkinBaseControl1;
        private DuiTextBox txt_FolderName;
        private EVLAVAN.HR.Controls.SmButton ucButton_Cancel;
        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
        private EVLAVAN.HR.Main.Model.FolderTreeNode_new _selectFolder;
        private DSkinLabel lb_Msg;
        public EVLAVAN.HR.Main.Model.FolderTreeNode_new CreadFolder;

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
        #region 属性和事件
        public EVLAVAN.HR.Main.Model.FolderTreeNode_new SelectFolder
        {
            get
            {
                if (cb_Path != null)
                { 
                    return cb_Path.SelectFolder;
                }
                return _selectFolder;
            }
            set
            {
                if (_selectFolder != value)
                {
                    _selectFolder = value;
                    if (cb_Path != null)
                    {
                        cb_Path.SelectFolder = _selectFolder;
                    }
                }
            }
        }
        #endregion
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddFolder));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.txt_FolderName = new DSkin.DirectUI.DuiTextBox();
            this.baseCtrl_Select = new DSkin.Controls.DSkinBaseControl();
            this.cb_Path = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.lb_Msg = new DSkin.Controls.DSkinLabel();
            this.ucButton_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).BeginInit();
            this.cb_Path.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.lb_Msg);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Controls.Add(this.baseCtrl_Select);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 40);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(332, 113);
            this.dSkinPanel1.TabIndex = 48;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinBaseControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 4;
            this.dSkinBaseControl1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinBaseControl1.DUIControls.Add(this.txt_FolderName);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(112, 63);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(180, 26);
            this.dSkinBaseControl1.TabIndex = 113;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // txt_FolderName
            // 
            this.txt_FolderName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FolderName.AutoSize = false;
            this.txt_FolderName.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_FolderName.BackgroundRender.Radius = 4;
            this.txt_FolderName.Controls.Add(this.txt_FolderName.InnerScrollBar);
            this.txt_FolderName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_FolderName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_FolderName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.txt_FolderName.Location = new System.Drawing.Point(10, 0);
            this.txt_FolderName.MaxLength = 40;
            this.txt_FolderName.Name = "txt_Folder";
            this.txt_FolderName.ShowScrollBar = false;
            this.txt_FolderName.Size = new System.Drawing.Size(170, 26);
            // 
            // baseCtrl_Select
            // 
            this.baseCtrl_Select.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.baseCtrl_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.baseCtrl_Select.DUIControls.Add(this.cb_Path);
            this.baseCtrl_Select.Location = new System.Drawing.Point(112, 25);
            this.baseCtrl_Select.Name = "baseCtrl_Select";
            this.baseCtrl_Select.Size = new System.Drawing.Size(180, 26);
            this.baseCtrl_Select.TabIndex = 112;
            this.baseCtrl_Select.Text = "dSkinBaseControl1";
            // 
            // cb_Path
            // 
            this.cb_Path.AutoDrawSelecedItem = false;
            this.cb_Path.AutoEllipsis = true;
            this.cb_Path.BackColor = System.Drawing.Color.White;
            this.cb_Path.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.cb_Path.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
        EVLAVAN.HR.Common.Enums.EnumFolderId.FOLDER_ID_CARECRUIT});
            this.cb_Path.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Path.DefaultText = null;
            this.cb_Path.DesignModeCanMove = false;
            this.cb_Path.DesignModeCanResize = false;
            this.cb_Path.DisplayMember = null;
            this.cb_Path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Path.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.cb_Path.HoverColor = System.Drawing.Color.White;
            this.cb_Path.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_Path.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.InnerListBox.Name = "";
            this.cb_Path.InnerListBox.ScrollBarWidth = 12;
            this.cb_Path.InnerListBox.TabIndex = 0;
            this.cb_Path.InnerListBox.Value = ((double)(0));
            this.cb_Path.IsShowAddFolderButton = false;
            this.cb_Path.IsShowIcon = false;
            this.cb_Path.List_Chanel = null;
            this.cb_Path.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.Name = "ucConditionFolderDropUp1";
            this.cb_Path.PressColor = System.Drawing.Color.White;
            this.cb_Path.Radius = 4;
            this.cb_Path.SelectFolder = null;
            this.cb_Path.ShowArrow = false;
            this.cb_Path.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.A_Menu,
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.J_Menu});
            this.cb_Path.Size = new System.Drawing.Size(180, 26);
            this.cb_Path.Text = "ucConditionFolderDropUp1";
            this.cb_Path.TextInnerPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cb_Path.TitlePrefix = "";
            // 
            // cb_Path.ToolStripDropDown
            // 
            this.cb_Path.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_Path.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_Path.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.Name = "";
            this.cb_Path.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_Path.ToolStripDropDown.Resizable = false;
            this.cb_Path.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cb_Path.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_Path.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.LeftBottom;
            this.cb_Path.ValueMember = null;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(40, 68);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "文件夹名称:";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(40, 30);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "上级目录:";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPanel2.Controls.Add(this.ucButton_Cancel);
            this.dSkinPanel2.Controls.Add(this.ucButton_OK);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 153);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(332, 46);
            this.dSkinPanel2.TabIndex = 49;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // lb_Msg
            // 
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            this.lb_Msg.Location = new System.Drawing.Point(13, 91);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(2, 16);
            this.lb_Msg.TabIndex = 4;
            this.lb_Msg.TextInnerPadding = new System.Windows.Forms.Padding(20, 2,0, 0);
            // 
            // ucButton_Cancel
            // 
            this.ucButton_Cancel.AdaptImage = true;
            this.ucButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucButton_Cancel.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ucButton_Cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderPenHov = null;
            this.ucButton_Cancel.ButtonBorderWidth = 1;
            this.ucButton_Cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.ucButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Cancel.DisIcon = null;
            this.ucButton_Cancel.DisImage = null;
            this.ucButton_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.ucButton_Cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverColor = System.Drawing.Color.White;
            this.ucButton_Cancel.HoverIcon = null;
            this.ucButton_Cancel.HoverImage = null;
            this.ucButton_Cancel.HoverIsShowButtonBorder = true;
            this.ucButton_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_Cancel.Icon = null;
            this.ucButton_Cancel.IconLocationType = EVLAVAN.HR.Controls.IconLocation.none;
            this.ucButton_Cancel.IconPadding = 0;
            this.ucButton_Cancel.IconTopPadding = 5;
            this.ucButton_Cancel.IconToTextPadding = 0;
            this.ucButton_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Cancel.IsDrawText = false;
            this.ucButton_Cancel.IsIconLeftToRight = true;
            this.ucButton_Cancel.IsShowText = true;
            this.ucButton_Cancel.Location = new System.Drawing.Point(160, 11);
            this.ucButton_Cancel.Name = "ucButton_Cancel";
            this.ucButton_Cancel.NormalImage = null;
            this.ucButton_Cancel.PressColor = System.Drawing.Color.White;
            this.ucButton_Cancel.PressedIcon = null;
            this.ucButton_Cancel.PressedImage = null;
            this.ucButton_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_Cancel.Radius = 2;
            this.ucButton_Cancel.ShowButtonBorder = true;
            this.ucButton_Cancel.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Cancel.TabIndex = 3;
            this.ucButton_Cancel.Text = "取消";
            this.ucButton_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Cancel.TextPadding = 0;
            this.ucButton_Cancel.Click += new System.EventHandler(this.ucButton_Cancel_Click);
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.ButtonBorderPenHov = null;
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.DisIcon = null;
            this.ucButton_OK.DisImage = null;
            this.ucButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucButton_OK.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.HoverIcon = null;
            this.ucButton_OK.HoverImage = null;
            this.ucButton_OK.HoverIsShowButtonBorder = false;
            this.ucButton_OK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Icon = null;
            this.ucButton_OK.IconLocationType = EVLAVAN.HR.Controls.IconLocation.none;
            this.ucButton_OK.IconPadding = 0;
            this.ucButton_OK.IconTopPadding = 5;
            this.ucButton_OK.IconToTextPadding = 0;
            this.ucButton_OK.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_OK.IsDrawText = false;
            this.ucButton_OK.IsIconLeftToRight = true;
            this.ucButton_OK.IsShowText = true;
            this.ucButton_OK.Location = new System.Drawing.Point(232, 11);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 2;
            this.ucButton_OK.ShowButtonBorder = false;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 2;
            this.ucButton_OK.Text = "确定";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // AddFolder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(340, 203);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("AddFolder.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("AddFolder.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.dSkinPanel2);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("AddFolder.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("AddFolder.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "AddFolder";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("AddFolder.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("AddFolder.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "ucButton_OK";
            this.Load += new System.EventHandler(this.AddFolder_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).EndInit();
            this.cb_Path.ResumeLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
