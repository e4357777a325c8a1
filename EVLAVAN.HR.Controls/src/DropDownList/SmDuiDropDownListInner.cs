/*
 * Drop-down list body with three stacked parts: an optional search box at the top, the item list
 * with a "no data" placeholder in the middle, and an optional "add" button at the bottom. DataBind
 * builds the list items from the Template type and reinserts one shared default entry at index 0.
 * Selection flows from the list's ItemSelectedChanged event and its AcceptTask tasks into the
 * base-class notifications (OnDropDownListSelectChange, Before, After). Each time the list lays
 * out its content, SetHeight resizes the control and its parent when IsAutoHeight is set. Search,
 * SetItemShow and SetAllShow change visibility only for items whose RowData is non-null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Forms;
using DSkin.Controls;
using DSkin;
using System.Diagnostics.Eventing.Reader;
using DSkin.DirectUI.Controls;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using DSkin.Skin;

namespace EVLAVAN.HR.Controls.DropDownList
{
    public partial class SmDuiDropDownListInner : SmDuiDropDownListInnerBase
    {
        /// <summary>
        /// Backing field for ShowButton. SetHeight reads the property and adds the button panel's
        /// height when it is true.
        /// </summary>
        private bool _showButton;
        /// <summary>
        /// 显示按钮
        /// </summary>
        public override bool ShowButton
        {
            get { return _showButton; }
            set
            {
                _showButton = value;
                // The bottom panel's visibility follows the flag directly. The designer starts the
                // panel hidden.
                this.pnl_add.Visible = _showButton;
            }
        }

        /// <summary>
        /// 按钮文本
        /// </summary>
        public override string ButtonText
        {
            // Passes straight through to the button, so there is no separate field for this value.
            get { return this.btn_add.Text; }
            set { this.btn_add.Text = value; }
        }

        /// <summary>
        /// Backing field for ShowSearch. SetHeight reads it to add the search panel's height.
        /// </summary>
        private bool _showSearch;

        /// <summary>
        /// 显示搜索
        /// </summary>
        public override bool ShowSearch
        {
            get { return _showSearch; }
            set
            {
                _showSearch = value;
                this.pnl_search.Visible = _showSearch;
            }
        }
        /// <summary>
        /// 搜索文本
        /// </summary>
        public override string SearchText
        {
            get { return this.txt_search.Text; }
            set
            {
                // Skips the assignment when the text is already equal. This avoids a TextChanged
                // round through txt_search_TextChanged and OnSearchTextChanged for a set that
                // changes nothing.
                if (this.txt_search.Text != value)
                {
                    this.txt_search.Text = value;
                }
            }
        }

        /// <summary>
        /// Stored here and also pushed to the list at once. DataBind takes its source from its own
        /// argument and does not read this field.
        /// </summary>
        private object _dataSource;

        public override object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                this.list_data.DataSource = _dataSource;
            }
        }

        /// <summary>
        /// The item type that DataBind assigns to list_data.Template. The constructor sets it to
        /// tempInnerList.
        /// </summary>
        private Type _template;

        public override Type Template
        {
            get
            {
                return _template;
            }
            set
            {
                _template = value;
            }
        }

        public SmDuiDropDownListInner()
        {
            // Set before InitializeComponent, so the template is already in place when the
            // designer wiring runs.
            this._template = typeof(tempInnerList);
            InitializeComponent();
            #region 添加默认选中项
            // The default entry is created once and kept in contrl. Every DataBind reinserts this
            // same instance at index 0. It starts selected and hidden. DataBind later decides its
            // visibility from IsInsertDefaultItem.
            contrl = new tempInnerList();
            contrl.Text = DefaultText;
            contrl.Name = "title";
            contrl.Visible = false;
            contrl.IsSelected = true;
            this.list_data.Items.Insert(0, contrl);
            #endregion

            #region 滚动栏样式
            // Applies a flat, rounded 8-pixel scroll bar style with no arrows. Its width matches
            // ScrollBarWidth in the designer.
            list_data.InnerScrollBar.ShowArrow = false;
            this.list_data.InnerScrollBar.BackColor = Color.FromArgb(245, 245, 245);
            this.list_data.InnerScrollBar.Fillet = true;
            list_data.InnerScrollBar.ScrollBarPadding = 0;
            this.list_data.InnerScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml("#dedede");
            this.list_data.InnerScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#cccccc");
            this.list_data.InnerScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#cccccc");
            this.list_data.InnerScrollBar.Width = 8;
            #endregion
            #region 根据内容设定高度
            // After every content layout of the list, SetHeight recomputes the height and whether
            // the placeholder or the list is shown.
            this.list_data.LayoutContented += (obj, ee) =>
            {
                SetHeight();

            };
            #endregion
        }

        /// <summary>
        /// 滚动条设置值(0-1)
        /// </summary>
        public void SetScrollBarValue(double value)
        {
            // Passed to the list unchanged. No clamping happens here.
            this.list_data.Value = value;
        }

        private void SmDuiDropDownListInner_Load(object sender, EventArgs e)
        {
            // Registered on Load, so any AcceptTask raised before Load is not translated into this
            // control's events.
            this.list_data.AcceptTask += (obj, ee) =>
            {
                if (ee.TaskName == "OnStartSelectItem")
                {
                    // Gives handlers the item data before the selection happens. Whatever
                    // IsContinue holds after the handlers run is returned to the list through
                    // ee.Result.
                    DropDownListSelectBeforeEventArgs e1 =
                        new DropDownListSelectBeforeEventArgs(ee.Data);
                    OnDropDownListSelectBefore(e1);
                    ee.Result = e1.IsContinue;
                }
                else if (ee.TaskName == "OnEndSelectItem")
                {
                    // Wraps the single item's data in a list, the same shape that SetSelectItem
                    // passes to DropDownListSelectAfterEventArgs.
                    List<Object> list = new List<Object>();
                    list.Add(ee.Data);
                    DropDownListSelectAfterEventArgs e1 = new DropDownListSelectAfterEventArgs(list, ee.Source);
                    OnDropDownListSelectAfter(e1);
                }
                else if (ee.TaskName == "ITEM_CLICK")
                {/*单击事件*/
                    // A click task goes through the same path as a selection change, with the
                    // task's Source as the control.
                    DuiControlEventArgs e1 = new DuiControlEventArgs(ee.Source);
                    list_data_ItemSelectedChanged(obj, e1);
                }
            };
        }

        public override void DataBind(object dataSource)
        {
            // Template and DataMember are set before the source so that DataBind builds the items
            // with them.
            this.list_data.Template = this._template;
            this.list_data.DataMember = this.DataMember;
            this.list_data.DataSource = dataSource;
            this.list_data.DataBind();
            // Items are counted before the default entry is reinserted. A source with no rows
            // therefore shows the placeholder even though index 0 is filled afterwards.
            if (this.list_data.Items.Count == 0)
            {
                this.list_data.Visible = false;
                this.base_empty.Visible = true;
                this.IsShowEmptyData = true;
            }
            else
            {
                this.list_data.Visible = true;
                this.base_empty.Visible = false;
                this.IsShowEmptyData = false;
            }

            // Reinserts the same shared instance. Its text is refreshed from DefaultText and its
            // visibility from IsInsertDefaultItem.
            this.list_data.Items.Insert(0, contrl); ;
            this.contrl.Text = DefaultText;
            this.contrl.Visible = this.IsInsertDefaultItem;
        }

        /// <summary>
        /// 调整居中
        /// </summary>
        private void SetEmptyLocation()
        {
            // Centres the picture and label as one block. With the designer sizes 148x118, 80x80
            // and 63x18: the top is (118-80-18)/2=10, the picture sits at (34,10) and the label at
            // (42,90).
            int height = (this.dui_empty.Height - pic_empty.Height - lb_empty.Height) / 2;
            this.pic_empty.Location = new Point((this.dui_empty.Width - pic_empty.Width) / 2, height);
            this.lb_empty.Location = new Point((this.dui_empty.Width - lb_empty.Width) / 2, height + pic_empty.Height);
        }

        /// <summary>
        /// 大小改变时，进行设定中间
        /// </summary>
        private void base_empty_SizeChanged(object sender, EventArgs e)
        {
            // Re-centres the placeholder every time its host changes size.
            this.SetEmptyLocation();
        }

        private void list_data_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            // Acts only for a control that is now selected, and only if it is the list's current
            // selection or nothing is selected. Deselection notifications and stale items are
            // ignored.
            if (e.Control != null && e.Control.IsSelected)
            {
                if (e.Control == this.list_data.SelectedItem || this.list_data.SelectedItem == null)
                {
                    tempInnerListBase inner = e.Control as tempInnerListBase;
                    if (inner != null)
                    {
                        string itemText = inner.Text;
                        object rowData = null;
                        // The text comes from the DataMember field only when DataMember is set,
                        // the item has a row and that field is non-null. Only in that case is
                        // rowData filled. Otherwise the event carries the item's Text and a null
                        // row.
                        if (this.DataMember != null && this.DataMember != string.Empty
                            && inner.RowData != null && inner.Eval(this.DataMember) != null
                            )
                        {
                            itemText = inner.Eval(this.DataMember).ToString();
                            rowData = inner.RowData;
                        }
                        DropDownListSelectChangeEventArgs e1 = new DropDownListSelectChangeEventArgs(rowData,
                            itemText
                            , inner.IsSelected,
                            e.Control
                        );
                        OnDropDownListSelectChange(e1);
                    }
                }

            }
        }

        private void list_data_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the list's click arguments unchanged.
            OnDropDownListItemClick(e);
        }

        /// <summary>
        /// 设定选项
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="isTriggerEvent">是否触发事件</param>
        public override void SetSelectItem(int index, bool isTriggerEvent = true)
        {
            #region 进行选中赋值操作
            // Selects only when the index is below the item count. If it is not, the selection
            // stays as it was, but the after-event below is still raised when requested.
            if (this.list_data.Items.Count > 0 && this.list_data.Items.Count > index)
            {
                // Setting the same item again would not change the selection, so the handler is
                // called directly to re-raise the change notification.
                if (this.list_data.SelectedItem == this.list_data.Items[index])
                {
                    DuiControlEventArgs ev = new DuiControlEventArgs(this.list_data.SelectedItem);
                    list_data_ItemSelectedChanged(this.list_data, ev);
                }
                else
                {
                    this.list_data.SelectedItem = this.list_data.Items[index];
                }
            }

            #endregion
            #region 事件触发
            if (isTriggerEvent)
            {
                // Starts with a null data list for the case where nothing is selected. Otherwise
                // it carries the selected item's RowData as a one-element list.
                var s = new DropDownListSelectAfterEventArgs(null, this.list_data.SelectedItem);

                if (this.list_data.SelectedItem != null)
                {
                    tempInnerListBase item = this.list_data.SelectedItem as tempInnerListBase;
                    Object obj = item.RowData;
                    List<Object> list = new List<Object>();
                    list.Add(obj);
                    s = new DropDownListSelectAfterEventArgs(list, this.list_data.SelectedItem);
                }
                OnDropDownListSelectAfter(s);
                #endregion
            }
        }
        /// <summary>
        /// 设定选项
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <param name="isTriggerEvent">是否触发事件</param>
        public override void SetSelectItem(object obj, bool isTriggerEvent = true)
        {
            // Every exception in the body is caught and discarded. A failure, such as an empty
            // Items list when obj is null, ends the call without raising the after-event.
            try
            {
                #region 进行选中赋值操作
                if (obj == null)
                {
                    // A null object selects index 0. After DataBind, that is the default entry.
                    this.list_data.SelectedItem = this.list_data.Items[0];
                }
                else
                {
                    // Matches by reference, because == on object compares references. A boxed
                    // value or an equal copy of a row will not be found. When nothing matches, the
                    // selection stays as it was.
                    var item = this.list_data.Items.Find(k => ((DSkinListItemTemplate)k).RowData == obj);
                    if (item != null)
                    {
                        if (this.list_data.SelectedItem == item)
                        {
                            DuiControlEventArgs ev = new DuiControlEventArgs(this.list_data.SelectedItem);
                            list_data_ItemSelectedChanged(this.list_data, ev);
                        }
                        else
                        {
                            this.list_data.SelectedItem = item;
                            var p = this.list_data.SelectedItem.Location;

                            // Scrolls only when the item's top is at or below the list's visible
                            // height. Example: item Y=300, height 30, list height 118, content 600
                            // gives (330-118)/(600-118)=212/482≈0.44.
                            if (p.Y >= this.list_data.Height && this.list_data.Height > 0)
                            {
                                this.list_data.Value = ((this.list_data.SelectedItem.Location.Y + this.list_data.SelectedItem.Height) - this.list_data.Height) * 1.0
                                    / (this.list_data.ContentLength - this.list_data.Height);
                            }
                        }
                    }
                }
                #endregion
                #region 事件触发
                if (isTriggerEvent)
                {
                    var s = new DropDownListSelectAfterEventArgs(null, this.list_data.SelectedItem);

                    if (this.list_data.SelectedItem != null)
                    {
                        tempInnerListBase item = this.list_data.SelectedItem as tempInnerListBase;
                        Object obj2 = item.RowData;
                        List<Object> list = new List<Object>();
                        list.Add(obj2);
                        s = new DropDownListSelectAfterEventArgs(list, this.list_data.SelectedItem);
                    }
                    OnDropDownListSelectAfter(s);
                }
                #endregion
            }
            catch
            {

            }
        }
        /// <summary>
        /// 重新加载
        /// </summary>
        public override void ReloadItem()
        {
            // Calls TriggerLoad on every item. It does nothing when the list is null or empty.
            if (this.list_data != null && this.list_data.Items.Count > 0)
            {
                this.list_data.Items.ForEach(k => k.TriggerLoad());
            }
        }


        private void btn_add_Click(object sender, EventArgs e)
        {
            // Forwards the button click to the base-class notification.
            OnClickButton(e);
        }

        /// <summary>
        /// The shared default entry. DataBind reinserts it, SetHeight ignores it when deciding
        /// emptiness, and Dispose releases it.
        /// </summary>
        tempInnerList contrl = null;
        /// <summary>
        /// 根据条件调整高度
        /// </summary>
        protected void SetHeight()
        {
            // With no visible item, the height is a fixed 118, the designer height of the list
            // area. Otherwise it is the list's content height. The visible panels and 3 pixels are
            // then added. Example: content 200 with the button shown and search hidden gives
            // 200+46+3=249.
            if (IsAutoHeight == true)
            {
                int height = 0;
                if (!this.list_data.Items.Exists(k => k.Visible == true))
                {
                    height += 118;
                }
                else
                {
                    height += this.list_data.ContentSize.Height;
                }
                if (this.ShowButton) height += this.pnl_add.Height;
                if (this.ShowSearch) height += this.pnl_search.Height;
                this.Height = height + 3;
                if (this.Parent != null)
                {
                    // The parent is given the same height so that it grows and shrinks with this
                    // control.
                    this.Parent.Height = this.Height;
                }
            }
            // Emptiness here counts any item other than the default entry, visible or not. Search,
            // by contrast, decides from visibility.
            if (!this.list_data.Items.Exists(k => k != contrl))
            {
                this.list_data.Visible = false;
                this.base_empty.Visible = true;
                this.IsShowEmptyData = true;
            }
            else
            {
                this.list_data.Visible = true;
                this.base_empty.Visible = false;
                this.IsShowEmptyData = false;
            }
        }



        /// <summary>
        /// 执行搜索
        /// </summary>
        /// <param name="txt">搜索文本</param>
        public override void Search(string txt)
        {
            // Blank or whitespace text shows again every item that has row data. Items without
            // RowData, such as the default entry, keep their current visibility.
            if (txt.Trim() == string.Empty)
            {

                this.list_data.Items.ForEach(k =>
                {
                    var row = ((DSkinListItemTemplate)k).RowData;
                    if (row != null)
                    {
                        k.Visible = true;
                    }
                });
            }
            else
            {
                this.list_data.Items.ForEach(k =>
                {
                    var row = ((DSkinListItemTemplate)k).RowData;
                    if (row != null)
                    {
                        // Reads the DataMember field through Eval (a property, or the column of a
                        // bound table row) and compares its text. A missing value does not match.
                        // Matching is a case-sensitive substring test against the trimmed text.
                        object val = ((DSkinListItemTemplate)k).Eval(this.DataMember);
                        if (val != null && val.ToString().Contains(txt.Trim()))
                        {
                            k.Visible = true;
                        }
                        else
                        {
                            k.Visible = false;
                        }
                    }
                });
            }
            // Re-lays out the list so hidden items leave no gaps. The placeholder then appears
            // when no item is visible, the default entry included.
            this.list_data.LayoutContent();
            if (!this.list_data.Items.Exists(k => k.Visible == true))
            {
                this.list_data.Visible = false;
                this.base_empty.Visible = true;
                this.IsShowEmptyData = true;
            }
            else
            {
                this.list_data.Visible = true;
                this.base_empty.Visible = false;
                this.IsShowEmptyData = false;
            }
        }


        /// <summary>
        /// 内部搜索文本变动
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Only raises SearchTextChanged with the current text. Filtering is not done here.
            SearchTextChangedEventArgs ee = new SearchTextChangedEventArgs(this.txt_search.Text);
            OnSearchTextChanged(ee);
        }



        /// <summary>
        /// 只显示列表中指定项
        /// </summary>
        public override void SetItemShow<T>(List<T> list)
        {
            // Shows an item when any element of list Equals its row and hides it otherwise. Unlike
            // Search, it does not re-lay out the list or update the placeholder.
            this.list_data.Items.ForEach(k =>
            {
                var row = ((DSkinListItemTemplate)k).RowData;
                if (row != null)
                {
                    if (list.Exists(j => j.Equals(row)))
                    {
                        k.Visible = true;
                    }
                    else
                    {
                        k.Visible = false;
                    }
                }

            });
        }

        /// <summary>
        /// 全部都显示
        /// </summary>
        public override void SetAllShow()
        {
            // Makes every item with row data visible. No relayout or placeholder update is done
            // here.
            this.list_data.Items.ForEach(k =>
            {
                var row = ((DSkinListItemTemplate)k).RowData;
                if (row != null)
                {
                    k.Visible = true;
                }
            });
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The default entry is owned by this panel and kept across rebinds, so it is disposed
            // here when disposing (not from the finalizer).
            if (disposing && contrl != null) //释放控件
            {
                this.contrl.Dispose();
                this.contrl = null;
            }
            base.Dispose(disposing);
        }
    }
}
