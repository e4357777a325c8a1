/*
 * A combo-box-styled control shows a chosen folder's path and icon in its header, and its
 * drop-down holds a folder tree picker instead of list items. OnLoad builds the picker at runtime,
 * wraps it in a plain UserControl inside a ToolStripControlHost, and sizes the drop-down to fit
 * it. Selection flows both ways. Setting SelectFolder pushes the folder into the label, the icon
 * and the picker without raising an event. A pick in the tree refreshes the header, stores the
 * folder, raises SelectFolderChange only when the folder differs, and then closes the drop-down.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Properties;
using DSkin.Controls;
using EVLAVAN.HR.Controls;
using DSkin;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucConditionFolderDrop : DuiComboBox
    {

        #region 控件
        private DuiPictureBox pic_close;
        private DuiPictureBox pci_icon;
        private DuiLabel duilb_title;
        #endregion


        private ucConditionFolder_new ucConditionFolder_My;
        UserControl ucCtrl;

        /// <summary>
        /// Stays null until a folder is set or picked; the picker reads it when OnLoad creates it,
        /// so a value assigned earlier still reaches the tree.
        /// </summary>
        private FolderTreeNode_new _selectFolder = null;

        /// <summary>
        /// 选择的文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set
            {
                // Assigning the folder already held does nothing, and the setter never raises
                // SelectFolderChange.
                if (_selectFolder != value)
                {
                    _selectFolder = value;

                    #region 刷新当前显示
                    // In the designer the field is still stored, but the FolderManage lookup and
                    // display refresh are skipped.
                    if (this.DesignMode)
                    {
                        return;
                    }
                    Image img = null;
                    // Returns the path text for the label and hands back the matching icon through
                    // img.
                    string str_path = FolderManage.GetInstance().GetFolderPath(_selectFolder, out img);

                    duilb_title.Text = str_path;
                    pci_icon.BackgroundImage = img;

                    // The picker exists only after OnLoad has run outside design mode; before
                    // that, OnLoad applies _selectFolder itself.
                    if (ucConditionFolder_My != null)
                    {
                        ucConditionFolder_My.SetSelectItem(_selectFolder);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 文件夹选中改变时
        /// </summary>
        [Description("文件夹选中改变时")]
        public event EventHandler<FolderSelectChangeEventArgs> SelectFolderChange;




        public ucConditionFolderDrop()
            : base()
        {
            InitializeComponent();
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }

            // The drop-down's default items are cleared as well, so the host added at the end is
            // its only content.
            Items.Clear();
            this.AutoDrawSelecedItem = false;


            ToolStripDropDown.Items.Clear();
            this.ToolStripDropDown.AutoSize = false;

            ToolStripDropDown.Opened += ToolStripDropDown_Opened;
            ucConditionFolder_My = new ucConditionFolder_new();
            ucConditionFolder_My.SelectFolderChange += ucConditionFolder_Top_SelectFolderChange;
            // Syncs the new picker with any folder assigned before load.
            ucConditionFolder_My.SetSelectItem(_selectFolder);

            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(ucConditionFolder_My);

            ToolStripControlHost host = new ToolStripControlHost(ucCtrl);
            host.Margin = host.Padding = this.ToolStripDropDown.Margin = this.ToolStripDropDown.Padding = Padding.Empty;
            host.Margin = Padding.Empty;

            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;

            // The wrapper's minimum and maximum sizes are pinned to the picker's size, and the
            // drop-down is given the same size, so it neither stretches nor clips the tree.
            ucCtrl.Size = ucConditionFolder_My.Size;
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = BorderStyle.None;
            this.ToolStripDropDown.Size = ucCtrl.Size;

            ToolStripDropDown.DropShadowEnabled = false;
            ToolStripDropDown.BorderColor = Color.White;
            ToolStripDropDown.Items.Add(host);

        }

        /// <summary>
        /// 重新加载下拉中的文件夹树（下拉尚未创建时无需加载）
        /// </summary>
        public void LoadTopFolderList()
        {
            // Does nothing before OnLoad, because the picker has not been created yet.
            if (ucConditionFolder_My != null)
                ucConditionFolder_My.LoadTopFolderList();
        }

        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
        }

        void ucConditionFolder_Top_SelectFolderChange(object sender, FolderSelectChangeEventArgs folder)
        {

            try
            {

                #region 刷新当前显示
                // The header is refreshed even when the same folder is picked again.
                Image img = null;
                string str_path = FolderManage.GetInstance().GetFolderPath(folder.SelectFolder, out img);

                duilb_title.Text = str_path;
                pci_icon.BackgroundImage = img;
                #endregion

                // The field is assigned directly rather than through SelectFolder, so the picker
                // is not told to reselect the folder it just reported. The event fires only on a
                // real change.
                if (_selectFolder != folder.SelectFolder)
                {
                    _selectFolder = folder.SelectFolder;

                    #region 事件
                    if (SelectFolderChange != null)
                    {
                        SelectFolderChange(this, folder);
                    }
                    #endregion
                }

                // The drop-down closes after every pick, whether or not the folder changed.
                CloseDropDown();

            }
            catch (Exception)
            {


            }
        }


        /// <summary>
        /// Builds the path recursively from the root down: a node "B" under root "A" gives "A/B".
        /// The icon comes from the nearest node with an icon, checking the node itself first and
        /// then its ancestors.
        /// </summary>
        private string GetFolderPath(DSkin.Controls.DSkinTreeViewNode node, out Image img)
        {
            string str_MenuInfo = string.Empty;
            img = null;
            try
            {
                if (node == null)
                {
                    return string.Empty;
                }

                DSkin.Controls.DSkinTreeViewNode ParentNode = node.ParentNode as DSkin.Controls.DSkinTreeViewNode;
                if (ParentNode != null)
                {
                    str_MenuInfo = GetFolderPath(ParentNode, out img) + "/" + node.Text;

                    if (node.Icon != null)
                    {
                        img = node.Icon;
                    }
                    return str_MenuInfo;
                }

                img = node.Icon;

                return node.Text;
            }
            catch (Exception)
            {
                return str_MenuInfo;


            }
        }

        /// <summary>
        /// 初始化控件（此方法由设计器使用）
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_close = new DuiPictureBox();
            this.pci_icon = new DuiPictureBox();
            this.duilb_title = new DuiLabel();
            ((ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();

            #region pic_close

            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = ImageLayout.Center;
            this.pic_close.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new Point(326, 20);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new Size(10, 5);
            this.pic_close.SizeMode = PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;


            #endregion

            #region pci_icon

            this.pci_icon.AutoPlay = false;
            this.pci_icon.AutoSize = false;
            this.pci_icon.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_ic_my_resume_nor_2x;
            this.pci_icon.BackgroundImageLayout = ImageLayout.None;
            this.pci_icon.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pci_icon.Images = null;
            this.pci_icon.Location = new Point(20, 15);
            this.pci_icon.Name = "pci_icon";
            this.pci_icon.Size = new Size(16, 16);
            this.pci_icon.SizeMode = PictureBoxSizeMode.Normal;
            this.pci_icon.Virtualization = true;

            #endregion

            #region duilb_title

            this.duilb_title.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.duilb_title.AutoEllipsis = true;
            this.duilb_title.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_title.ForeColor = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_title.Location = new Point(43, 14);
            this.duilb_title.Name = "duilb_title";
            this.duilb_title.Size = new Size(270, 18);
            this.duilb_title.Text = "新简历";
            this.duilb_title.Virtualization = true;

            #endregion



            this.AutoDrawSelecedItem = false;
            this.BackColor = Color.White;
            this.ButtonBorderWidth = 0;
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.pci_icon);
            this.Controls.Add(this.duilb_title);
            this.Cursor = Cursors.Hand;
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ImageAlign = ContentAlignment.TopLeft;
            this.InnerListBox.BackColor = Color.Transparent;
            this.InnerListBox.Borders.AllColor = Color.Silver;
            this.InnerListBox.Borders.BottomColor = Color.Silver;
            this.InnerListBox.Borders.LeftColor = Color.Silver;
            this.InnerListBox.Borders.RightColor = Color.Silver;
            this.InnerListBox.Borders.TopColor = Color.Silver;
            this.InnerListBox.Location = new Point(0, 0);
            this.InnerListBox.Margin = new Padding(0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.ShowScrollBar = false;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0;
            this.IsDrawText = true;
            this.ShowArrow = false;
            this.Size = new Size(360, 46);
            this.ToolStripDropDown.BackColor = Color.White;
            this.ToolStripDropDown.BorderColor = Color.White;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = Color.White;
            this.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.ToolStripDropDown.Size = new Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.RightBottom;
            ((ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }


        #region Dispose(bool disposing)
        /// <summary>
        /// Releases the picker and wrapper created in OnLoad, plus the close picture box. Each
        /// field is nulled, so a repeated call skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.pic_close != null)
            {
                this.pic_close.Dispose();
                this.pic_close = null;
            }



            if (disposing && this.ucConditionFolder_My != null)
            {
                this.ucConditionFolder_My.Dispose();
                this.ucConditionFolder_My = null;
            }

            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }

          

            base.Dispose(disposing);
        }
        #endregion
    }
}
