/*
 * Wraps a folder tree control in a docked white panel and passes its selection events on to the
 * host. Outside the designer, construction registers the inner tree with the FolderManage
 * singleton under the tree's guid. The chosen node is kept in _selectFolder, set through
 * SetSelectItem. After every bind, in Load and in LoadTopFolderList, it is applied again so that
 * rebinding keeps the selection.
 */
using DSkin.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.usContrl.Folder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using System.ComponentModel;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;


namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// Hosts a ucFolder tree and passes its folder selection on to the hosting screen through
    /// SelectFolderChange.
    /// </summary>
    public class ucConditionFolder_new : DSkinUserControl
    {
        private BLocalFolder bLocalFolder = null;

        [Description("选择项改变时")]
        public event EventHandler<FolderSelectChangeEventArgs> SelectFolderChange;

        private BindingList<MLocalFolder> _list_MyFolder = new BindingList<MLocalFolder>();
        /// <summary>
        /// Null until SetSelectItem runs; a null value is handed to the tree's SetSelectFolder as
        /// it stands.
        /// </summary>
        private FolderTreeNode_new _selectFolder = null;

        private IContainer components = null;
        private DSkinPanel dSkinPanel1;
        private ucFolder ucFolder1;


        public ucConditionFolder_new()
        {
            InitializeComponent();
            // Skips the singleton lookups and tree registration in the designer, where DesignMode
            // is true.
            if (this.DesignMode) { return; }
            bLocalFolder = BLocalFolder.GetInstance();

            // The registration key is the inner tree's own guid, so the tree is registered once
            // per instance of this control.
            FolderManage.GetInstance().AddTreeViewContrl(this.ucFolder1, ucFolder1.guid);

        }

        private void ucConditionFolder_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) { return; }
            // The stored selection is set before BindData so the first bind can use it, then
            // applied again once the nodes exist.
            ucFolder1.SelectFolder = _selectFolder;
            ucFolder1.BindData();
            ucFolder1.SetSelectFolder(_selectFolder);
        }

        private void tv_Chanel_NodeClick(object sender, DSkinTreeViewNodeClickEventArgs e)
        {
        }

        private void tv_Chanel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs SelectFolder)
        {
            // With no subscriber the selection change is dropped.
            if (SelectFolderChange != null)
            {
                // The sender received from the inner tree is forwarded unchanged instead of being
                // replaced with this control.
                SelectFolderChange(sender, SelectFolder);

            }
        }

        /// <summary>
        /// 重新加载文件夹树，保留当前选中的文件夹
        /// </summary>
        public void LoadTopFolderList()
        {
            ucFolder1.BindData();
            ucFolder1.SetSelectFolder(_selectFolder);
        }

        /// <summary>
        /// May run before Load; the stored value is then applied again when Load binds the tree.
        /// </summary>
        public void SetSelectItem(FolderTreeNode_new selectFolder)
        {
            _selectFolder = selectFolder;
            ucFolder1.SetSelectFolder(_selectFolder);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is released here; child controls are disposed
            // through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucConditionFolder_new));
            this.dSkinPanel1 = new DSkinPanel();
            this.ucFolder1 = new ucFolder();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.White;
            this.dSkinPanel1.Borders.BottomColor = Color.FromArgb(229, 229, 229);
            this.dSkinPanel1.Controls.Add(this.ucFolder1);
            this.dSkinPanel1.Dock = DockStyle.Fill;
            this.dSkinPanel1.Location = new Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new Size(360, 360);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // ucFolder1
            // 
            this.ucFolder1.BackColor = Color.White;
            this.ucFolder1.BitmapCache = false;
            this.ucFolder1.Dock = DockStyle.Fill;
            this.ucFolder1.EnableDragFolder = false;
            this.ucFolder1.IsAllowDragFile = false;
            this.ucFolder1.IsAutoFocus = false;
            this.ucFolder1.IsChangeData = false;
            this.ucFolder1.IsShowOperate = false;
            this.ucFolder1.IsShowRemarks = false;
            this.ucFolder1.IsShowShareDirRight = false;
            this.ucFolder1.Location = new Point(0, 0);
            this.ucFolder1.Name = "ucFolder1";
            this.ucFolder1.RightBottom = ((Image)(resources.GetObject("ucFolder1.RightBottom")));
            this.ucFolder1.SelectFolder = null;
            this.ucFolder1.ShowItem.AddRange(new EnumFolderCategory[] {
                default(EnumFolderCategory),
                EnumFolderCategory.MyFolder,
                EnumFolderCategory.ShareFolder});
            this.ucFolder1.Size = new Size(360, 360);
            this.ucFolder1.TabIndex = 0;
            this.ucFolder1.FolderSelectChange += new EventHandler<FolderSelectChangeEventArgs>(this.ucFolder1_FolderSelectChange);
            // 
            // ucConditionFolder_new
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucConditionFolder_new";
            this.Size = new Size(360, 360);
            this.Load += new EventHandler(this.ucConditionFolder_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
