/*
 * Provides the shared surface for a drop-down's inner list: selection, item-click, button and
 * search-text events with protected raisers, a set of virtual data and display settings held in
 * plain fields, and virtual operations whose bodies are empty here. Only the loading overlay has
 * real behavior. The constructor builds a zero-sized panel holding a picture box and sends it
 * behind other children. SetLoading later stretches that panel over the whole control and centers
 * the image, or hides it again. Nothing in this class raises the events or reads the settings, so
 * subclasses that override the virtual members supply that behavior.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls.Properties;

namespace EVLAVAN.HR.Controls.DropDownList
{
    public class SmDuiDropDownListInnerBase : DSkinUserControl
    {
        private DuiPictureBox pic_loading;
        private DSkinPanel pnl_loading;

        #region events
        /// <summary>
        /// Each event below is paired with a protected virtual raiser that does nothing when no
        /// handler is attached; an override of a raiser that skips the base call stops the event
        /// from reaching handlers.
        /// </summary>
        public virtual event EventHandler<DropDownListSelectChangeEventArgs> DropDownListSelectChange;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void OnDropDownListSelectChange(DropDownListSelectChangeEventArgs e)
        {
            if (DropDownListSelectChange != null)
            {
                DropDownListSelectChange(this, e);
            }
        }

        /// <summary>
        /// This class never calls OnDropDownListSelectBefore, so when it fires relative to the
        /// change and after events depends entirely on the subclass.
        /// </summary>
        public virtual event EventHandler<DropDownListSelectBeforeEventArgs> DropDownListSelectBefore;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void OnDropDownListSelectBefore(DropDownListSelectBeforeEventArgs e)
        {
            if (DropDownListSelectBefore != null)
            {
                DropDownListSelectBefore(this, e);
            }
        }

        public virtual event EventHandler<DropDownListSelectAfterEventArgs> DropDownListSelectAfter;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void OnDropDownListSelectAfter(DropDownListSelectAfterEventArgs e)
        {
            if (DropDownListSelectAfter != null)
            {
                DropDownListSelectAfter(this, e);
            }
        }

        public virtual event EventHandler<ItemClickEventArgs> DropDownListItemClick;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void OnDropDownListItemClick(ItemClickEventArgs e)
        {
            if (DropDownListItemClick != null)
            {
                DropDownListItemClick(this, e);
            }
        }

        public virtual event EventHandler ClickButton;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void OnClickButton(EventArgs e)
        {
            if (ClickButton != null)
            {
                ClickButton(this, e);
            }
        }

        public virtual event EventHandler<SearchTextChangedEventArgs> SearchTextChanged;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void OnSearchTextChanged(SearchTextChangedEventArgs e)
        {
            if (SearchTextChanged != null)
            {
                SearchTextChanged(this, e);
            }
        }
        #endregion

        #region attribute
        /// <summary>
        /// The properties in this region only store and return values, so none of them changes what
        /// is shown unless a subclass reads it.
        /// </summary>
        private object _dataSource = null;
        public virtual object DataSource
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _dataSource; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _dataSource = value; }
        }

        private String _dataMember;
        public virtual String DataMember
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _dataMember; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _dataMember = value; }
        }

        private bool _isAutoHeight = true;
        public virtual bool IsAutoHeight
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _isAutoHeight; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _isAutoHeight = value; }
        }

        /// <summary>
        /// Holds a Type rather than an instance and defaults to tempInnerListBase; nothing here
        /// creates objects from it, and Browsable(false) hides it from the property grid.
        /// </summary>
        private Type _template = typeof(tempInnerListBase);
        [Browsable(false)]
        public virtual Type Template
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _template; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _template = value; }
        }

        private String _defaultText = string.Empty;
        public virtual String DefaultText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _defaultText; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _defaultText = value; }
        }

        private bool _isInsertDefaultItem;
        public virtual bool IsInsertDefaultItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _isInsertDefaultItem; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _isInsertDefaultItem = value; }
        }

        private bool _showButton;
        public virtual bool ShowButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _showButton; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _showButton = value; }
        }

        private string _buttonText = string.Empty;
        public virtual string ButtonText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _buttonText; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _buttonText = value; }
        }

        private bool _showSearch;
        public virtual bool ShowSearch
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _showSearch; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _showSearch = value; }
        }

        private string _searchText = string.Empty;
        public virtual string SearchText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _searchText; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _searchText = value; }
        }

        private bool _isShowEmptyData = true;
        public virtual bool IsShowEmptyData
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _isShowEmptyData; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _isShowEmptyData = value; }
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        public SmDuiDropDownListInnerBase()
        {
            InitializeComponent();
            // InitializeComponent has just added the loading panel to Controls; sending it to the
            // back keeps it from covering other children until SetLoading brings it forward.
            pnl_loading.SendToBack();
        }

        #region public In
        /// <summary>
        /// This method and the other virtual operations in this region have empty bodies, so
        /// calling them on a plain instance has no effect and a subclass must override each one it
        /// relies on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void DataBind(object dataSource)
        {
        }

        /// <summary>
        /// isTriggerEvent is only a parameter here, and whether selection events fire depends on
        /// the override.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void SetSelectItem(int index, bool isTriggerEvent = true)
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void SetSelectItem(object obj, bool isTriggerEvent = true)
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void Search(string txt)
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void ReloadItem()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void SetItemShow<T>(List<T> list)
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void SetAllShow()
        {
        }

        /// <summary>
        /// The overlay is placed over the control when loading starts and hidden when it ends,
        /// without touching the rest of the control's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void SetLoading(bool isloading)
        {
            if (isloading)
            {
                pnl_loading.Location = new Point(0, 0);
                // The size is copied from the control once, so a resize while loading is shown
                // leaves the overlay at its old size until SetLoading(true) is called again.
                pnl_loading.Size = new Size(Width, Height);
                pnl_loading.Visible = true;
                pnl_loading.BringToFront();
                pic_loading.Image = Resources.pic_loading;
                // Centers with integer division: with a 300 by 200 control and a 100 by 100
                // picture box, (300-100)/2 = 100 and (200-100)/2 = 50 give location (100, 50); an
                // odd leftover such as 101 rounds down to 50.
                pic_loading.Location = new Point((Width - pic_loading.Width) / 2, (Height - pic_loading.Height) / 2);
            }
            else
            {
                pnl_loading.Visible = false;
                // The image is cleared when hiding and reassigned from Resources on the next
                // SetLoading(true), so the picture box holds no image while the overlay is hidden.
                pic_loading.Image = null;
            }
        }
        #endregion

        /// <summary>
        /// Creates the loading panel and picture box. The panel starts at the origin with size zero
        /// and the picture box at a fixed 100 by 100, so none of the overlay shows until SetLoading
        /// resizes and positions them. Layout is suspended while they are configured and then
        /// resumed without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SmDuiDropDownListInnerBase));
            pnl_loading = new DSkinPanel();
            pic_loading = new DuiPictureBox();
            SuspendLayout();

            pnl_loading.BackColor = Color.Transparent;
            pnl_loading.DUIControls.Add(pic_loading);
            pnl_loading.Location = new Point(0, 0);
            pnl_loading.Name = "";
            pnl_loading.RightBottom = (Image)resources.GetObject("");
            pnl_loading.Size = new Size(0, 0);
            pnl_loading.TabIndex = 0;
            pnl_loading.Text = "";

            pic_loading.AutoSize = false;
            pic_loading.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pic_loading.Images = new Image[1];
            pic_loading.Location = new Point(50, 50);
            pic_loading.Name = "";
            pic_loading.Size = new Size(100, 100);
            pic_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;

            Controls.Add(pnl_loading);
            Name = "";
            ResumeLayout(false);
        }
    }
}
