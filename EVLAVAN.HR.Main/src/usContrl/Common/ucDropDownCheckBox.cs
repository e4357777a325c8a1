/*
 * Implements a context-menu drop-down whose single item hosts a multi-select list with an optional
 * search box. Callers set the options, such as default item, default text, auto height, search and
 * auto close, and then call BindDropDownItem. That call rebuilds the menu contents from a list of
 * BindCBModel, so an option changed after binding takes effect only on the next bind. Selection
 * and search events from the inner list are relayed through this menu's own events, and the last
 * selected object is cached in SelectObj. The index and object selection setters do nothing before
 * the first bind.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Collections.Generic;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 下拉CheckBox
    /// </summary>
    public partial class ucDropDownCheckBox : DSkin.Controls.DSkinContextMenuStrip
    {
        /// <summary>
        /// 选择数据
        /// </summary>
        private object _selectObj =null;
        /// <summary>
        /// 选择数据
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object SelectObj
        {
            // Callers can only read this value. ContrlDropDownListSelectChange sets it, and only
            // when the change is a selection, so a deselection leaves the previously selected
            // object in place.
            get { return _selectObj; }
        }

        /// <summary>
        /// When true, both inner-list handlers close this menu with reason ItemClicked after
        /// relaying their event. A multi-select list then allows one change per opening.
        /// </summary>
        private bool isAutoClose = true;
        [System.ComponentModel.Browsable(false)]
        public bool IsAutoClose
        {
            get { return isAutoClose; }
            set { isAutoClose = value; }
        }

        /// <summary>
        /// This option and the three below are copied into the inner list only inside
        /// BindDropDownItem. When true, it also adds 32 pixels to the inner list's height.
        /// </summary>
        private bool _isInsertDefaultItem = false;
        /// <summary>
        /// 是否插入默认项
        /// </summary>
        public virtual bool IsInsertDefaultItem
        {
            get { return _isInsertDefaultItem; }
            set { _isInsertDefaultItem = value; }
        }
        private string _defaultText = string.Empty;
        /// <summary>
        /// 下拉默认名称（为空则代表使用控件内部语言包）
        /// </summary>
        public virtual string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }
        private bool _isAutoHeight = true;
        /// <summary>
        /// 是否自动高度
        /// </summary>
        public virtual bool IsAutoHeight
        {
            get { return _isAutoHeight; }
            set { _isAutoHeight = value; }
        }


        private bool _showSearch = true;
        /// <summary>
        /// 显示搜索框
        /// </summary>
        public bool ShowSearch
        {
            get { return _showSearch; }
            set { _showSearch = value; }
        }

        private EventHandler<DropDownListSelectChangeEventArgs> _SelectChange;
        /// <summary>
        /// 列表选择项改变事件
        /// </summary>
        [Category("自定义")]
        [Description("下拉列表选择项发生改变时")]
        [Browsable(true)]
        public virtual event EventHandler<DropDownListSelectChangeEventArgs> SelectChange
        {
            // Lock-free subscribe: it reads the current delegate, combines the new handler into it
            // and swaps the result in with CompareExchange. It retries if another thread replaced
            // the field in between, so no concurrent subscription is lost.
            add
            {
                EventHandler<DropDownListSelectChangeEventArgs> handler;
                EventHandler<DropDownListSelectChangeEventArgs> handler2;

                do
                {
                    handler = _SelectChange;
                    handler2 = (EventHandler<DropDownListSelectChangeEventArgs>)System.Delegate.Combine(handler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler<DropDownListSelectChangeEventArgs>>(ref _SelectChange, handler2, handler) != handler);
            }
            // Same compare-and-swap loop as add. Removing a handler that was never added leaves
            // the invocation list unchanged.
            remove
            {
                EventHandler<DropDownListSelectChangeEventArgs> handler;
                EventHandler<DropDownListSelectChangeEventArgs> handler2;

                do
                {
                    handler = _SelectChange;
                    handler2 = (EventHandler<DropDownListSelectChangeEventArgs>)Delegate.Remove(handler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler<DropDownListSelectChangeEventArgs>>(ref _SelectChange, handler2, handler) != handler);
            }
        }

        /// <summary>
        /// Raises SelectChange with this menu as sender, and does nothing when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnSelectChange(DropDownListSelectChangeEventArgs e)
        {
            if (_SelectChange != null)
            {
                _SelectChange(this, e);
            }
        }
        /// <summary>
        /// 选择项后事件
        /// </summary>
        public virtual event EventHandler<DropDownListSelectAfterEventArgs> DropDownListSelectAfter;
        /// <summary>
        /// Backing field for SearchTextChanged, which is raised only from the search handler wired
        /// up in BindDropDownItem. Its add and remove use the same retry loop as SelectChange.
        /// </summary>
        private EventHandler<SearchTextChangedEventArgs> _searchTextChanged;
        /// <summary>
        /// 输入后触发事件
        /// </summary>
        [Category("自定义")]
        [Description("下拉框的搜索文本发生改变时")]
        [Browsable(true)]
        public virtual event EventHandler<SearchTextChangedEventArgs> SearchTextChanged
        {
            add
            {
                EventHandler<SearchTextChangedEventArgs> handler;
                EventHandler<SearchTextChangedEventArgs> handler2;

                do
                {
                    handler = _searchTextChanged;
                    handler2 = (EventHandler<SearchTextChangedEventArgs>)System.Delegate.Combine(handler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler<SearchTextChangedEventArgs>>(ref _searchTextChanged, handler2, handler) != handler);
            }
            remove
            {
                EventHandler<SearchTextChangedEventArgs> handler;
                EventHandler<SearchTextChangedEventArgs> handler2;

                do
                {
                    handler = _searchTextChanged;
                    handler2 = (EventHandler<SearchTextChangedEventArgs>)Delegate.Remove(handler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler<SearchTextChangedEventArgs>>(ref _searchTextChanged, handler2, handler) != handler);
            }
        }

        #region 变量
        /// <summary>
        /// 是否已收索
        /// </summary>
        public bool IsLoad = false;
        /// <summary>
        /// Starts as null. Each bind replaces it with a new instance, and Dispose disposes it and
        /// sets it back to null, after which the guarded setters do nothing.
        /// </summary>
        internal SmDuiMultiDropDownListInner smDuiDropDownListInner;
        /// <summary>
        /// Holds the reference to the list passed to the last bind.
        /// </summary>
        private List<BindCBModel> dataSource = null;
        #endregion
        
        /// <summary>
        /// Delegate type used to re-invoke BindDropDownItem on the thread that owns this menu.
        /// </summary>
        private delegate void DGBindDropDownItem(List<BindCBModel> list);
        /// <summary>
        /// 绑定列表字段
        /// </summary>
        /// <param name="list"></param>
        public void BindDropDownItem(List<BindCBModel> list)
        {
            try
            {
                // On a foreign thread the method calls itself through Invoke, which blocks until
                // the else branch has run on the owning thread.
                if (this.InvokeRequired)
                {
                    DGBindDropDownItem method = new DGBindDropDownItem(BindDropDownItem);
                    this.Invoke(method, list);
                }
                else
                {
                    dataSource = list;
                    IsLoad = true; 
                    // Removing the old items means the menu only ever holds the one hosted list
                    // built below.
                    this.Items.Clear();
                    //下面这一句避免项前面出现空白 
                    this.ShowImageMargin = false;
                    //这里设置DropDownMenu的大小为自适应 
                    this.AutoSize = true;
                  
                    // The fixed width of 150 drives every size below: the host matches it, and the
                    // menu is 3 pixels narrower.
                    smDuiDropDownListInner = new SmDuiMultiDropDownListInner();
                    smDuiDropDownListInner.Width = 150;
                    smDuiDropDownListInner.IsInsertDefaultItem = _isInsertDefaultItem;
                    smDuiDropDownListInner.DropDownListSelectChange += new EventHandler<DropDownListSelectChangeEventArgs>(ContrlDropDownListSelectChange);
                    smDuiDropDownListInner.DropDownListSelectAfter += new EventHandler<DropDownListSelectAfterEventArgs>(ContrlDropDownListSelectAfter);
                    smDuiDropDownListInner.DefaultText = _defaultText;
                    smDuiDropDownListInner.IsAutoHeight = _isAutoHeight;
                    // Items are displayed through their "Text" member.
                    smDuiDropDownListInner.DataMember = "Text";
                    smDuiDropDownListInner.DuiBackgroundRender.BorderWidth = 0;
                    smDuiDropDownListInner.DataBind(list);
                    smDuiDropDownListInner.DataSource = list;

                    if (_isInsertDefaultItem)
                    {
                        // Example: a list height of 200 becomes 232. The host is then sized from
                        // this enlarged height.
                        smDuiDropDownListInner.Height = smDuiDropDownListInner.Height + 32;
                    }
                    smDuiDropDownListInner.ShowSearch = _showSearch;

                    // The search handler first forwards the event to SearchTextChanged subscribers
                    // with this menu as sender, so they see the text before any filtering. Only
                    // when IsSearch is set does it filter the list with the trimmed text, so "
                    // abc " searches for "abc".
                    smDuiDropDownListInner.SearchTextChanged += new EventHandler<SearchTextChangedEventArgs>((o, e) =>
                    {
                        if (_searchTextChanged != null)
                        {
                            _searchTextChanged(this, e);
                        }
                        if (e.IsSearch)
                        {//搜索
                            smDuiDropDownListInner.Search(e.Text.Trim());
                        }
                    });

                    // The inner list is wrapped in a transparent, zero-margin UserControl of the
                    // same size, which becomes the single control hosted by the
                    // ToolStripControlHost.
                    System.Windows.Forms.UserControl myUserControl = new System.Windows.Forms.UserControl();
                    myUserControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    myUserControl.BackColor = System.Drawing.Color.Transparent;
                    myUserControl.Size = new Size(smDuiDropDownListInner.Width, smDuiDropDownListInner.Height);
                    myUserControl.Controls.Add(smDuiDropDownListInner);
                    System.Windows.Forms.ToolStripControlHost dropDown = new ToolStripControlHost(myUserControl);
                    // A left margin of -7 shifts the hosted control 7 pixels left within the menu.
                    dropDown.Margin = new Padding(-7, 0, 0, 0);
                    dropDown.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    this.Items.Add(dropDown);

                    // AutoSize is on while the item is added and then turned off so an explicit
                    // size can be applied. Example: a 150×232 host gives a 147×235 menu.
                    this.AutoSize = false;
                    this.RadiusStyle = DSkin.Common.RoundStyle.None;
                    this.BackRadius = 0;
                    this.Size = new Size(myUserControl.Width - 3, myUserControl.Height + 3);
                    this.Base = Color.White;
                    myUserControl.Location = new Point(1, 1);
                    this.DropDownImageSeparator = Color.FromArgb(232, 232, 232);
                }
            }
            catch (Exception ex)
            {
                // Any exception during binding is logged with its full text and not rethrown.
                // IsLoad and dataSource may already be updated at that point, and the menu may be
                // left partly built.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("绑定下拉框出错："+ ex.ToString());
            }
        }


        /// <summary>
        /// 设置选择项
        /// </summary>
        /// <param name="index"></param>
        public void SetSelectItem(int index)
        {
            // Does nothing before the first bind. The call is passed straight on to the inner
            // list.
            if (smDuiDropDownListInner != null)
                smDuiDropDownListInner.SetSelectItem(index, true);
        }
        /// <summary>
        /// 设置选择项
        /// </summary>
        /// <param name="obj"></param>
        public void SetSelectItem(object obj)
        {
            if (smDuiDropDownListInner != null)
                smDuiDropDownListInner.SetSelectItem(obj, true);
        }
        /// <summary>
        /// 根据属性名称和多个值来设置多个选中数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        public void SetSelectItemByField<T>(string field, List<object> value)
        {
            // Passes the field name, the list of values and the type argument straight on to the
            // inner list.
            smDuiDropDownListInner.SetSelectItemsByField<T>(field, value);
        }
        /// <summary>
        /// 清除选中
        /// </summary>
        public void ClearSelect()
        {
            // A null literal binds to the object overload because int cannot be null, so clearing
            // also does nothing before the first bind.
            this.SetSelectItem(null);
        }

        /// <summary>
        /// 改变下拉框选中对象
        /// </summary>
        private void ContrlDropDownListSelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // Only a selection updates the cached object, but the event is forwarded for
            // deselections too. Closing happens after subscribers have run.
            if (e.IsSelect)
            {
                _selectObj = e.SelectObj;
            }
            OnSelectChange(e);
            if (isAutoClose)
            {
                base.Close(ToolStripDropDownCloseReason.ItemClicked);
            }
        }
        /// <summary>
        /// 下拉框选中后事件
        /// </summary>
        private void ContrlDropDownListSelectAfter(object sender, DropDownListSelectAfterEventArgs e)
        {
            // The sender is passed through unchanged, so subscribers receive the inner list rather
            // than this menu, unlike SelectChange.
            if (this.DropDownListSelectAfter != null)
            {
                this.DropDownListSelectAfter(sender, e);
            }
            if (isAutoClose)
            {
                base.Close(ToolStripDropDownCloseReason.ItemClicked);
            }
        }

        #region 释放
        protected override void Dispose(bool disposing)
        {
            // The inner list is disposed only on an explicit dispose. The field is then set to
            // null so the index and object setters do nothing afterwards.
            if (disposing && smDuiDropDownListInner != null)
            {
                smDuiDropDownListInner.Dispose();
                smDuiDropDownListInner = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
