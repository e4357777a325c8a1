/*
 * A drop-down picker built on the DSkin DuiComboBox that replaces the base item list with a hosted
 * ucConditionTeamDropDownLis showing PositionHead entries. The header shows the chosen entry's
 * nickname in duilb_title and its image, cropped to a circle, in pci_icon. Callers set
 * List_DataSource and optionally SetSelectById before the control loads, and OnLoad then builds,
 * binds and hosts the list. When the inner list raises SelectChange, the header and _selectCB are
 * updated, the event is re-raised to outside subscribers, and the drop-down closes. After load,
 * DataBind pushes a replaced list into the existing drop-down.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 自定义组件：文件夹选择控件
    /// </summary>
    /// <remarks>主要实现原来体验，并增加自定义样式</remarks>
    public class ucConditionTeamMember : DuiComboBox
    {
        #region 相关控件
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private DuiPictureBox pic_close;
        /// <summary>
        /// 文件夹图标
        /// </summary>
        private DuiPictureBox pci_icon;
        /// <summary>
        /// 文件夹标题
        /// </summary>
        private DuiLabel duilb_title;
        /// <summary>
        /// 下拉框中的主体控件（用于显示文件夹列表和创建文件夹）
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.RecruitManagement.ucConditionTeamDropDownLis ucSelectTemplDropDownList_My;
        /// <summary>
        /// 下拉框中元素的容器
        /// </summary>
        private UserControl ucCtrl;
        /// <summary>
        /// 下拉框中被选择的文件
        /// </summary>
        private string _selectId;
        /// <summary>
        /// 下拉框中被选择的文件
        /// </summary>
        private PositionHead _selectCB;
        /// <summary>
        /// 文件列表数据源
        /// </summary>
        private List<PositionHead> _list_DataSource;
        #endregion

        #region 方法
        /// <summary>
        /// 初始化默认值
        /// </summary>
        public ucConditionTeamMember() : base()
        {
            // Creates the header controls here rather than in OnLoad, so SetSelectById and SetPic
            // can update the title and icon before the control is loaded.
            InitializeComponent();
        }
        /// <summary>
        /// 控件初始化完成后自动调用
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer nothing is built, so the drop-down list is only created at run time.
            if (this.DesignMode)
            {
            }
            else
            {
                // Clears the base items and turns off its selected-item drawing, so the popup
                // shows only the hosted control added at the end of this method.
                this.Items.Clear();
                this.AutoDrawSelecedItem = false;
                this.ToolStripDropDown.Items.Clear();

                this.ToolStripDropDown.AutoSize = false;
                this.ToolStripDropDown.Opened += ToolStripDropDown_Opened;

                // The drop-down list exists only from here on, so DataBind and the SelectId pushes
                // in SetSelectById do nothing to it until OnLoad has run.
                ucSelectTemplDropDownList_My = new ucConditionTeamDropDownLis();
                ucSelectTemplDropDownList_My.SelectChange += ucConditionTeamMember_SelectFolderChange;
                ucSelectTemplDropDownList_My.List_DataSouce = this._list_DataSource;
                ucSelectTemplDropDownList_My.BindData(_list_DataSource);
                // The list takes the combo's width at load time, which is 360 by default from
                // InitializeComponent.
                ucSelectTemplDropDownList_My.Width = this.Width;

                // Applies an id stored by an earlier SetSelectById call made before the list
                // existed.
                if (!string.IsNullOrEmpty(_selectId))
                {
                    ucSelectTemplDropDownList_My.SelectId = _selectId;
                }

                //绑定要显示的控件
                ucCtrl = new UserControl();
                ucCtrl.BorderStyle = BorderStyle.None;
                ucCtrl.Controls.Add(this.ucSelectTemplDropDownList_My);

                // Margins and paddings of the drop-down and host are zeroed, so the hosted
                // container fills the popup with no gap.
                ToolStripControlHost toolHostControl = new ToolStripControlHost(ucCtrl);
                DSkinToolStripDropDown toolStripDropDown = this.ToolStripDropDown;
                DSkinToolStripDropDown blackToolStripDropDown = this.ToolStripDropDown;
                Padding padding;
                toolStripDropDown.Margin = padding = System.Windows.Forms.Padding.Empty;
                ToolStripControlHost toolStripHost1 = toolHostControl;
                blackToolStripDropDown.Padding = toolStripHost1.Padding = padding = padding;
                toolStripDropDown.Padding = padding;
                ToolStripControlHost toolStripHost2 = toolHostControl;
                toolStripHost2.Margin = System.Windows.Forms.Padding.Empty;
                this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;


                // Minimum and maximum are both set to the list's size, which fixes the container
                // at that size; for example, a 360x200 list gives a 360x200 popup.
                ucCtrl.Size = this.ucSelectTemplDropDownList_My.Size;
                ucCtrl.MinimumSize = ucCtrl.Size;
                ucCtrl.MaximumSize = ucCtrl.Size;
                ucCtrl.Location = Point.Empty;
                ucCtrl.BorderStyle = BorderStyle.None;
                this.ToolStripDropDown.Size = ucCtrl.Size;
                this.ToolStripDropDown.DropShadowEnabled = false;
                this.ToolStripDropDown.BorderColor = Color.White;
                this.ToolStripDropDown.Items.Add(toolHostControl);
            }
        }

        /// <summary>
        /// 生成圆形图片
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        private Bitmap WaySOne(Image img)
        {
            try
            {
                Image image = img;
                // The result has the source's full size, and only the ellipse area is painted, so
                // the rest stays transparent.
                Bitmap bmp = new Bitmap(image.Width, image.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    using (System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Alternate))
                    {
                        // The ellipse is inset 5 px on the right and bottom; a 40x40 image yields
                        // a 35x35 circle at the top-left, with a 5 px clear strip.
                        gp.AddEllipse(0, 0, image.Width - 5, image.Height - 5);
                        // A TextureBrush tiles from the origin, so each pixel inside the ellipse
                        // keeps its place from the source image.
                        g.FillPath(new TextureBrush(image), gp);
                    }
                }

                return bmp;

            }
            catch
            {
                // Any drawing failure returns null, which SetPic then assigns as the icon's
                // background.
                return null;
            }
        }
        #endregion

        #region 命令
        /// <summary>
        /// 下拉列表在未显示前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucSelectTemplDropDownList_My != null)
            {
            }
        }
        #endregion 
        #region 属性
        /// <summary>
        /// 选中的文件夹
        /// </summary>
        public  PositionHead SelectCB
        {
            get { return _selectCB; }
            set { this._selectCB = value; }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        [Category("自定义属性"), Description("数据源")]
        public List<PositionHead> List_DataSource
        {
            get { return this._list_DataSource; }
            set { this._list_DataSource = value; }
        }
        /// <summary>
        /// 文件数据绑定
        /// </summary>
        public void DataBind()
        {
            // Before OnLoad, the list field is still null and this call does nothing, because
            // OnLoad binds _list_DataSource itself.
            if (ucSelectTemplDropDownList_My != null && this._list_DataSource != null)
            {
                ucSelectTemplDropDownList_My.List_DataSouce = this._list_DataSource;
                ucSelectTemplDropDownList_My.BindData(_list_DataSource);
            }
        }
        /// <summary>
        /// 文件夹选中的ID
        /// </summary>
        /// <param name="id">根据ID选中文件夹</param>
        public void SetSelectById(string id)
        {
            // The id is stored even when the list is null or holds no match, so OnLoad can apply
            // it later.
            this._selectId = id;
            if (_list_DataSource != null)
            {
                // Matching compares uid.ToString() with the given string exactly, so uid 7 only
                // matches "7"; Find returns the first such entry.
                var cbModel = _list_DataSource.Find(k => k.uid.ToString() == id);
                if (cbModel != null)
                {
                    this._selectCB = cbModel;
                    this._selectId = cbModel.uid.ToString();

                    this.duilb_title.Text = cbModel.nickname;
                    SetPic(cbModel.nickname, cbModel.img);
                    if (ucSelectTemplDropDownList_My != null)
                    {

                        // Keeps the drop-down's own highlight in step with the header once the
                        // list has been created.
                        ucSelectTemplDropDownList_My.SelectId = cbModel.uid.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 设置文件图标
        /// </summary>
        /// <param name="nickName"></param>
        /// <param name="img"></param>
        private void SetPic(string nickName, Image img)
        {
            // A nickname equal to this literal hides the icon and returns before any image is
            // applied.
            if(nickName.Equals("未分配"))
            {
                this.pci_icon.Visible = false;
                return;
            }
            // When img is null, the icon keeps its previous background, which at first is the
            // default image set in InitializeComponent.
            if (img != null)
            {
                this.pci_icon.BackgroundImage = WaySOne(img);
                this.pci_icon.Visible = true;
            }
        }
        #endregion 
        #region 事件
        /// <summary>
        /// 文件夹选中改变时
        /// </summary>
        [Description("文件夹选中改变时")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 文件夹选中改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void ucConditionTeamMember_SelectFolderChange(object sender, PositionHead cb)
        {
            try
            {
                // This handler runs when the hosted list reports a pick, and it updates the header
                // and stored selection before anyone outside is told.
                this.duilb_title.Text = cb.nickname;
                this._selectCB = cb;

                SetPic(cb.nickname, cb.img);
                //传递给外部
                if (SelectChange != null)
                {
                    // Subscribers receive this combo as sender, not the inner list, along with the
                    // picked PositionHead.
                    SelectChange(this, cb);
                }
                // The close runs after subscribers return; if they or the steps above throw, the
                // catch swallows the exception and the drop-down stays open.
                this.CloseDropDown();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region 布局 
        /// <summary>
        /// 组件布局
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.pci_icon = new DSkin.DirectUI.DuiPictureBox();
            this.duilb_title = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_close
            // 
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_stop_2x;
            this.pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(326, 20);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(10, 5);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // pci_icon
            // 
            this.pci_icon.AutoPlay = false;
            this.pci_icon.AutoSize = false;
            this.pci_icon.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_user_2x;
            this.pci_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pci_icon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pci_icon.Images = new System.Drawing.Image[]
            {
                null};
            this.pci_icon.Location = new System.Drawing.Point(20, 13);
            this.pci_icon.Name = "pci_icon";
            this.pci_icon.Size = new System.Drawing.Size(20, 20);
            this.pci_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pci_icon.Virtualization = true;
            //
            // duilb_title
            // 
            this.duilb_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.duilb_title.AutoEllipsis = true;
            this.duilb_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_title.Location = new System.Drawing.Point(43, 14);
            this.duilb_title.Name = "duilb_title";
            this.duilb_title.Size = new System.Drawing.Size(270, 18);
            this.duilb_title.Text = "全部";
            this.duilb_title.Virtualization = true;
            // 
            // ucConditionTeamMember
            // 
            this.AutoDrawSelecedItem = false;
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderWidth = 0;
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.pci_icon);
            this.Controls.Add(this.duilb_title);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.ShowScrollBar = false;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;
            this.IsPureColor = true;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(360, 46);
            this.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();
        }
        /// <summary>
        /// 销毁资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The list and its host container are created in OnLoad, so they are disposed here by
            // hand. Nulling the fields makes the null checks in DataBind and SetSelectById skip
            // them afterwards.
            if (disposing && ucSelectTemplDropDownList_My != null)
            {
                ucSelectTemplDropDownList_My.Dispose();
                this.ucSelectTemplDropDownList_My = null;
            }
            if (disposing && ucCtrl != null)
            {
                this.ucCtrl.Dispose();
                this.ucCtrl = null;
            }

            // The base dispose still runs when disposing is false, and in that case only the
            // hand-created controls above are left alone.
            base.Dispose(disposing);
        }
        #endregion

        #region 自定义委托
        /// <summary>
        /// 文件夹选中改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        public delegate void SelectChangeEventHandler(object sender, PositionHead cb);
        #endregion 
    }
}
