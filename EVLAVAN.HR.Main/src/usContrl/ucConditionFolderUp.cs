/*
 * Shows a folder tree inside bordered panels, with an optional bottom button that raises
 * AddNewFolder. Callers set ShowItem, CanntSelect and SelectFolder before the control loads. The
 * Load handler copies them into the inner tree, binds it, and then applies the selection again.
 * When the user picks a folder, the inner tree's FolderSelectChange updates the cached
 * SelectFolder and is raised again as SelectFolderChange, while SetSelectItem sends a new choice
 * into both the cache and the tree.
 */
using DSkin.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Folder;
using EVLAVAN.HR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// Wraps ucFolder as a picker: the filters and preselection set here are copied into it on
    /// Load.
    /// </summary>
    public class ucConditionFolderUp : DSkin.Controls.DSkinUserControl
    {
        public delegate void AddNewFolderEventHandler(object sender, EventArgs e);

        BLocalFolder bLocalFolder = null;
        List<FolderTreeNode_new> _list_Chanel = null;
        [Description("选择项改变时")]
        public event EventHandler<FolderSelectChangeEventArgs> SelectFolderChange;
        [Description("新建文件夹")]
        public event AddNewFolderEventHandler AddNewFolder;

        BindingList<MLocalFolder> _list_MyFolder = new BindingList<MLocalFolder>();
        public List<FolderTreeNode_new> List_Chanel
        {
            get { return _list_Chanel; }
            set { _list_Chanel = value; }
        }

        FolderTreeNode_new _selectFolder = null;
        /// <summary>
        /// Setting this only stores the value, which reaches the inner tree on the next Load; after
        /// the control has loaded, SetSelectItem is the member that also moves the tree's
        /// highlight.
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set { _selectFolder = value; }
        }

        /// <summary>
        /// Read only in the Load handler, so changing it after the control has loaded neither shows
        /// nor hides the button panel.
        /// </summary>
        bool _isShowAddFolderButton = false;
        /// <summary>
        /// 是否显示新建文件夹按钮
        /// </summary>
        [Category("自定义属性"), Description("是否显示新建文件夹按钮")]
        public bool IsShowAddFolderButton
        {
            get { return _isShowAddFolderButton; }
            set { _isShowAddFolderButton = value; }
        }
        Collection<EnumFolderCategory> _showItem = null;
        /// <summary>
        /// 文件夹类别
        /// 将要显示的文件夹类型，不设置则全部显示
        /// </summary>
        [Category("自定义属性"), Description("显示的文件夹类别，不设置则全部显示"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Collection<EnumFolderCategory> ShowItem
        {
            // Created on first read so the designer and callers can add items without ever meeting
            // null.
            get
            {
                if (_showItem == null)
                {
                    _showItem = new Collection<EnumFolderCategory>();
                }
                return _showItem;
            }
        }
        /// <summary>
        /// Folder ids listed here are copied to the inner tree on Load, which blocks them from
        /// being selected.
        /// </summary>
        Collection<EnumFolderId> _canntSelect = null;
        /// <summary>
        /// 禁止选中的项。如果选中，则点击时取消选中
        /// </summary>
        [Category("自定义属性"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), Description("禁止选中的项。")]
        public Collection<EnumFolderId> CanntSelect
        {
            get
            {
                // Created on first read, in the same way as ShowItem, so callers can add ids
                // without a null check.
                if (_canntSelect == null)
                {
                    _canntSelect = new Collection<EnumFolderId>();
                }
                return _canntSelect;
            }
        }
        public ucConditionFolderUp()
        {
            InitializeComponent();

            // In the designer the constructor must not reach BLocalFolder or FolderManage, so it
            // stops after building the controls.
            if (this.DesignMode)
            { return; }

            bLocalFolder = BLocalFolder.GetInstance();

            // Registers the inner tree with FolderManage under its own guid, once per instance.
            FolderManage.GetInstance().AddTreeViewContrl(ucFolder1, ucFolder1.guid);
        }

        /// <summary>
        /// The stored settings take effect only here; changes made later to ShowItem or CanntSelect
        /// are not copied to the tree by the shown code.
        /// </summary>
        private void ucConditionFolder_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            // The panel is hidden by default, since the field starts as false.
            this.pnl_Add.Visible = this._isShowAddFolderButton;
            // ucFolder1 may already hold filters from an earlier load, so they are cleared before
            // copying; a repeat load then gives no duplicates. An empty ShowItem shows every
            // folder kind.
            this.ucFolder1.ShowItem.Clear();
            this.ucFolder1.ShowItem.AddRange(this.ShowItem.ToArray());

            this.ucFolder1.SelectFolder = this._selectFolder;
            this.ucFolder1.CanntSelect.Clear();
            // The same clear-then-copy step as ShowItem, so after each load the blocked ids match
            // CanntSelect exactly.
            this.ucFolder1.CanntSelect.AddRange(this.CanntSelect.ToArray());
            // SelectFolder and the two filters must be set before BindData, because binding builds
            // the tree from them; setting them afterwards would not change the nodes already
            // shown.
            this.ucFolder1.BindData();

            // Runs again after binding, since a preselection made before the tree existed has no
            // node to highlight yet.
            this.ucFolder1.SetSelectFolder(_selectFolder);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing; the control itself never creates a
            // folder, it only reports the request.
            if (AddNewFolder != null)
                AddNewFolder(sender, e);
        }


        private void tv_Chanel_MouseEnter(object sender, EventArgs e)
        {
           
        }

        private void pnl_Add_SizeChanged(object sender, EventArgs e)
        {
            // Centres the button horizontally and keeps its vertical position; for example a panel
            // width of 356 and a button width of 100 give x = 128.
            this.btnAdd.Location = new System.Drawing.Point((this.pnl_Add.Width - this.btnAdd.Width) / 2, this.btnAdd.Location.Y);
        }

        /// <summary>
        /// Receives every selection reported by the inner tree, including one that SetSelectItem
        /// starts if the tree reports it.
        /// </summary>
        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs selectFolder)
        {
            // The choice is cached before the event is raised, so a handler reading SelectFolder
            // sees the new folder.
            _selectFolder = selectFolder.SelectFolder;
            // The sender passed on is the inner tree, not this control, so handlers that need this
            // control must reach it some other way.
            if (SelectFolderChange != null)
                SelectFolderChange(sender, selectFolder);
        }


        /// <summary>
        /// 设置选中的文件夹
        /// </summary>
        /// <param name="selectFolder"></param>
        public void SetSelectItem(FolderTreeNode_new selectFolder)
        {
            // Keeps the field in step with the tree, so a later Load does not restore an older
            // choice.
            this._selectFolder = selectFolder;
            this.ucFolder1.SetSelectFolder(selectFolder);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only when called with disposing true; the base
        /// class then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: pnl_Add is docked to the bottom at 28 px high and dSkinPanel2 fills
        /// the rest with the tree, all inside a bordered panel that fills the 360 by 360 control
        /// within its 1 px padding. It also wires the Load, click, resize and selection handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConditionFolderUp));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.ucFolder1 = new EVLAVAN.HR.Main.usContrl.Folder.ucFolder();
            this.pnl_Add = new DSkin.Controls.DSkinPanel();
            this.btnAdd = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pnl_Add.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Borders.AllColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPanel1.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPanel1.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPanel1.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Controls.Add(this.pnl_Add);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(1, 1);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(358, 358);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.ucFolder1);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel2.Location = new System.Drawing.Point(1, 1);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(356, 328);
            this.dSkinPanel2.TabIndex = 3;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // ucFolder1
            // 
            this.ucFolder1.BackColor = System.Drawing.Color.White;
            this.ucFolder1.BitmapCache = false;
            this.ucFolder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFolder1.EnableDragFolder = false;
            this.ucFolder1.IsAllowDragFile = false;
            this.ucFolder1.IsAutoFocus = true;
            this.ucFolder1.IsChangeData = false;
            this.ucFolder1.IsShowOperate = false;
            this.ucFolder1.IsShowRemarks = false;
            this.ucFolder1.IsShowShareDirRight = false;
            this.ucFolder1.Location = new System.Drawing.Point(0, 0);
            this.ucFolder1.Name = "ucFolder1";
            this.ucFolder1.Padding = new System.Windows.Forms.Padding(1);
            this.ucFolder1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucFolder1.RightBottom")));
            this.ucFolder1.SelectFolder = null;
            this.ucFolder1.Size = new System.Drawing.Size(356, 328);
            this.ucFolder1.TabIndex = 2;
            this.ucFolder1.FolderSelectChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.ucFolder1_FolderSelectChange);
            // 
            // pnl_Add
            // 
            this.pnl_Add.BackColor = System.Drawing.Color.White;
            this.pnl_Add.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_Add.Controls.Add(this.btnAdd);
            this.pnl_Add.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pnl_Add.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Add.Location = new System.Drawing.Point(1, 329);
            this.pnl_Add.Name = "pnl_Add";
            this.pnl_Add.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Add.RightBottom")));
            this.pnl_Add.Size = new System.Drawing.Size(356, 28);
            this.pnl_Add.TabIndex = 1;
            this.pnl_Add.Text = "dSkinPanel2";
            this.pnl_Add.SizeChanged += new System.EventHandler(this.pnl_Add_SizeChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.AdaptImage = true;
            this.btnAdd.BaseColor = System.Drawing.Color.Transparent;
            this.btnAdd.BaseColorDis = System.Drawing.Color.Empty;
            this.btnAdd.ButtonBorderColor = System.Drawing.SystemColors.HighlightText;
            this.btnAdd.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btnAdd.ButtonBorderPenHov = null;
            this.btnAdd.ButtonBorderWidth = 0;
            this.btnAdd.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisIcon = null;
            this.btnAdd.DisImage = null;
            this.btnAdd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(254, 85, 85, 85);
            this.btnAdd.ForeColorDis = System.Drawing.Color.Empty;
            this.btnAdd.HoverColor = System.Drawing.Color.Empty;
            this.btnAdd.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.ic_new_folder_sel_2x;
            this.btnAdd.HoverImage = null;
            this.btnAdd.HoverIsShowButtonBorder = false;
            this.btnAdd.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btnAdd.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_new_folder_sel_2x;
            this.btnAdd.IconLocationType = 1;
            this.btnAdd.IconPadding = 0;
            this.btnAdd.IconTopPadding = 5;
            this.btnAdd.IconToTextPadding = 2;
            this.btnAdd.IsAutoCreatButtonBorderPenNor = false;
            this.btnAdd.IsDrawText = false;
            this.btnAdd.IsIconLeftToRight = true;
            this.btnAdd.IsShowText = true;
            this.btnAdd.Location = new System.Drawing.Point(130, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormalImage = null;
            this.btnAdd.PressColor = System.Drawing.Color.Empty;
            this.btnAdd.PressedIcon = EVLAVAN.HR.Main.Properties.Resources.ic_new_folder_sel_2x;
            this.btnAdd.PressedImage = null;
            this.btnAdd.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btnAdd.Radius = 10;
            this.btnAdd.ShowButtonBorder = false;
            this.btnAdd.Size = new System.Drawing.Size(100, 26);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.TextPadding = 0;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ucConditionFolderUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucConditionFolderUp";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(360, 360);
            this.Load += new System.EventHandler(this.ucConditionFolder_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.pnl_Add.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel pnl_Add;
        private EVLAVAN.HR.Controls.SmButton btnAdd;
        /// <summary>
        /// The constructor registers this tree with FolderManage, and Load configures and binds it.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Folder.ucFolder ucFolder1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
    }
}
