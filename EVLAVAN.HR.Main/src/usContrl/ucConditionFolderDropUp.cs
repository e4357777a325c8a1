/*
 * Provides a combo-box-style control whose drop-down hosts a folder tree picker,
 * ucConditionFolderUp, and whose face shows the chosen folder's path, with an optional prefix and
 * the folder's icon. The picker is built only in OnLoad, and only outside design mode. ShowItem,
 * CanntSelect and IsShowAddFolderButton are copied into it once at that point, so they must be set
 * before load. Until then SelectFolder lives in _selectFolder, which is pushed into the picker
 * when it is built. A pick made in the drop-down comes back through the picker's
 * SelectFolderChange, which updates the face, raises this control's own event and closes the
 * drop-down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Drawing;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucConditionFolderDropUp : DuiComboBox
    {
        #region 字段

        private DuiPictureBox pic_close;
        private ucConditionFolderUp ucConditionFolder_My;
        private UserControl ucCtrl;
        private FolderTreeNode_new _selectFolder;
        private List<FolderTreeNode_new> _list_Chanel;
        private DuiLabel lb_txt;
        private bool _isShowAddFolderButton;
        private DuiPictureBox pic_icon;
        private bool _isShowIcon;

        private string _titlePrefix;

        /// <summary>
        /// Folder categories the picker lists; copied into the picker once, in OnLoad.
        /// </summary>
        private Collection<EnumFolderCategory> _showItem;
        /// <summary>
        /// Folder ids the SelectFolder setter refuses; each enum's integer value, as a string, is
        /// compared with the folder's id.
        /// </summary>
        private Collection<EnumFolderId> _canntSelect;
        private string _defaultText;
        #endregion

        #region 属性

        public FolderTreeNode_new SelectFolder
        {
            get
            {
                // Once OnLoad has built the picker, its selection is the one that counts; before
                // that, or in design mode, the stored field is returned.
                if (ucConditionFolder_My != null)
                {
                    return ucConditionFolder_My.SelectFolder;
                }
                else
                {
                    return _selectFolder;
                }
            }
            set
            {
                _selectFolder = value;
                // In design mode only the field is kept, so the designer never reaches
                // FolderManage.
                if (DesignMode)
                    return;
                if (_selectFolder == null)
                {
                    Text = _defaultText;
                    lb_txt.Text = _defaultText;
                }
                else if (_canntSelect != null && _canntSelect.Count > 0 && _canntSelect.Exists(k => ((int)k).ToString() == _selectFolder.id))
                {
                    // Example: if CanntSelect holds a member whose integer value is 5 and the
                    // folder's id is "5", the selection is dropped and the default text is shown.
                    _selectFolder = null;
                    Text = _defaultText;
                    lb_txt.Text = _defaultText;
                }
                else
                {
                    System.Drawing.Image img;
                    // FolderManage builds the display path and returns the folder's image; the
                    // image is applied only when icons are shown, otherwise pic_icon keeps
                    // whatever it had.
                    string path = FolderManage.GetInstance().GetFolderPath(_selectFolder, out img);
                    Text = _titlePrefix + path;
                    lb_txt.Text = _titlePrefix + path;
                    ToolTip = path;
                    if (_isShowIcon)
                    {
                        pic_icon.Image = img;
                    }
                }
                // The picker gets the final value, so a refused folder clears the picker's
                // selection as well.
                if (ucConditionFolder_My != null)
                {
                    ucConditionFolder_My.SetSelectItem(_selectFolder);
                }
            }
        }


        public List<FolderTreeNode_new> List_Chanel
        {
            get
            {
                // After load, the cached list is refreshed from the picker; before load, whatever
                // was last assigned is returned.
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
        
        [Description("是否显示新建文件夹按钮")]
        public bool IsShowAddFolderButton
        {
            get
            {
                return _isShowAddFolderButton;
            }
            set
            {
                // Read only in OnLoad; changing it afterwards does not reach an already built
                // picker.
                _isShowAddFolderButton = value;
            }
        }

        [Description("是否显示图标")]
        public bool IsShowIcon
        {
            get
            {
                return _isShowIcon;
            }
            set
            {
                // Only a real change moves the layout, so assigning the same value again does
                // nothing.
                if (_isShowIcon != value)
                {
                    _isShowIcon = value;
                    if (_isShowIcon)
                    {
                        pic_icon.Visible =true;
                        // The label and the drawn text both shift right by 21 pixels to clear the
                        // 16-pixel icon at x 13. The designer's SizeChanged handler narrows the
                        // label by the same 21 pixels, but only on the next size change.
                        lb_txt.Location = new Point(39, 5);
                        this.TextInnerPadding = new Padding(39, 0, 0, 0);
                    }
                    else
                    {
                        lb_txt.Location = new Point(18, 5);
                        pic_icon.Visible = false;
                        this.TextInnerPadding = new Padding(18, 0, 0, 0);
                    }
                }
            }
        }

        [Description("文本前缀")]
        public string TitlePrefix
        {
            get
            {
                return _titlePrefix;
            }
            set
            {
                // Prepended to the folder path whenever a folder is shown; the default text gets
                // no prefix.
                _titlePrefix = value;
            }
        }

        [Description("显示的文件夹类别，不设置则全部显示"), Category("自定义属性"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<EnumFolderCategory> ShowItem
        {
            get
            {
                // Created on first read so the designer, which serializes the content, always adds
                // items to a non-null collection.
                if (_showItem == null)
                {
                    _showItem = new Collection<EnumFolderCategory>();
                }
                return _showItem;
            }
        }

        [Description("禁止选中的项。"), Category("自定义属性"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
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

        /// <summary>
        /// 为空时默认显示的文本
        /// </summary>
        [Description("默认显示文本（为空时）"), Category("自定义属性")]
        public string DefaultText
        {
            get
            {
                return _defaultText;
            }
            set
            {
                // Setting lb_txt.Text fires its TextChanged handler, which greys the label because
                // the text now equals the default; Text itself is left unchanged here.
                if (_defaultText != value)
                {
                    _defaultText = value;
                    lb_txt.Text = _defaultText;
                }
            }
        }

        #endregion

        #region 事件
        [Description("文件夹选中改变时")]
        public event EventHandler<FolderSelectChangeEventArgs> SelectFolderChange;

        #endregion

        public ucConditionFolderDropUp()
        {
            // Set before InitializeComponent so TitlePrefix reads as empty rather than null until
            // it is assigned.
            _titlePrefix = string.Empty;
            InitializeComponent();
        }

       

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            // The combo's own item list and drawn text are turned off; lb_txt shows the text and
            // the drop-down holds only the picker host.
            this.Items.Clear();
            this.AutoDrawSelecedItem = false;
            this.IsDrawText = false;
            this.ToolStripDropDown.Items.Clear();
            this.ToolStripDropDown.AutoSize = false;
            this.ToolStripDropDown.Opened += ToolStripDropDown_Opened;



            this.ucConditionFolder_My = new ucConditionFolderUp();
            ucConditionFolder_My.ShowItem.Clear();
            // Copies the designer-set filters; later edits to ShowItem or CanntSelect are not seen
            // by the picker.
            ucConditionFolder_My.ShowItem.AddRange(ShowItem.ToArray());
            ucConditionFolder_My.CanntSelect.Clear();
            ucConditionFolder_My.CanntSelect.AddRange(CanntSelect.ToArray());
            ucConditionFolder_My.IsShowAddFolderButton = _isShowAddFolderButton;
            ucConditionFolder_My.SelectFolderChange += new EventHandler<FolderSelectChangeEventArgs>(this.ucConditionFolder_Top_SelectFolderChange);
            ucConditionFolder_My.AddNewFolder += new ucConditionFolderUp.AddNewFolderEventHandler(ucConditionFolder_My_AddNewFolder);
            // Applies any selection assigned before load.
            ucConditionFolder_My.SetSelectItem(_selectFolder);
            // Makes the picker as wide as the combo face.
            ucConditionFolder_My.Width = this.Width;
            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ucCtrl.Controls.Add(ucConditionFolder_My);

            // ToolStripControlHost lets an ordinary UserControl sit in the drop-down as a tool
            // strip item.
            ToolStripControlHost h = new ToolStripControlHost(ucCtrl);
            // The chained assignment zeroes padding and margins on both the drop-down and the
            // host, so the picker fills the drop-down without gaps.
            this.ToolStripDropDown.Padding = this.ToolStripDropDown.Margin = h.Padding = h.Margin = Padding.Empty;
            h.Margin = Padding.Empty;
           
            
            
            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            ucCtrl.Size = ucConditionFolder_My.Size;
            // Pinning both minimum and maximum to the picker's size fixes the wrapper's size, so
            // the drop-down, sized to match below, fits it exactly.
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ToolStripDropDown.Size = ucCtrl.Size;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.BorderColor = Color.FromArgb(217,217,217);
            this.ToolStripDropDown.Items.Add((ToolStripItem)h);
        }

        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
        }

        private void ucConditionFolder_My_AddNewFolder(object sender, EventArgs e)
        {
            // Starts the dialog at the current folder or, when there is none, at the system menu
            // looked up by id "-1".
            Form form = new Forms.Resume.AddFolder();
            if (_selectFolder != null)
            {
                ((Forms.Resume.AddFolder)form).SelectFolder = _selectFolder;
            }
            else
            {
                ((Forms.Resume.AddFolder)form).SelectFolder = FolderManage.GetInstance().FindSystemMenu((-1).ToString());
            }
            if (form.ShowDialog(this.HostControl) == DialogResult.OK)
            {
                if ((((Forms.Resume.AddFolder)form).CreadFolder != null))
                {
                    // The newly created folder becomes the picker's selection and its highlighted
                    // item.
                    ucConditionFolder_My.SelectFolder = ((Forms.Resume.AddFolder)form).CreadFolder;
                    ucConditionFolder_My.SetSelectItem(((Forms.Resume.AddFolder)form).CreadFolder);
                    form.Dispose();
                }
            }
            else
            {
                form.Dispose();
            }
        }
        public void threadSetSelectItem()
        {
            // Sleeps the calling thread for 500 ms. Invoke then runs the update on the control's
            // UI thread and waits for it to finish.
            Thread.Sleep(500);
            // Skips the update when the control was disposed during the wait, since Invoke on a
            // disposed control throws.
            if (IsDisposed)
                return;

            this.Invoke(new MethodInvoker(delegate()
            {
                ucConditionFolder_My.SetSelectItem(_selectFolder);
            }));
        }
        /// <summary>
        /// 文件夹选中改变
        /// </summary>
        /// <param name="folder">变化后的文件夹</param>
        private void ucConditionFolder_Top_SelectFolderChange(object sender, FolderSelectChangeEventArgs folder)
        {
            try
            {

                System.Drawing.Image img;

                string path = FolderManage.GetInstance().GetFolderPath(folder.SelectFolder, out img);
                // A reference comparison: picking the same folder again raises no event, but the
                // drop-down still closes below.
                if (_selectFolder != folder.SelectFolder)
                {
                    if (_isShowIcon)
                    {
                        pic_icon.Image = img;
                    }
                    Text = _titlePrefix + path;
                    lb_txt.Text = _titlePrefix + path;
                    ToolTip = path;

                    _selectFolder = folder.SelectFolder;

                    if (SelectFolderChange != null)
                    {
                        SelectFolderChange(this, folder);
                    }
                }
                // Runs for every pick, whether or not the selection changed.
                CloseDropDown();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 获取文件夹路径
        /// </summary>
        /// <param name="node">文件夹</param>
        /// <returns></returns>
        private string GetFolderPath(DSkinTreeViewNode node,out System.Drawing.Image img)
        {
            // Starts empty so the catch can return whatever was built before a failure.
            string path = string.Empty;
            img = null;
            try
            {
                if (node == null)
                {
                    return string.Empty;
                }
                // Recursion climbs to the root, and each level appends "/" plus its own text on
                // the way back.
                DSkinTreeViewNode parNode = node.ParentNode as DSkinTreeViewNode;
                if (parNode != null)
                {
                    // Example: root "A" with icon X, child "B" with no icon, leaf "C" with no icon
                    // gives "A/B/C" with image X, the nearest icon found going up.
                    path = GetFolderPath(parNode,out img) + "/" + node.Text;
                    if (node.Icon != null)
                    {
                        img = node.Icon;
                    }
                    return path;
                }
                else
                {
                    // At the root, the path is just its text, and its icon (possibly null) seeds
                    // the image.
                    img = node.Icon;
                    return node.Text;
                }

            }
            catch (Exception ex)
            {
                return path;
            }
        }
    }
}
