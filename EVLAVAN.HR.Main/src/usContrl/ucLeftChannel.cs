/*
 * Shows a tree of channel entries as a flat, single-selection list of rows in which nesting is
 * only drawn by indent and by hiding rows. BindData stores the list and builds one row control per
 * entry; a row is hidden while any ancestor, found by following ParentName to a matching Name, is
 * closed. Clicking a row's expand icon flips that entry's IsOpen, recomputes the visibility of all
 * its descendants and lays the list out again. After each layout the control can grow to the
 * list's content height and raise ContentSizeChange, while mouse and selection handlers recolour
 * rows.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 左上角渠道列表
    /// </summary>
    public partial class ucLeftChannel : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// Raised with the row control as sender, since duiBaseControl_MouseUp forwards its own
        /// sender unchanged.
        /// </summary>
        public delegate void ItemMouseUpEventHandler(object sender, MouseEventArgs e);
        public delegate void ContentSizeChangeEventHandler(object sender, EventArgs e);
        /// <summary>
        /// 渠道简历数据源
        /// </summary>
        [Category("自定义属性")]
        [Description("渠道简历数据源")]
        public List<ChannelList> ListChannel
        {
            // Returns the same list object passed to BindData, so it is null until BindData runs.
            get { return _listChannel; }
        }
        List<ChannelList> _listChannel;

        /// <summary>
        /// 控件左边边距
        /// </summary>
        [Category("自定义属性")]
        [Description("控件左边边距")]
        public int ContrlLeftMargin { get; set; } = 0;
        /// <summary>
        /// 层级缩进
        /// </summary>
        [Category("自定义属性")]
        [Description("层级缩进")]
        public int LevelIndent { get; set; } = 22;
        /// <summary>
        /// 项的高度
        /// </summary>
        [Category("自定义属性")]
        [Description("项的高度")]
        public int ItemHeight { get; set; } = 34;
        /// <summary>
        /// 列表内容的大小
        /// </summary>
        [Category("自定义属性")]
        [Description("列表内容的大小")]
        public Size ContentSize { get { return _contentSize; } }
        /// <summary>
        /// Stays at its default of 0 by 0 until a layout completes while ContentSizeChange has a
        /// subscriber.
        /// </summary>
        Size _contentSize;

        /// <summary>
        /// 鼠标从项弹起时
        /// </summary>
        [Category("自定义事件")]
        [Description("鼠标从项弹起时")]
        public event ItemMouseUpEventHandler ItemMouseUp;
        /// <summary>
        /// 列表内容项大小发生改变时
        /// </summary>
        [Category("自定义事件")]
        [Description("列表内容项大小发生改变时")]
        public event ContentSizeChangeEventHandler ContentSizeChange;
        #region 构造函数
        public ucLeftChannel()
        {
            InitializeComponent();
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// Rebuilds the whole list: old rows are removed and every entry gets a new row, in list
        /// order.
        /// </summary>
        public void BindData(List<ChannelList> listChannel)
        {
            this.listBox_Main.Items.Clear();
            // Must be set before any row is built, because CreatItem calls AnyAncestor, which
            // searches this field to decide if a row starts hidden.
            _listChannel = listChannel;
            foreach (var a in listChannel)
            {
                this.listBox_Main.Items.Add(CreatItem(a));
            }
            this.listBox_Main.LayoutContent();
        }
        #endregion

        #region 创建数据项控件
        private DuiBaseControl CreatItem(ChannelList ChanneItem)
        {
            DuiBaseControl duiBaseControl;
            //创建控件 
            duiBaseControl = new DuiBaseControl();
            duiBaseControl.BackColor = Color.Transparent;
            // Uses the control's width at build time; ucLeftChannel_SizeChanged keeps row widths
            // in step later.
            duiBaseControl.Size = new Size(Width, ItemHeight);
            // Rows are matched back to entries through Tag, and the expand handler finds them by
            // Name, so each entry's Name should be unique.
            duiBaseControl.Dock = DockStyle.Fill;
            duiBaseControl.Tag = ChanneItem;
            duiBaseControl.Text = ChanneItem.Title;
            duiBaseControl.Name = ChanneItem.Name;
            duiBaseControl.MouseUp += new EventHandler<DuiMouseEventArgs>(duiBaseControl_MouseUp);
            duiBaseControl.MouseEnter += new EventHandler<MouseEventArgs>(duiBaseControl_MouseEnter);
            duiBaseControl.MouseLeave += new EventHandler(duiBaseControl_MouseLeaver);
            //展开收起图形
            if (ChanneItem.IsShowOpenIcon)
            {
                DuiPictureBox duiPictureBoxSlide = new DuiPictureBox();
                duiPictureBoxSlide.AutoSize = false;
                if (ChanneItem.IsOpen)
                {
                    duiPictureBoxSlide.BackgroundImage = Main.Properties.Resources.leftcolumn_ic_collected_hov;
                }
                else
                {
                    duiPictureBoxSlide.BackgroundImage = Main.Properties.Resources.leftcolumn_ic_spreads_hov;
                }
                duiPictureBoxSlide.BackgroundImageLayout = ImageLayout.Center;
                // The expand icon is indented by level; with a margin of 0 and an indent of 22, a
                // level 2 entry puts it at x = 44.
                duiPictureBoxSlide.Location = new Point(ContrlLeftMargin + ChanneItem.Level * LevelIndent, 0);
                duiPictureBoxSlide.Size = new Size(22, ItemHeight);
                duiPictureBoxSlide.SizeMode = PictureBoxSizeMode.Normal;
                duiPictureBoxSlide.Tag = ChanneItem;
                duiPictureBoxSlide.Name = "picSlide";
                duiPictureBoxSlide.MouseUp += new EventHandler<DuiMouseEventArgs>(ResumesOpenOrContract_MouseUp);
                duiBaseControl.Controls.Add(duiPictureBoxSlide);
            }
            //标题图形
            if (ChanneItem.IsShowTitleIcon)
            {
                DuiPictureBox duiPictureBoxTitle = new DuiPictureBox();
                duiPictureBoxTitle.AutoSize = false;
                // Index 0 is the normal icon; listBox_Main_ItemSelectedChanged swaps in index 1
                // while the row is selected, so TitleIcon needs at least two images.
                duiPictureBoxTitle.BackgroundImage = ChanneItem.TitleIcon[0];
                duiPictureBoxTitle.BackgroundImageLayout = ImageLayout.Center;
                duiPictureBoxTitle.Images = null;
                // Sits 22 pixels after the expand icon slot whether or not that icon is shown, so
                // a level 2 entry puts it at x = 66.
                duiPictureBoxTitle.Location = new Point(ContrlLeftMargin + 22 + ChanneItem.Level * LevelIndent, 0);
                duiPictureBoxTitle.Size = new Size(20, ItemHeight);
                duiPictureBoxTitle.Name = "picTitle";
                duiPictureBoxTitle.SizeMode = PictureBoxSizeMode.Normal;
                duiBaseControl.Controls.Add(duiPictureBoxTitle);
            }
            //标题
            DuiLabel duiLabelTitle = new DuiLabel();
            duiLabelTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            duiLabelTitle.ForeColor = System.Drawing.ColorTranslator.FromHtml("#5B6168");
            // The title label is not indented by level; only the icons move with depth.
            duiLabelTitle.Location = new System.Drawing.Point(ContrlLeftMargin + 48, 0);
            duiLabelTitle.Size = new System.Drawing.Size(63, ItemHeight);
            duiLabelTitle.Text = ChanneItem.Title;
            duiLabelTitle.Name = "Title";
            duiLabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            duiBaseControl.Controls.Add(duiLabelTitle);
            //添加数字
            if (ChanneItem.IsShowCount)
            {
                DuiPictureBox dpBg = new DuiPictureBox();
                // Anchored to the right so the badge stays at the right edge when row widths
                // change.
                dpBg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                dpBg.BackgroundImage = Main.Properties.Resources.ic_sign_2x;
                dpBg.BackgroundImageLayout = ImageLayout.Center;
                dpBg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                // With a control width of 150 the badge starts at x = 103, leaving an 11 pixel gap
                // on the right of its 36 pixel width.
                dpBg.Location = new System.Drawing.Point(this.Width - 36 - 11, 9);
                dpBg.Size = new System.Drawing.Size(36, 16);
                dpBg.SizeMode = PictureBoxSizeMode.StretchImage;
                duiBaseControl.Controls.Add(dpBg);

                DuiLabel duiLabelNumber = new DuiLabel();
                duiLabelNumber.BackColor = System.Drawing.Color.Transparent;
                duiLabelNumber.BackgroundImageLayout = ImageLayout.Stretch;
                duiLabelNumber.DesignModeCanResize = false;
                duiLabelNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                duiLabelNumber.ForeColor = System.Drawing.ColorTranslator.FromHtml("#868C92");
                duiLabelNumber.Location = new System.Drawing.Point(-1, 0);
                // The count label is named from the entry's CountName and starts at "0"; nothing
                // in this class changes its text.
                duiLabelNumber.Name = ChanneItem.CountName;
                duiLabelNumber.Size = dpBg.Size;
                duiLabelNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                duiLabelNumber.Text = "0";
                dpBg.Controls.Add(duiLabelNumber);
            }
            //列表项是否隐藏
            if (AnyAncestor(ChanneItem, (k) => { return k.IsOpen == false; }))
            {
                duiBaseControl.Visible = false;
            }
            return duiBaseControl;
        }
        #endregion

        /// <summary>
        /// 是否有上级渠道满足条件
        /// </summary>
        private bool AnyAncestor(ChannelList item, Predicate<ChannelList> match)
        {
            var parent = _listChannel.Find((k) => { return k.Name == item.ParentName; });
            // The count bound limits the walk to as many steps as there are entries, so a cycle in
            // ParentName links cannot loop forever.
            for (int i = 0; parent != null && i < _listChannel.Count; i++)
            {
                if (match(parent)) return true;
                var current = parent;
                parent = _listChannel.Find((k) => { return k.Name == current.ParentName; });
            }
            return false;
        }

        #region 取消选择
        /// <summary>
        /// Firing the listbox's selection change lets listBox_Main_ItemSelectedChanged restore the
        /// row's normal colours.
        /// </summary>
        public void SetUnClick()
        {
            if (listBox_Main.SelectedItem != null)
                listBox_Main.SelectedItem.IsSelected = false;
        }
        #endregion

        #region 数据项控件鼠标松开事件
        void duiBaseControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (ItemMouseUp != null)
            {
                ItemMouseUp(sender, e);
            }
        }
        #endregion

        #region 数据项控件鼠标进入事件
        void duiBaseControl_MouseEnter(object sender, EventArgs e)
        {
            // Rows whose background is the selected colour set in listBox_Main_ItemSelectedChanged
            // are skipped, so hovering does not erase the selection highlight.
            DuiBaseControl label = (DuiBaseControl)sender;
            if (label.BackColor != Color.FromArgb(230, 237, 242))
                label.BackColor = ColorTranslator.FromHtml("#E4EFF7");
        }
        #endregion

        #region 数据项控件鼠标离开事件
        //数据项控件鼠标离开事件
        public void duiBaseControl_MouseLeaver(object sender, EventArgs e)
        {
            // Clears only the hover colour; a selected row keeps its background for the same
            // reason as in the enter handler.
            DuiBaseControl label = (DuiBaseControl)sender;
            if (label.BackColor != Color.FromArgb(230, 237, 242))
                label.BackColor = Color.Transparent;
        }
        #endregion

        #region 展开收起按钮
        /// <summary>
        /// Toggles one entry open or closed and refreshes its subtree. The sender is the expand
        /// icon, whose Tag holds the same entry as its row.
        /// </summary>
        private void ResumesOpenOrContract_MouseUp(object sender, MouseEventArgs e)
        {
            var duiPictureBoxSlide = (DuiPictureBox)sender;
            var ChanneItem = (duiPictureBoxSlide).Tag as ChannelList;
            //修改数据源
            ChanneItem.IsOpen = !ChanneItem.IsOpen;
            //修改子项的隐藏情况
            var listItem = _listChannel.FindAll((k) => { return AnyAncestor(k, (p) => { return p == ChanneItem; }); });
            if (listItem != null)
            {
                foreach (var item in listItem)
                {
                    // Every descendant is shown only when all of its ancestors are open. Find
                    // returns the first control whose Name matches, so names must be unique. A
                    // child with no listed control ends in a null dereference.
                    listBox_Main.Items.Find((k) => { return k.Name == item.Name; }).Visible = !AnyAncestor(item, (p) => { return p.IsOpen == false; });
                }
            }
            //修改图形
            if (ChanneItem.IsOpen)
            {
                duiPictureBoxSlide.BackgroundImage = Main.Properties.Resources.leftcolumn_ic_collected_hov;
            }
            else
            {
                duiPictureBoxSlide.BackgroundImage = Main.Properties.Resources.leftcolumn_ic_spreads_hov;
            }
            //修改控件布局
            this.listBox_Main.LayoutContent();
        }
        #endregion

        #region 处理选中状态更改
        /// <summary>
        /// Recolours a row on selection and on deselection, finding its child controls by the names
        /// given in CreatItem; the row's Tag must hold a ChannelList.
        /// </summary>
        private void listBox_Main_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            ChannelList channelListItem = e.Control.Tag as ChannelList;
            if (e.Control.IsSelected)
            {
                // This exact colour is what the mouse enter and leave handlers test for to leave
                // selected rows alone.
                e.Control.BackColor = Color.FromArgb(230, 237, 242);
                if (channelListItem.IsShowTitleIcon)
                {
                    e.Control.Controls.Find((k) => { return k.Name == "picTitle"; }).BackgroundImage = channelListItem.TitleIcon[1];
                }
                e.Control.Controls.Find((k) => { return k.Name == "Title"; }).ForeColor = ColorTranslator.FromHtml("#34C39E");
            }
            else
            {
                e.Control.BackColor = Color.Transparent;
                if (channelListItem.IsShowTitleIcon)
                {
                    e.Control.Controls.Find((k) => { return k.Name == "picTitle"; }).BackgroundImage = channelListItem.TitleIcon[0];
                }
                e.Control.Controls.Find((k) => { return k.Name == "Title"; }).ForeColor = ColorTranslator.FromHtml("#5B6168");
            }
        }
        #endregion
        #region 改变控件大小
        /// <summary>
        /// Resizes every row to the control's width; only the first row is checked, as all rows are
        /// built at the same width.
        /// </summary>
        private void ucLeftChannel_SizeChanged(object sender, EventArgs e)
        {
            if (listBox_Main != null && listBox_Main.Items.Count > 0)
            {
                if (this.Width != listBox_Main.Items[0].Width)
                {
                    DuiBaseControl duiBaseControl;
                    // Items are walked through IDisposable and cast back, so every item in the
                    // list must be a DuiBaseControl.
                    foreach (IDisposable item in listBox_Main.Items)
                    {
                        duiBaseControl = (DuiBaseControl)item;
                        duiBaseControl.Width = this.Size.Width;
                    }
                }
            }           
        }
        #endregion

        #region 列表内容大小改变
        /// <summary>
        /// Runs after each layout of the list, but only acts while ContentSizeChange has a
        /// subscriber. It then sets the control's height to the content height, so the whole list
        /// shows without scrolling.
        /// </summary>
        private void listBox_Main_LayoutContented(object sender, EventArgs e)
        {
            if (ContentSizeChange != null)
            {
                this.Height = listBox_Main.ContentSize.Height;
                _contentSize = this.Size;
                // Raised with null sender and null arguments, so handlers have to read ContentSize
                // from the control themselves.
                ContentSizeChange(null, null);
            }
        }
        #endregion
    }
}
