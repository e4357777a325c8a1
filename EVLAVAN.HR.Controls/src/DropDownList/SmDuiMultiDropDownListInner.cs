/*
 * Shows a multi-select list inside a drop-down panel. Binding fills a DSkin list box with rows
 * built from Template, check-box items by default, and keeps a hidden "nothing chosen" entry at
 * Items[0]. The list's ItemSelectedChanged event keeps _selectList, the RowData of checked rows,
 * in step and raises a select-change event. Clicks and list tasks, wired on Load, become
 * before/after events that handlers can use to veto or react. Search hides rows by the DataMember
 * text, and SetHeight, run after each list layout, sizes this control and its parent and switches
 * between the list and the empty-state picture.
 */
using DSkin;
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls.DropDownList
{
    public class SmDuiMultiDropDownListInner : SmDuiDropDownListInnerBase
    {
        /// <summary>
        /// Backing flag for ShowButton; SetHeight adds the button panel's height from this flag,
        /// not from the panel's own visibility.
        /// </summary>
        private bool _showButton;
        /// <summary>
        /// Backing flag for ShowSearch; SetHeight reads it the same way for the search panel.
        /// </summary>
        private bool _showSearch;
        private object _dataSource;
        private Type _template;
        /// <summary>
        /// RowData objects of the checked rows. It is replaced with a new list, not cleared, on
        /// each bind and when the default entry is checked.
        /// </summary>
        private List<object> _selectList;
        /// <summary>
        /// The placeholder entry that stays at Items[0] across binds; SetSelectItem and
        /// SetSelectItemsByField read that slot directly.
        /// </summary>
        private tempInnerList contrl;
        private List<object> selectObjList;

        public override bool ShowButton
        {
            get => _showButton;
            set
            {
                _showButton = value;
                // Only the panel's visibility changes here; the overall height follows on the
                // list's next layout pass through SetHeight.
                pnl_add.Visible = _showButton;
            }
        }

        public override string ButtonText
        {
            get => btn_add.Text;
            set => btn_add.Text = value;
        }

        public override bool ShowSearch
        {
            get => _showSearch;
            set
            {
                _showSearch = value;
                pnl_search.Visible = _showSearch;
            }
        }

        public override string SearchText
        {
            get => txt_search.Text; set
            {
                // Assigning only on change avoids raising an extra SearchTextChanged.
                if (txt_search.Text != value)
                {
                    // Setting the text raises txt_search_TextChanged, which forwards it as a
                    // search-text event; rows are filtered only when Search is called.
                    txt_search.Text = value;
                }

            }
        }

        public override object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                // The setter rebinds at once, so DataMember and Template must already be set.
                this.DataBind(_dataSource);
            }
        }

        public override Type Template
        {
            get => _template;
            // Takes effect on the next DataBind; rows already built keep the earlier template.
            set => _template = value;
        }

        private List<object> SelectList
        {
            get => _selectList;
            set => _selectList = value;
        }


        public SmDuiMultiDropDownListInner()
        {
            // Check-box items by default. Template is read on each bind.
            _template = typeof(tempInnerListCheckBox);
            selectObjList = new System.Collections.Generic.List<Object>();

            InitializeComponent();
            //选择的集合
            _selectList = new System.Collections.Generic.List<Object>();

            //默认提示
            contrl = new tempInnerList();
            // The default entry starts hidden and selected, meaning nothing is chosen.
            contrl.Text = this.DefaultText;
            contrl.Name = "UnselectedItem";
            contrl.Visible = false;
            contrl.IsSelected = true;
            // Inserted before any bind so that Items[0] already exists when a selection method is
            // called on an unbound control.
            this.list_data.Items.Insert(0, this.contrl);
            // Styles the list's own scroll bar: an 8 pixel rounded track with no arrows and grey
            // thumb colours for normal, hover and pressed.
            this.list_data.InnerScrollBar.ShowArrow = false;
            this.list_data.InnerScrollBar.BackColor = Color.FromArgb(245, 245, 245);
            this.list_data.InnerScrollBar.Fillet = true;
            this.list_data.InnerScrollBar.ScrollBarPadding = 0;
            this.list_data.InnerScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml("#CCD5DE");
            this.list_data.InnerScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#A6ACB2");
            this.list_data.InnerScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#A6ACB2");
            this.list_data.InnerScrollBar.Width = 8;
            // Height is recomputed after every layout, including the one that follows a search.
            this.list_data.LayoutContented += (obj, ee) =>
            {
                this.SetHeight();
            };
        }

        /// <summary>
        /// Load handler, hooked up in InitializeComponent.
        /// </summary>
        private void SmDuiDropDownListInner_Load(object sender, EventArgs e)
        {
            // This is wired on Load, so no veto or after-select notice is raised before the
            // control has loaded.
            this.list_data.AcceptTask += new System.EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(
                (obj, ee) =>
               {
                   // Handlers can veto a selection by clearing IsContinue, which is returned to
                   // the list as the task result.
                   if (ee.TaskName == "ItemCanSelected")
                   {
                       DropDownListSelectBeforeEventArgs sa = new DropDownListSelectBeforeEventArgs(ee.Data);
                       OnDropDownListSelectBefore(sa);
                       ee.Result = sa.IsContinue;
                   }
                   else if (ee.TaskName == "ItemMouseClick")
                   {
                       // This passes the live selection list rather than a copy.
                       DropDownListSelectAfterEventArgs se = new DropDownListSelectAfterEventArgs(_selectList, ee.Source);
                       OnDropDownListSelectAfter(se);
                   }

               });
        }

        //公开方法 Method
        public override void DataBind(object dataSource)
        {
            // Binding replaces the selection with a new list, so any list handed out earlier in an
            // after-select event stops tracking changes.
            this._selectList = new System.Collections.Generic.List<Object>();
            // Template and DataMember are copied onto the list before the data, so the rows are
            // built with the current settings.
            this.list_data.Template = this._template;
            this.list_data.DataMember = DataMember;
            this.list_data.DataSource = dataSource;
            this.list_data.DataBind();
            if (this.list_data.Items.Count == 0)
            {
                this.list_data.Visible = false;
                this.base_empty.Visible = true;
            }
            else
            {
                this.list_data.Visible = true;
                this.base_empty.Visible = false;
            }

            // The empty check above runs before this insert, so the default entry never counts as
            // data. It is re-added at index 0 after each bind, and the rest of the class relies on
            // Items[0] being this entry.
            this.list_data.Items.Insert(0, this.contrl);
            // Text is refreshed so a DefaultText change made after construction shows. With
            // IsInsertDefaultItem false the entry is still at Items[0], only hidden.
            this.contrl.Text = DefaultText;
            this.contrl.Visible = IsInsertDefaultItem;
        }

        private void SetEmptyLocation()
        {
            // Centres the picture and label as one block. For example, with area 148x118, picture
            // 80x80 and label height 18: Y = (118-80-18)/2 = 10, picture X = (148-80)/2 = 34, and
            // the label sits at Y 90.
            Int32 _Y = (this.dui_empty.Height - this.pic_empty.Height - this.lb_empty.Height) / 2;
            this.pic_empty.Location = new System.Drawing.Point((this.dui_empty.Width - this.pic_empty.Width) / 2, _Y);
            this.lb_empty.Location = new System.Drawing.Point((this.dui_empty.Width - this.lb_empty.Width) / 2, _Y + this.pic_empty.Height);
        }

        /// <summary>
        /// Re-centres the empty-state picture and label whenever the empty panel resizes.
        /// </summary>
        private void base_empty_SizeChanged(object sender, EventArgs e)
        {
            SetEmptyLocation();
        }

        private void base_empty_VisibleChanged(object sender, EventArgs e)
        {
            // IsShowEmptyData mirrors the empty panel's visibility.
            this.IsShowEmptyData = this.base_empty.Visible;
        }

        /// <summary>
        /// Only tempInnerListBase items are handled; a null control or any other type is ignored.
        /// </summary>
        private void list_data_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            if (e.Control != null)
            {
                tempInnerListBase curControl = e.Control as tempInnerListBase;
                if (curControl != null)
                {

                    // Checking the default entry unchecks every other item and empties the
                    // selection. Checking or unchecking any other item unchecks the default entry.
                    if (curControl == contrl && curControl.IsSelected)
                    {
                        // No select-change event is raised on this path, only the unchecks and the
                        // new empty selection.
                        foreach (DuiBaseControl di in list_data.Items)
                        {
                            if (di != contrl)
                            {
                                di.IsSelected = false;
                            }
                        }
                        // A new list rather than Clear, so a list already passed to handlers keeps
                        // its old contents.
                        this._selectList = new System.Collections.Generic.List<Object>();
                    }
                    else
                    {
                        // Unchecking the last real item does not re-check the default entry, so in
                        // that case nothing at all is checked.
                        if (contrl.IsSelected)
                        {
                            contrl.IsSelected = false;
                        }
                        // Falls back to the item text when DataMember is empty or its property
                        // value is null.
                        String value_ = curControl.Text;
                        if (!string.IsNullOrEmpty(this.DataMember))
                        {
                            if (curControl.Eval(this.DataMember) != null)
                            {
                                value_ = curControl.Eval(this.DataMember).ToString();
                            }
                        }
                        // The selection holds RowData objects in the order they were checked.
                        // Removing an object that is not in the list leaves the list unchanged.
                        if (curControl.IsSelected)
                        {
                            // Add does not test for duplicates, and Remove drops only the first
                            // equal entry, found by Equals on the row object.
                            this._selectList.Add(curControl.RowData);
                        }
                        else
                        {
                            this._selectList.Remove(curControl.RowData);
                        }
                        // The arguments carry the row object, the resolved value, the new checked
                        // state and the item control.
                        DropDownListSelectChangeEventArgs se = new DropDownListSelectChangeEventArgs(curControl.RowData, value_, curControl.IsSelected, e.Control);
                        OnDropDownListSelectChange(se);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the list's click arguments through unchanged.
        /// </summary>
        private void list_data_ItemClick(object sender, DSkin.Controls.ItemClickEventArgs e)
        {
            OnDropDownListItemClick(e);
        }

        public override void SetSelectItem(int index, bool isTriggerEvent = true)
        {
            // Index 0 is the default entry. An index at or past the item count leaves it selected.
            this.list_data.SelectedItem = this.list_data.Items[0];
            if (this.list_data.Items.Count > 0)
            {
                if (this.list_data.Items.Count > index)
                {
                    this.list_data.SelectedItem = this.list_data.Items[index];
                }
            }
            // This method sets SelectedItem only; the event reports whatever _selectList holds at
            // that moment.
            if (isTriggerEvent)
            {
                var model = new DropDownListSelectAfterEventArgs(_selectList, this.list_data.SelectedItem);
                OnDropDownListSelectAfter(model);
            }

        }

        public override void SetSelectItem(object obj, bool isTriggerEvent = true)
        {
            // Any exception inside, such as a failed cast in the Find lambda, is swallowed; if it
            // happens before the event call, no after-select event is raised.
            try
            {
                if (obj == null)
                {
                    this.list_data.SelectedItem = this.list_data.Items[0];
                }
                else
                {
                    this.list_data.SelectedItem = this.list_data.Items[0];
                    // Matches by reference, so obj must be the same instance as one in the bound
                    // data.
                    DuiBaseControl sel = this.list_data.Items.Find((k) => ((DSkin.Controls.DSkinListItemTemplate)k).RowData == obj);
                    if (sel != null)
                    {
                        this.list_data.SelectedItem = sel;
                        //滑动条滚动
                        if (list_data.SelectedItem.Location.Y >= list_data.Height && list_data.Height > 0)
                        {
                            // Scrolls so the item's bottom edge meets the list's bottom edge, with
                            // Value as a ratio of the overflow. For example, item Y 200, item
                            // height 30, list height 118 and content 400 give
                            // (200+30-118)/(400-118) = 112/282, about 0.40.
                            list_data.Value = (list_data.SelectedItem.Location.Y + list_data.SelectedItem.Height - list_data.Height) * 1.0 / (list_data.ContentLength - list_data.Height);
                        }
                    }
                }
                if (isTriggerEvent)
                {
                    var model = new DropDownListSelectAfterEventArgs(_selectList, this.list_data.SelectedItem);
                    OnDropDownListSelectAfter(model);
                }
            }
            catch
            {

            }

        }

        public void SetSelectItemsByField<T>(string field, List<object> list_value)
        {
            // Starts from the default entry. Matched items are checked on top of the current
            // checks, not instead of them.
            this.list_data.SelectedItem = this.list_data.Items[0];
            if (list_value != null)
            {
                // If DataSource is not a List<T> of this T, the cast gives null and the Find below
                // throws as soon as list_value has an entry.
                var data = this._dataSource as List<T>;
                foreach (var value in list_value)
                {
                    // The property named by field is read by reflection. The dynamic == compares
                    // by runtime type, so boxed numbers match by value. DataSource must be a
                    // List<T> of the same T.
                    var item = data.Find(k => (dynamic)k.GetType().GetProperty(field).GetValue(k, null) == (dynamic)value);
                    // A value with no matching row is skipped silently. For example, field "Id"
                    // with values 3 and 9 checks only the row whose Id is 3 when no row has Id 9.
                    if (item != null)
                    {
                        // Reference match against the row objects of the bound data.
                        var sel = this.list_data.Items.Find((k) => ((DSkin.Controls.DSkinListItemTemplate)k).RowData == (object)item);
                        if (sel != null)
                        {
                            sel.IsSelected = true;
                        }
                    }
                }
            }
            //滑动条滚动
            if (list_data.SelectedItem.Location.Y >= list_data.Height && list_data.Height > 0)
            {
                list_data.Value = (list_data.SelectedItem.Location.Y + list_data.SelectedItem.Height - list_data.Height) * 1.0 / (list_data.ContentLength - list_data.Height);
            }
            // Raised every time, even when list_value is null or nothing matched, unlike
            // SetSelectItem, which can skip it.
            var model = new DropDownListSelectAfterEventArgs(_selectList, this.list_data.SelectedItem);
            OnDropDownListSelectAfter(model);
        }

        public override void ReloadItem()
        {
            if (this.list_data != null && this.list_data.Items.Count > 0)
            {
                // TriggerLoad runs on every item, the default entry included.
                this.list_data.Items.ForEach(k => k.TriggerLoad());
            }


        }
        public List<T> GetSelect<T>()
        {
            // Each element is converted at run time through dynamic, so an element that cannot
            // become T throws. Always returns a new list.
            return _selectList.Select(k => (T)(dynamic)k).ToList<T>();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Forwards the add button's click unchanged.
            OnClickButton(e);
        }

        /// <summary>
        /// 根据子项高度计算液块布局高度
        /// </summary>
        protected void SetHeight()
        {
            // Example: visible rows with content height 90, search shown (46) and button hidden
            // give 90 + 46 + 3 = 139 for this control and its parent.
            if (IsAutoHeight)
            {
                Int32 heig = 0;
                if (!this.list_data.Items.Exists(k => k.Visible == true))
                {
                    // 118 is the designer height of the list area, kept so the empty picture fits.
                    // The default entry counts here when it is visible.
                    heig += 118;
                }
                else
                {
                    heig += this.list_data.ContentSize.Height;
                }

                if (ShowButton)
                {
                    heig += pnl_add.Height;
                }
                if (ShowSearch)
                {
                    heig += pnl_search.Height;
                }
                // The parent is resized as well, so a hosting drop-down follows the content
                // height.
                this.Height = heig + 3;
                if (this.Parent != null)
                {
                    this.Parent.Height = this.Height;
                }
            }
            // This test ignores visibility and looks only for rows other than the default entry,
            // so rows hidden by a search still keep the list shown here. Search then runs its own
            // visibility-based check after its relayout.
            if (!this.list_data.Items.Exists(k => k != this.contrl))
            {
                this.list_data.Visible = false;
                this.base_empty.Visible = true;
            }
            else
            {
                this.list_data.Visible = true;
                this.base_empty.Visible = false;
            }
        }

        /// <summary>
        /// A null txt throws at Trim; any whitespace-only text shows all rows again.
        /// </summary>
        public override void Search(string txt)
        {
            // Items with null RowData are skipped in both branches, so the default entry keeps its
            // own visibility.
            if (txt.Trim() == String.Empty)
            {
                this.list_data.Items.ForEach((k) =>
                {
                    object rowData = ((DSkin.Controls.DSkinListItemTemplate)k).RowData;
                    if (rowData != null)
                    {
                        k.Visible = true;

                    }
                });
            }
            else
            {
                this.list_data.Items.ForEach((k) =>
                {
                    object rowData = ((DSkin.Controls.DSkinListItemTemplate)k).RowData;
                    if (rowData != null)
                    {
                        // The DataMember property must be a string. Contains is ordinal and
                        // case-sensitive, and the search text is trimmed first.
                        if (((String)rowData.GetType().GetProperty(this.DataMember).GetValue(rowData, null))?.Contains(txt.Trim()) == true)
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
            // The relayout runs before the visibility check so the height follows the filtered
            // items.
            this.list_data.LayoutContent();
            if (!this.list_data.Items.Exists(k => k.Visible == true))
            {
                this.list_data.Visible = false;
                this.base_empty.Visible = true;
            }
            else
            {
                this.list_data.Visible = true;
                this.base_empty.Visible = false;
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Raised for every text change, both typed ones and those set through SearchText.
            SearchTextChangedEventArgs se = new SearchTextChangedEventArgs(this.txt_search.Text);
            OnSearchTextChanged(se);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && contrl != null)
            {
                // contrl is created in the constructor and never added to components, so it is
                // disposed here on its own.
                contrl.Dispose();
                contrl = null;
            }
            if (selectObjList != null)
            {
                // Cleared whether or not disposing is true.
                selectObjList.Clear();
            }
            if (disposing) this.list_data.Dispose();

            base.Dispose(disposing);
        }

        #region 代码
        private IContainer components;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPanel pnl_search;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_search;
        private DSkin.Controls.DSkinBaseControl base_empty;
        private DSkin.DirectUI.DuiBaseControl dui_empty;
        private DSkin.DirectUI.DuiPictureBox pic_empty;
        private DSkin.DirectUI.DuiLabel lb_empty;
        /// <summary>
        /// These three are protected, so derived controls can reach the add panel, its button and
        /// the list directly.
        /// </summary>
        protected DSkin.Controls.DSkinPanel pnl_add;
        protected SmButton btn_add;
        protected DSkin.Controls.DSkinListBox list_data;

        /// <summary>
        /// Lays out a top-docked search panel, a bottom-docked add-button panel, and a fill panel
        /// that stacks the list and the empty-state control in the same 148x118 area. Both side
        /// panels start hidden, and the list uses MultiSimple selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmDuiMultiDropDownListInner));
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.base_empty = new DSkin.Controls.DSkinBaseControl();
            this.dui_empty = new DSkin.DirectUI.DuiBaseControl();
            this.pic_empty = new DSkin.DirectUI.DuiPictureBox();
            this.lb_empty = new DSkin.DirectUI.DuiLabel();
            this.list_data = new DSkin.Controls.DSkinListBox();
            this.pnl_add = new DSkin.Controls.DSkinPanel();
            this.btn_add = new SmButton();
            this.pnl_search = new DSkin.Controls.DSkinPanel();
            this.txt_search = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_data)).BeginInit();
            this.pnl_add.SuspendLayout();
            this.pnl_search.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.base_empty);
            this.dSkinPanel3.Controls.Add(this.list_data);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel3.Location = new System.Drawing.Point(1, 47);
            this.dSkinPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(148, 118);
            this.dSkinPanel3.TabIndex = 5;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // base_empty
            // 
            this.base_empty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.base_empty.DUIControls.Add(this.dui_empty);
            this.base_empty.Location = new System.Drawing.Point(0, 0);
            this.base_empty.Name = "base_empty";
            this.base_empty.Size = new System.Drawing.Size(148, 118);
            this.base_empty.TabIndex = 0;
            this.base_empty.Text = "dSkinBaseControl1";
            this.base_empty.VisibleChanged += new System.EventHandler(this.base_empty_VisibleChanged);
            this.base_empty.SizeChanged += new System.EventHandler(this.base_empty_SizeChanged);
            // 
            // dui_empty
            // 
            this.dui_empty.AutoSize = false;
            this.dui_empty.Controls.Add(this.pic_empty);
            this.dui_empty.Controls.Add(this.lb_empty);
            this.dui_empty.DesignModeCanMove = false;
            this.dui_empty.DesignModeCanResize = false;
            this.dui_empty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dui_empty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_empty.Location = new System.Drawing.Point(0, 0);
            this.dui_empty.Name = "dui_empty";
            this.dui_empty.Size = new System.Drawing.Size(148, 118);
            // 
            // pic_empty
            // 
            this.pic_empty.AutoSize = false;
            this.pic_empty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_empty.Image = global::EVLAVAN.HR.Controls.Properties.Resources.ic_dropdown;
            this.pic_empty.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Controls.Properties.Resources.ic_dropdown};
            this.pic_empty.Location = new System.Drawing.Point(0, 0);
            this.pic_empty.Name = "pic_empty";
            this.pic_empty.Size = new System.Drawing.Size(80, 80);
            this.pic_empty.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // lb_empty
            // 
            this.lb_empty.AutoSize = true;
            this.lb_empty.DesignModeCanResize = false;
            this.lb_empty.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_empty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_empty.Location = new System.Drawing.Point(0, 0);
            this.lb_empty.Name = "lb_empty";
            this.lb_empty.Size = new System.Drawing.Size(63, 18);
            this.lb_empty.Text = "暂无数据";
            // 
            // list_data
            // 
            this.list_data.AutoFocus = true;
            this.list_data.BackColor = System.Drawing.Color.White;
            this.list_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list_data.Location = new System.Drawing.Point(0, 0);
            this.list_data.Name = "list_data";
            this.list_data.ScrollBarWidth = 8;
            this.list_data.SelectionMode = DSkin.Controls.SelectionModes.MultiSimple;
            this.list_data.Size = new System.Drawing.Size(148, 118);
            this.list_data.TabIndex = 1;
            this.list_data.Text = "dSkinListBox1";
            this.list_data.Value = 0D;
            this.list_data.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.list_data_ItemSelectedChanged);
            this.list_data.ItemClick += new System.EventHandler<DSkin.Controls.ItemClickEventArgs>(this.list_data_ItemClick);
            // 
            // pnl_add
            // 
            this.pnl_add.BackColor = System.Drawing.Color.Transparent;
            this.pnl_add.Controls.Add(this.btn_add);
            this.pnl_add.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_add.Location = new System.Drawing.Point(1, 165);
            this.pnl_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_add.Name = "pnl_add";
            this.pnl_add.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_add.RightBottom")));
            this.pnl_add.Size = new System.Drawing.Size(148, 46);
            this.pnl_add.TabIndex = 4;
            this.pnl_add.Text = "dSkinPanel1";
            this.pnl_add.Visible = false;
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.BaseColor = System.Drawing.Color.Empty;
            this.btn_add.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 1;
            this.btn_add.ButtonStyle = ButtonStyle.Default;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = true;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverTextColor = System.Drawing.Color.White;
            this.btn_add.Icon = null;
            this.btn_add.IconLocationType = DSkin.Controls.IconLocationType.Left;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 5;
            this.btn_add.IconToTextPadding = 0;
            this.btn_add.IsAutoCreatButtonBorderPenNor = true;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(10, 10);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.White;
            this.btn_add.Radius = 8;
            this.btn_add.ShowButtonBorder = true;
            this.btn_add.Size = new System.Drawing.Size(128, 26);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "添加";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // pnl_search
            // 
            this.pnl_search.BackColor = System.Drawing.Color.Transparent;
            this.pnl_search.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnl_search.Controls.Add(this.txt_search);
            this.pnl_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_search.Location = new System.Drawing.Point(1, 1);
            this.pnl_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_search.Name = "pnl_search";
            this.pnl_search.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_search.RightBottom")));
            this.pnl_search.Size = new System.Drawing.Size(148, 46);
            this.pnl_search.TabIndex = 3;
            this.pnl_search.Text = "dSkinPanel1";
            this.pnl_search.Visible = false;
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BitmapCache = false;
            this.txt_search.ClearButtonHover = null;
            this.txt_search.ClearButtonNor = null;
            this.txt_search.ClearButtonWith = 30;
            this.txt_search.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_search.DuiBackgroundRender.RenderBorders = true;
            this.txt_search.Icon = global::EVLAVAN.HR.Controls.Properties.Resources.搜索nor;
            this.txt_search.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_search.IconHover = global::EVLAVAN.HR.Controls.Properties.Resources.搜索nor;
            this.txt_search.IconWidth = 30;
            this.txt_search.IsShowClear = false;
            this.txt_search.IsShowSplitters = false;
            this.txt_search.Location = new System.Drawing.Point(10, 10);
            this.txt_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_search.RightBottom")));
            this.txt_search.Size = new System.Drawing.Size(128, 26);
            this.txt_search.SplittersColor = System.Drawing.Color.Empty;
            this.txt_search.SplittersHeight = 12;
            this.txt_search.TabIndex = 0;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_search.TextPadding = new System.Windows.Forms.Padding(0);
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_search.WaterFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "请输入搜索内容";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // SmDuiMultiDropDownListInner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinPanel3);
            this.Controls.Add(this.pnl_add);
            this.Controls.Add(this.pnl_search);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.DuiBackgroundRender.RenderBorders = true;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SmDuiMultiDropDownListInner";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(150, 212);
            this.Load += new System.EventHandler(this.SmDuiDropDownListInner_Load);
            this.Controls.SetChildIndex(this.pnl_search, 0);
            this.Controls.SetChildIndex(this.pnl_add, 0);
            this.Controls.SetChildIndex(this.dSkinPanel3, 0);
            this.dSkinPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.list_data)).EndInit();
            this.pnl_add.ResumeLayout(false);
            this.pnl_search.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
