/*
 * A drop-down field for choosing a folder, built on SmDuiDropDownBase, that hosts a
 * ucConditionFolderUp as its popup content. On first load the popup gets the ShowItem and
 * CanntSelect filters and the new-folder button setting, and its SelectFolderChange and
 * AddNewFolder events are wired back here. A pick in the popup flows through
 * ucConditionFolder_Top_SelectFolderChange into the SelectFolder setter, which shows the folder
 * path from FolderManage as text, tooltip and icon, and then raises this control's own
 * SelectFolderChange. The private _selectFolder and the popup's selection are kept in step by the
 * setter calling SetSelectItem on the popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DSkin.Common;
using DSkin.Controls;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 文件夹选择下拉控件
    /// </summary>
    public class ucConditionFolderDropUp_new : SmDuiDropDownBase
    {
        /// <summary>
        /// 简历文件夹选择控件
        /// </summary>
        private ucConditionFolderUp ucConditionFolder_My;
        /// <summary>
        /// The popup built here is replaced in OnLoad outside design mode, so settings made on it
        /// before load do not carry over.
        /// </summary>
        public ucConditionFolderDropUp_new()
        {
            InitializeComponent();
            ucConditionFolder_My = new ucConditionFolderUp();
        }

        /// <summary>
        /// Stays true, so OnLoad builds a new popup on every call.
        /// </summary>
        private bool isFirstLoad = true;
        /// <summary>
        /// Backing value used while no popup exists. The getter prefers the popup's own selection,
        /// so the two can differ.
        /// </summary>
        private FolderTreeNode_new _selectFolder;
        /// <summary>
        /// 当前选中的文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get
            {
                if (ucConditionFolder_My != null)
                {
                    return ucConditionFolder_My.SelectFolder;
                }
                return _selectFolder;
            }
            set
            {
                _selectFolder = value;
                if (base.DesignMode)
                {
                    return;
                }
                else
                {
                    // SelectObj is assigned before the CanntSelect check below, so it keeps a
                    // blocked folder even when _selectFolder is then cleared.
                    this.SelectObj = _selectFolder;
                    if (_selectFolder == null)
                    {
                        this.Text = this.DefaultText;
                    }
                    else
                    {
                        // A folder is blocked when its string id equals the integer value of a
                        // CanntSelect entry. For example, an entry with value 5 blocks a folder
                        // whose id is "5", and the field falls back to DefaultText.
                        if ((_canntSelect != null && _canntSelect.Count > 0) && _canntSelect.Exists(k => ((int)k).ToString() == _selectFolder.id))
                        {
                            _selectFolder = null;
                            this.Text = this.DefaultText;
                        }
                        else
                        {
                            // Text carries TitlePrefix, but the tooltip shows the bare path, and
                            // the icon comes from the same FolderManage lookup.
                            Image _resumeImg;
                            string _path = FolderManage.GetInstance().GetFolderPath(_selectFolder, out _resumeImg);
                            Text = this._titlePrefix + _path;
                            ToolTip = _path;
                            IconNor = _resumeImg;
                        }
                    }

                    // Pushes the possibly cleared selection into the popup so that its highlight
                    // matches the field.
                    if (ucConditionFolder_My != null)
                    {
                        ucConditionFolder_My.SetSelectItem(_selectFolder);
                    }
                }

            }
        }

        private List<FolderTreeNode_new> _list_Chanel;

        /// <summary>
        /// 渠道列表
        /// </summary>
        public List<FolderTreeNode_new> List_Chanel
        {
            // Each read while the popup exists overwrites the stored list with the popup's, so a
            // value set here only shows after the popup is disposed.
            get
            {
                if (ucConditionFolder_My != null)
                {
                    _list_Chanel = ucConditionFolder_My.List_Chanel;
                }
                return _list_Chanel;
            }
            set
            {
                _list_Chanel = value;
            }
        }
        #region UI属性
        /// <summary>
        /// Only read in OnLoad, so changing it after load does not reach the popup.
        /// </summary>
        private bool _isShowAddFolderButton = false;
        /// <summary>
        /// 是否显示新建文件夹按钮
        /// </summary>
        [Description("是否显示新建文件夹按钮")]
        public bool IsShowAddFolderButton
        {
            get { return _isShowAddFolderButton; }
            set { _isShowAddFolderButton = value; }
        }

        /// <summary>
        /// 选择文件夹改变事件
        /// </summary>
        [Description("文件夹选中改变时")]
        public event EventHandler<FolderSelectChangeEventArgs> SelectFolderChange;

        /// <summary>
        /// Prepended to the field text only, not to the tooltip.
        /// </summary>
        private string _titlePrefix = string.Empty;

        /// <summary>
        /// 文本前缀
        /// </summary>
        [Description("文本前缀")]
        public string TitlePrefix
        {
            get { return _titlePrefix; }
            set { _titlePrefix = value; }
        }

        private Collection<EnumFolderCategory> _showItem;

        /// <summary>
        /// 显示的文件夹类别，不设置则全部显示
        /// </summary>
        [Category("自定义属性"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("显示的文件夹类别，不设置则全部显示")]
        public Collection<EnumFolderCategory> ShowItem
        {
            // Created lazily, so it is never null. Content serialization lets the designer write
            // the items into it rather than replace the collection.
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
        /// Read by the SelectFolder setter and copied into the popup on load. An empty collection
        /// blocks nothing.
        /// </summary>
        private Collection<EnumFolderId> _canntSelect;
        /// <summary>
        /// 禁止选中的项。
        /// </summary>
        [Category("自定义属性"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("禁止选中的项。")]
        public Collection<EnumFolderId> CanntSelect
        {
            get
            {
                if (_canntSelect == null)
                {
                    _canntSelect = new Collection<EnumFolderId>();
                }
                return _canntSelect;
            }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            if (base.DesignMode)
            {

            }
            else
            {
                // Copies the filters into the popup as arrays, so entries added to ShowItem or
                // CanntSelect after this point are not seen by the popup.
                if (isFirstLoad)
                {
                    ucConditionFolder_My = new ucConditionFolderUp();
                    ucConditionFolder_My.ShowItem.Clear();
                    ucConditionFolder_My.ShowItem.AddRange(ShowItem.ToArray());
                    ucConditionFolder_My.CanntSelect.Clear();
                    ucConditionFolder_My.CanntSelect.AddRange(CanntSelect.ToArray());
                    ucConditionFolder_My.IsShowAddFolderButton = _isShowAddFolderButton;
                    ucConditionFolder_My.SelectFolderChange +=
                        new EventHandler<FolderSelectChangeEventArgs>(ucConditionFolder_Top_SelectFolderChange);
                    ucConditionFolder_My.AddNewFolder += new ucConditionFolderUp.AddNewFolderEventHandler(ucConditionFolder_My_AddNewFolder);
                    // Applies the stored selection, not the getter's value, because the fresh
                    // popup has no selection yet.
                    ucConditionFolder_My.SetSelectItem(_selectFolder);
                    // Matches the popup width to the field's width at load time.
                    ucConditionFolder_My.Width = this.Width;
                    // Makes the popup the content that the base drop-down shows.
                    base.Control = ucConditionFolder_My;
                }

                // Reached only outside design mode, so base.OnLoad is not called in the designer.
                base.OnLoad(e);
            }
        }

        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucConditionFolder_My != null)
            {
            }
        }

        /// <summary>
        /// 文件夹新建事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucConditionFolder_My_AddNewFolder(object sender, EventArgs e)
        {
            AddFolder fm = new AddFolder();
            // The dialog starts at the current selection, or else at the system menu node that
            // FolderManage finds for id "-1".
            if (this._selectFolder != null)
            {
                fm.SelectFolder = this._selectFolder;
            }
            else
            {
                fm.SelectFolder = FolderManage.GetInstance().FindSystemMenu((-1).ToString());
            }
            // The new folder is only selected in the popup here. The field text changes once the
            // popup raises its SelectFolderChange.
            if (fm.ShowDialog(this.HostControl) == DialogResult.OK)
            {
                if (fm.CreadFolder != null)
                {
                    ucConditionFolder_My.SelectFolder = fm.CreadFolder;
                    ucConditionFolder_My.SetSelectItem(fm.CreadFolder);
                    fm.Dispose();
                }
            }
            else
            {
                fm.Dispose();
            }
        }

        /// <summary>
        /// 选中的文件夹发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="folder"></param>
        private void ucConditionFolder_Top_SelectFolderChange(object sender, FolderSelectChangeEventArgs folder)
        {
            try
            {
                Image _resumeImg;
                string _path = FolderManage.GetInstance().GetFolderPath(folder.SelectFolder, out _resumeImg);

                // Skips the update and the event when the same folder is picked again, but the
                // drop-down still closes.
                if (_selectFolder != folder.SelectFolder)
                {
                    if (IsShowIcon)
                    {
                        base.IconNor = _resumeImg;
                    }
                    // Goes through the setter, so a CanntSelect folder is cleared there even
                    // though the event below still carries it.
                    this.SelectFolder = folder.SelectFolder;

                    // Forwards the popup's own event args unchanged, with this control as sender.
                    if (SelectFolderChange != null)
                    {
                        //简历列表页面 选择器切换
                        SelectFolderChange(this, folder);
                    }
                }
                // An exception in the steps above is caught and discarded before this call, so the
                // drop-down is not closed in that case.
                this.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Builds a "/" joined path by recursing up ParentNode to the root. For a root "A" with
        /// child "B" and grandchild "C", it returns "A/B/C". The image is the icon of the deepest
        /// node that has one, starting from the root's icon.
        /// </summary>
        private string GetFolderPath(DSkinTreeViewNode node, out Image img)
        {
            String path = String.Empty;
            img = null;
            try
            {
                if (node == null)
                {
                    return String.Empty;
                }

                DSkinTreeViewNode pNode = node.ParentNode as DSkinTreeViewNode;
                if (pNode != null)
                {
                    path = this.GetFolderPath(pNode, out img) + "/" + node.Text;
                    if (node.Icon != null)
                    {
                        img = node.Icon;
                    }
                    return path;
                }
                else
                {
                    img = node.Icon;
                    return node.Text;
                }
            }
            catch (System.Exception)
            {
                // Returns whatever this level had built when the exception occurred, which is
                // empty unless the recursive call had completed.
                return path;
            }
        }

        #region InitializeComponent
        /// <summary>
        /// Gives the field its fixed 157 by 26 size, a 12 pixel font, rounded corners and a left
        /// text inset of 18.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.White;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.Radius = 4;
            this.Size = new System.Drawing.Size(157, 26);
            this.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ResumeLayout();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The popup content is disposed together with this control; from the finalizer
            // (disposing false) it is not touched, as it may be finalized already.
            if (disposing && ucConditionFolder_My != null)
            {
                ucConditionFolder_My.Dispose();
                // Once this is null, SelectFolder and List_Chanel fall back to their stored
                // fields.
                ucConditionFolder_My = null;
            }
            base.Dispose(disposing);
        }
    }
}
