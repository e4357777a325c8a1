/*
 * Extends the skinned list box so that only the first ShowCount items are visible, with an extra
 * button kept in the item list that toggles between showing every item and the folded view. The
 * DataSource and ShowCount setters, ReBind and the button click all end in IsShowAll, which hands
 * BindListBox either 0 (show all) or ShowCount (fold). BindListBox then updates _isOpened, item
 * visibility and the button's text and icons, raises Opened or Closed, and finally resizes the
 * control when auto height is on. The button's right margin is kept in step with the control's
 * width.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls
{
    public class SmListBox : DSkinListBox
    {
        /// <summary>
        /// Number of items left visible when folded; it starts at 0, and changing it re-applies the
        /// current open or closed state.
        /// </summary>
        private int _showCount;
        /// <summary>
        /// When true, SetMoreButtonMargin gives the more button a right margin as wide as the
        /// control.
        /// </summary>
        private bool _isBoom;
        private bool _isAutoHeight;
        /// <summary>
        /// Set to true by the show-all branch of BindListBox and to false by the folded branch;
        /// only BindListBox writes it, and IsOpened exposes it read-only.
        /// </summary>
        private bool _isOpened;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toggle button that BindListBox appends to Items whenever the items outnumber ShowCount
        /// and removes otherwise; InitializeComponent creates it but does not add it to Items.
        /// </summary>
        private SmDuiButton SmListBox_btn_More;

        [Browsable(true)]
        [Category("自定义")]
        [Description("展开更多时")]
        public virtual event EventHandler Opened;

        /// <summary>
        /// Raised by BindListBox each time it takes the show-all path, even when the list was
        /// already open.
        /// </summary>
        protected virtual void OnOpened(EventArgs e)
        {
            if (this.Opened != null)
            {
                this.Opened(this, e);
            }
        }

        [Browsable(true)]
        [Description("展开更多时")]
        [Category("自定义")]
        public virtual event EventHandler Closed;

        /// <summary>
        /// Raised by BindListBox each time it takes the folded path, even when the list was already
        /// folded.
        /// </summary>
        protected virtual void OnClosed(EventArgs e)
        {
            if (this.Closed != null)
            {
                this.Closed(this, e);
            }
        }

        [Category("自定义-属性")]
        [Browsable(true)]
        [Description("显示的个数，当小于总数，显示“更多”和“收起按钮”")]
        public int ShowCount
        {
            get
            {
                return _showCount;
            }

            set
            {
                if (_showCount != value)
                {
                    _showCount = value;
                    // Re-applies whichever state the list is in, so a folded list immediately
                    // shows the new number of items.
                    IsShowAll(_isOpened);
                }
            }
        }

        /// <summary>
        /// 是否将“更多”按钮显示在底部
        /// </summary>
        [Category("自定义-属性")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("是否将“更多”按钮显示在底部")]
        public bool IsBoom
        {
            get
            {
                return _isBoom;
            }

            set
            {
                if (_isBoom != value)
                {
                    _isBoom = value;
                    SetMoreButtonMargin();
                }
            }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [DefaultValue(null)]
        [Category("数据")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }

            set
            {
                base.DataSource = value;
                // Re-applies the current open or closed state to Items right after the assignment.
                IsShowAll(_isOpened);
            }
        }

        /// <summary>
        /// 是否根据内容自动高度
        /// </summary>
        [Category("自定义-属性")]
        [Browsable(true)]
        [Description("是否根据内容自动高度")]
        public bool IsAutoHeight
        {
            get
            {
                return _isAutoHeight;
            }

            set
            {
                _isAutoHeight = value;
                // The scrollbar is hidden while auto height is on, because SetAutoHeight then
                // grows the control to its ContentSize.Height instead of scrolling.
                ShowScrollBar = !_isAutoHeight;
            }
        }

        /// <summary>
        /// 是否预览所有数据
        /// </summary>
        [Browsable(false)]
        public bool IsOpened
        {
            get
            {
                return _isOpened;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SmListBox()
        {
            this.InitializeComponent();

            //当内容高度大于自身高度后显示的滚动条
            this.InnerScrollBar.ShowArrow = false;
            this.InnerScrollBar.BackColor = Color.FromArgb(245, 245, 245);
            this.InnerScrollBar.Fillet = true;//两端是否圆角
            this.InnerScrollBar.ScrollBarPadding = 0;//小滚动条两端的留空宽度
            this.InnerScrollBar.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#f00");
            this.InnerScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#f00");
            this.InnerScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#f00");
            this.InnerScrollBar.Width = 8;//滚动条的宽度
        }

        /// <summary>
        /// 绑定控件
        /// </summary>
        /// <param name="count"></param>
        private void BindListBox(int count)
        {
            // The count argument is only compared with zero: 0 takes the show-all branch, and any
            // other value takes the folded branch, which uses _showCount. So with ShowCount 0,
            // IsShowAll(false) also passes 0 and shows everything. Design mode skips all of this,
            // so the designer keeps the full list.
            if (this.DesignMode == true)
            {
                return;
            }

            // Folding only applies when the items (which may already include the more button)
            // outnumber ShowCount; otherwise every item is shown, the more button is removed and
            // the height is refreshed.
            if (_showCount < base.Items.Count)
            {
                if (count == 0)
                {
                    // Show-all example: with 5 data items and ShowCount 3, all five become
                    // visible, the button stays or is appended after them, and the layout is
                    // rebuilt before the height is adjusted.
                    _isOpened = true;
                    base.Items.Where(o => o != this.SmListBox_btn_More).ForEach(delegate (DuiBaseControl k)
                    {
                        k.Visible = true;
                    });

                    if (!base.Items.Exists(o => o == this.SmListBox_btn_More))
                    {
                        base.Items.Add(this.SmListBox_btn_More);
                    }
                    this.OnOpened(EventArgs.Empty);
                    base.LayoutContent();
                }
                else
                {
                    _isOpened = false;
                    // Folded example: with ShowCount 3 and 5 data items, the first three
                    // non-button items are shown and the other two are hidden. Filtering out the
                    // button first keeps it from taking one of the ShowCount slots.
                    base.Items.Where(o => o != this.SmListBox_btn_More).Take(this._showCount).ForEach(delegate (DuiBaseControl k)
                    {
                        k.Visible = true;
                    });
                    base.Items.Where(o => o != this.SmListBox_btn_More).Skip(this._showCount).ForEach(delegate (DuiBaseControl k)
                    {
                        k.Visible = false;
                    });

                    // The Exists check keeps repeated folds from adding the button a second time.
                    if (!base.Items.Exists(o => o == this.SmListBox_btn_More))
                    {
                        base.Items.Add(this.SmListBox_btn_More);
                    }
                    this.OnClosed(EventArgs.Empty);
                }

                // Text and icons follow the _isOpened value that either branch just set.
                this.SetButtonMore();
            }
            else
            {
                // With few enough items, all are shown and the button is removed rather than
                // hidden, so it no longer counts toward Items.Count on the next call.
                base.Items.Where(o => o != this.SmListBox_btn_More).ForEach(delegate (DuiBaseControl k)
                {
                    k.Visible = true;
                });

                if (base.Items.Exists(o => o == this.SmListBox_btn_More))
                {
                    base.Items.Remove(this.SmListBox_btn_More);
                }
                base.LayoutContent();
            }

            // Height follows the content after every rebind; OnLayoutContented repeats this after
            // later layouts.
            this.SetAutoHeight();
        }

        private void SmListBox_btn_More_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Each click flips the state, passing through IsShowAll so visibility, button look and
            // events update together.
            if (_isOpened)
            {
                this.IsShowAll(false);
            }
            else
            {
                this.IsShowAll(true);
            }
        }

        /// <summary>
        /// 设置.查看更多的按钮
        /// </summary>
        private void SetButtonMore()
        {
            // When open, the button shows 收起 with the pack-up icons; when folded, it shows 展开 with
            // the spread icons, matching the defaults from InitializeComponent. Hover and pressed
            // use the same image.
            if (this._isOpened)
            {
                this.SmListBox_btn_More.Text = "收起  ";
                this.SmListBox_btn_More.HoverIcon = Properties.Resources.pic_packUp_hov;
                this.SmListBox_btn_More.Icon = Properties.Resources.pic_packUp_nor;
                this.SmListBox_btn_More.PressedIcon = Properties.Resources.pic_packUp_hov;
            }
            else
            {
                this.SmListBox_btn_More.Text = "展开  ";
                this.SmListBox_btn_More.HoverIcon = Properties.Resources.pic_spread_hov;
                this.SmListBox_btn_More.Icon = Properties.Resources.pic_spread_nor;
                this.SmListBox_btn_More.PressedIcon = Properties.Resources.pic_spread_hov;
            }
        }

        /// <summary>
        /// 设置按钮的margin属性
        /// </summary>
        private void SetMoreButtonMargin()
        {
            // The right margin equals the current width, which is why OnSizeChanged calls this
            // again after a resize; with IsBoom off the margin is zero.
            if (_isBoom)
            {
                this.SmListBox_btn_More.Margin = new Padding(0, 0, base.Width, 0);
            }
            else
            {
                this.SmListBox_btn_More.Margin = new Padding(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// 设置自动高度
        /// </summary>
        private void SetAutoHeight()
        {
            if (this.DesignMode == true)
            {
                return;
            }

            // Acts only when IsAutoHeight is on; otherwise the height set by layout or by the
            // caller is left alone.
            if (_isAutoHeight)
            {
                base.Height = base.ContentSize.Height;
            }
        }

        /// <summary>
        /// 是否显示所有
        /// </summary>
        /// <param name="show"></param>
        public void IsShowAll(bool show)
        {
            // true maps to BindListBox(0) and false to BindListBox(ShowCount).
            if (show)
            {
                this.BindListBox(0);
            }
            else
            {
                this.BindListBox(_showCount);
            }
        }

        /// <summary>
        /// 重绑
        /// </summary>
        /// <param name="dataSource"></param>
        public void ReBind(object dataSource)
        {
            // Writes base.DataSource directly, so the DataSource setter's refold is skipped and
            // the fold runs once, after DataBind has built the items.
            base.DataSource = dataSource;
            this.DataBind();
            IsShowAll(_isOpened);
        }

        /// <summary>
        /// 清空选中项
        /// </summary>
        public void ClearSelect()
        {
            // Deselects every currently selected item; an empty selection changes nothing.
            if (this.SelectedItems.Length > 0)
            {
                foreach (DuiBaseControl item in this.SelectedItems)
                {
                    item.IsSelected = false;
                }
            }
        }

        public void SetSelectList<T>(List<T> list_select)
        {
            // A null or empty list returns early and leaves the current selection as it is rather
            // than clearing it.
            if (list_select == null || list_select.Count == 0)
            {
                return;
            }
            if (this.Items != null)
            {
                foreach (DuiBaseControl item in this.Items)
                {
                    // Only template items are touched, so the more button keeps its state. Each
                    // item is selected if any element's Equals matches its RowData; the cast reads
                    // the DSkinListItemTemplate RowData, which SmListItemTemplate hides with new
                    // rather than overrides.
                    if (item is DSkinListItemTemplate)
                    {
                        if (list_select.Exists(o => o.Equals((item as DSkinListItemTemplate).RowData)))
                        {
                            item.IsSelected = true;
                        }
                        else
                        {
                            item.IsSelected = false;
                        }
                    }
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // The more button's margin depends on the width, so it is recomputed after every size
            // change.
            this.SetMoreButtonMargin();
        }

        protected override void OnLayoutContented(EventArgs e)
        {
            base.OnLayoutContented(e);

            // Keeps the auto height in step with any relayout, not only those started by
            // BindListBox.
            this.SetAutoHeight();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The button is not in the components container and may sit outside Items, so it is
            // disposed explicitly when disposing.
            if (disposing && this.SmListBox_btn_More != null)
            {
                this.SmListBox_btn_More.Dispose();
                this.SmListBox_btn_More = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the more button: transparent colours, hand cursor, and the spread
        /// icons with 展开 text, which is the folded look. The click handler is wired here, but the
        /// button only joins Items in BindListBox.
        /// </summary>
        private void InitializeComponent()
        {
            this.SmListBox_btn_More = new EVLAVAN.HR.Controls.SmDuiButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SmListBox_btn_More
            // 
            this.SmListBox_btn_More.BaseColor = System.Drawing.Color.Transparent;
            this.SmListBox_btn_More.BaseColorDis = System.Drawing.Color.Empty;
            this.SmListBox_btn_More.ButtonBorderColor = System.Drawing.Color.Empty;
            this.SmListBox_btn_More.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.SmListBox_btn_More.ButtonBorderPenHov = null;
            this.SmListBox_btn_More.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.SmListBox_btn_More.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SmListBox_btn_More.DisIcon = null;
            this.SmListBox_btn_More.DisImage = null;
            this.SmListBox_btn_More.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SmListBox_btn_More.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.SmListBox_btn_More.ForeColorDis = System.Drawing.Color.Empty;
            this.SmListBox_btn_More.HoverColor = System.Drawing.Color.Transparent;
            this.SmListBox_btn_More.HoverIcon = global::EVLAVAN.HR.Controls.Properties.Resources.pic_spread_hov;
            this.SmListBox_btn_More.HoverIsShowButtonBorder = false;
            this.SmListBox_btn_More.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.SmListBox_btn_More.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.SmListBox_btn_More.Icon = global::EVLAVAN.HR.Controls.Properties.Resources.pic_spread_nor;
            this.SmListBox_btn_More.IconLocationType = DSkin.DirectUI.IconLocationType.Auto;
            this.SmListBox_btn_More.IconPadding = 5;
            this.SmListBox_btn_More.IconTopPadding = 5;
            this.SmListBox_btn_More.IconToTextPadding = 0;
            this.SmListBox_btn_More.IsAutoCreatButtonBorderPenNor = false;
            this.SmListBox_btn_More.IsDisable = false;
            this.SmListBox_btn_More.IsDrawText = false;
            this.SmListBox_btn_More.IsIconLeftToRight = false;
            this.SmListBox_btn_More.IsShowText = true;
            this.SmListBox_btn_More.Location = new System.Drawing.Point(0, 0);
            this.SmListBox_btn_More.Name = "SmListBox_btn_More";
            this.SmListBox_btn_More.PressColor = System.Drawing.Color.Transparent;
            this.SmListBox_btn_More.PressedIcon = global::EVLAVAN.HR.Controls.Properties.Resources.pic_spread_hov;
            this.SmListBox_btn_More.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.SmListBox_btn_More.Radius = 0;
            this.SmListBox_btn_More.ShowBorder = false;
            this.SmListBox_btn_More.ShowButtonBorder = false;
            this.SmListBox_btn_More.Size = new System.Drawing.Size(42, 18);
            this.SmListBox_btn_More.Text = "展开  ";
            this.SmListBox_btn_More.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SmListBox_btn_More.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.SmListBox_btn_More_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
