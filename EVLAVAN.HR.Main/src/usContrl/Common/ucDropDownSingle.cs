/*
 * Hosts a single-select list (SmDuiDropDownListInner) inside a skinned context menu, so the menu
 * pops up a bindable, searchable list instead of ordinary menu items. BindDropDownItem must run
 * first: it stores the list, builds a new inner list, copies this menu's settings into it, wraps
 * it in a UserControl inside a ToolStripControlHost and sizes the menu around it. Selection and
 * search events from the inner list come back through this class, which re-raises them with itself
 * as sender. A selection can also close the menu. The SetSelectItem methods forward to the inner
 * list and do nothing until a bind has happened.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Common
{

    public class ucDropDownSingle : DSkinContextMenuStrip
    {
        /// <summary>
        /// Last object reported as selected by the inner list; it stays null until the first
        /// selection and is left unchanged by change events whose IsSelect is false.
        /// </summary>
        private object _selectObj = null;

        /// <summary>
        /// When true, each change event from the inner list closes the menu with reason
        /// ItemClicked, after SelectChange has been raised.
        /// </summary>
        private bool isAutoClose = true;

        /// <summary>
        /// These four settings are copied into the inner list only while BindDropDownItem runs, so
        /// changing them later has no effect until the next bind.
        /// </summary>
        private bool _isInsertDefaultItem = false;

        private string _defaultText = string.Empty;

        private bool _isAutoHeight = true;

        private bool _showSearch = true;

        [Browsable(false)]
        public object SelectObj
        {
            get
            {
                return this._selectObj;
            }
        }

        [Browsable(false)]
        public bool IsAutoClose
        {
            get
            {
                return this.isAutoClose;
            }
            set
            {
                this.isAutoClose = value;
            }
        }

        public virtual bool IsInsertDefaultItem
        {
            get
            {
                return this._isInsertDefaultItem;
            }
            set
            {
                this._isInsertDefaultItem = value;
            }
        }

        public virtual string DefaultText
        {
            get
            {
                return this._defaultText;
            }
            set
            {
                this._defaultText = value;
            }
        }

        public virtual bool IsAutoHeight
        {
            get
            {
                return this._isAutoHeight;
            }
            set
            {
                this._isAutoHeight = value;
            }
        }

        public bool ShowSearch
        {
            get
            {
                return this._showSearch;
            }
            set
            {
                this._showSearch = value;
            }
        }

        [Description("下拉列表选择项发生改变时")]
        [Browsable(true)]
        [Category("自定义")]
        public virtual event EventHandler<DropDownListSelectChangeEventArgs> SelectChange;

        protected virtual void OnSelectChange(DropDownListSelectChangeEventArgs e)
        {
            if (SelectChange != null)
            {
                SelectChange.Invoke(this, e);
            }
        }

        [Browsable(true)]
        [Description("下拉框的搜索文本发生改变时")]
        [Category("自定义")]
        public virtual event EventHandler<SearchTextChangedEventArgs> SearchTextChanged;

        public ucDropDownSingle()
        {
            IsLoad = false;
            dataSource = null;
        }

        /// <summary>
        /// Set to true by a completed bind and never reset here, so callers can tell whether the
        /// list has been built.
        /// </summary>
        public bool IsLoad;

        internal SmDuiDropDownListInner smDuiDropDownListInner;

        /// <summary>
        /// Kept from the last bind so SetSelectItemByField can search the same items.
        /// </summary>
        private List<BindCBModel> dataSource;

        private delegate void DGBindDropDownItem(List<BindCBModel> list);
        /// <summary>
        /// Callable from any thread: off the UI thread it re-enters itself through Invoke, which
        /// blocks until the bind finishes. Each call clears the items and builds a fresh inner
        /// list, so binding again replaces the menu contents. Any exception is logged and
        /// swallowed.
        /// </summary>
        public void BindDropDownItem(List<BindCBModel> list)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGBindDropDownItem i = new DGBindDropDownItem(BindDropDownItem);
                    this.Invoke(i, new object[] { list });
                }
                else
                {
                    this.dataSource = list;
                    IsLoad = true;
                    this.Items.Clear();
                    this.ShowImageMargin = false;
                    // AutoSize is on while the host is added and turned off before the explicit
                    // Size is set, so automatic sizing does not replace the computed size.
                    this.AutoSize = true;
                    this.smDuiDropDownListInner = new SmDuiDropDownListInner() { Width = 150 };
                    this.smDuiDropDownListInner.IsInsertDefaultItem = this._isInsertDefaultItem;
                    this.smDuiDropDownListInner.DropDownListSelectChange += new EventHandler<DropDownListSelectChangeEventArgs>(ContrlDropDownListSelectChange);
                    this.smDuiDropDownListInner.DefaultText = this._defaultText;
                    this.smDuiDropDownListInner.IsAutoHeight = this._isAutoHeight;
                    this.smDuiDropDownListInner.DataMember = "Name";
                    this.smDuiDropDownListInner.DuiBackgroundRender.BorderWidth = 0;
                    this.smDuiDropDownListInner.DataBind(list);
                    this.smDuiDropDownListInner.DataSource = list;
                    // The extra 32 pixels make room for the default item. They are added before
                    // the wrapper copies the inner size, so the wrapper includes them.
                    if (this._isInsertDefaultItem)
                    {
                        this.smDuiDropDownListInner.Height += 32;
                    }
                    this.smDuiDropDownListInner.ShowSearch = this._showSearch;
                    // Re-raises the inner search event with this menu as sender, then filters the
                    // list only when the args ask for a search, using the trimmed text.
                    this.smDuiDropDownListInner.SearchTextChanged += (o, e) =>
                    {
                        if (this.SearchTextChanged != null)
                        {
                            this.SearchTextChanged.Invoke(this, e);
                        }

                        if (e.IsSearch)
                        {
                            this.smDuiDropDownListInner.Search(e.Text.Trim());
                        }
                    };
                    UserControl uc = new UserControl();
                    uc.Margin = new Padding(0, 0, 0, 0);
                    uc.BackColor = System.Drawing.Color.White;
                    uc.Size = this.smDuiDropDownListInner.Size;
                    uc.Controls.Add(this.smDuiDropDownListInner);
                    ToolStripControlHost host = new ToolStripControlHost(uc);
                    // The negative left margin pulls the host into the menu's left padding. With
                    // the 150-pixel inner width the menu is 147 wide and 3 taller than the
                    // wrapper, for example 203 for a 200-high list.
                    host.Margin = new Padding(-7, 0, 0, 0);
                    this.Items.Add(host);
                    this.AutoSize = false;
                    this.Size = new System.Drawing.Size(uc.Width - 3, uc.Height + 3);
                    this.BackRadius = 0;
                    this.Base = System.Drawing.Color.White;
                    uc.Location = new System.Drawing.Point(1, 1);
                    this.DropDownImageSeparator = System.Drawing.Color.FromArgb(232, 232, 232);
                }

            }
            catch (Exception ex)
            {
                //记录本地日志信息
                WebApi.Log("操作数据异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Does nothing before the first bind, because the inner list exists only after
        /// BindDropDownItem.
        /// </summary>
        public void SetSelectItem(int index)
        {
            if (this.smDuiDropDownListInner != null)
                this.smDuiDropDownListInner.SetSelectItem(index, true);
        }

        public void SetSelectItem(object obj)
        {
            if (this.smDuiDropDownListInner != null)
                this.smDuiDropDownListInner.SetSelectItem(obj, true);
        }

        /// <summary>
        /// Selects the first bound item whose property named field equals value; if nothing
        /// matches, the selection stays as it is. T must be BindCBModel, the element type of the
        /// stored list, for the cast to give that list. The dynamic comparison resolves == from the
        /// runtime types, so an int property of 3 matches a boxed 3, and strings compare by
        /// content.
        /// </summary>
        public void SetSelectItemByField<T>(string field, object value)
        {
            if (this.smDuiDropDownListInner != null)
            {
                List<T> dataSourceList = this.dataSource as List<T>;
                T t = dataSourceList.Find(k => (dynamic)k.GetType().GetProperty(field).GetValue(k, null) == (dynamic)value);
                if (t != null)
                    this.smDuiDropDownListInner.SetSelectItem(t, true);
            }
        }

        /// <summary>
        /// Handles every change from the inner list: it records the object only for real
        /// selections, raises SelectChange in every case, then closes the menu if IsAutoClose is
        /// set.
        /// </summary>
        private void ContrlDropDownListSelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            if (e.IsSelect)
            {
                this._selectObj = e.SelectObj;
            }

            this.OnSelectChange(e);

            if (this.isAutoClose)
            {
                this.Close(ToolStripDropDownCloseReason.ItemClicked);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucDropDownSingle
            // 
            this.BackRadius = 0;
            this.ImageScalingSize = new System.Drawing.Size(0, 0);
            this.ItemAnamorphosis = false;
            this.ItemBorderShow = false;
            this.ItemRadius = 0;
            this.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ShowImageMargin = false;
            this.Size = new System.Drawing.Size(36, 4);
            this.TitleRadius = 0;
            this.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The inner list is disposed with the control, not on the finalizer path (disposing false).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.smDuiDropDownListInner != null)
            {
                this.smDuiDropDownListInner.Dispose();
                this.smDuiDropDownListInner = null;
            }
            base.Dispose(disposing);
        }
    }
}
