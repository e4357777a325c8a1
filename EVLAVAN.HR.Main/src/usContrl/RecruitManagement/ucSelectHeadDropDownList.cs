/*
 * Shows PositionHead entries as rows (round avatar plus nickname) in a single-select DSkin list
 * box. BindData replaces all rows, moving onto the UI thread when called from another thread, and
 * builds each row through CreateHeadDropDownItem. Each row recolors itself on hover and on
 * selection changes, and a click stores the entry in SelectItem and raises SelectChange.
 * SelectItem must be set before BindData for a row to start out selected, because that check runs
 * only while rows are being built.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucSelectHeadDropDownList : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// The second argument is the entry whose row was clicked.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, PositionHead cb);
        [Description("选中状态")]
        public event SelectChangeEventHandler SelectChange;

        /// <summary>
        /// Holds the list reference last passed to BindData and stays null until the first bind;
        /// rows are built once, so later edits to that list do not change the rows.
        /// </summary>
        private List<PositionHead> _list_DataSouce = null;
        public List<PositionHead> List_DataSouce
        {
            get { return _list_DataSouce; }
        }

        /// <summary>
        /// Written on each row click and compared by uid against entries when rows are built.
        /// </summary>
        private PositionHead _selectItem = null;
        public PositionHead SelectItem
        {
            get { return _selectItem; }
            set { _selectItem = value; }
        }

        /// <summary>
        /// Copied into each new row's Virtualization property, so a change affects only rows built
        /// by later BindData calls.
        /// </summary>
        private bool _isReonly = false;
        public bool IsReonly
        {
            get { return _isReonly; }
            set { _isReonly = value; }
        }
        /// <summary>
        /// Matches BindData's signature so the call can be re-sent through Invoke.
        /// </summary>
        private delegate void DGBindData(List<PositionHead> cityList);
        public ucSelectHeadDropDownList()
        {
            InitializeComponent();
            ScrollbarManage.SetScrollBar(ListBox_mailBox);
        }
        public void BindData(List<PositionHead> cityList)
        {
            // Invoke is synchronous, so a background caller waits until the rows are rebuilt on
            // the UI thread.
            if (this.InvokeRequired)
            {
                DGBindData d = new DGBindData(BindData);
                this.Invoke(d, new object[] { cityList });
            }
            else
            {
                // Clearing first makes each call a full replacement; a null list throws at the
                // loop after the old rows are already gone.
                ListBox_mailBox.Items.Clear();
                _list_DataSouce = cityList;

                foreach (PositionHead item in cityList)
                {
                    this.ListBox_mailBox.Items.Add(CreateHeadDropDownItem(item));
                }
                // Lays out the newly added rows.
                this.ListBox_mailBox.LayoutContent();
            }

        }
        #region emvent
        /// <summary>
        /// 加载控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSelectTemplDropDownList_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("ucSelectTemplDropDownList_Load:" + ex.ToString());
            }
        }

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
            // Gives the list box focus as soon as the pointer enters, without needing a click.
            this.ListBox_mailBox.Select();
        }
        #endregion
        private DuiBaseControl CreateHeadDropDownItem(PositionHead item)
        {
            DuiBaseControl dui_base = new DuiBaseControl();
            dui_base.Tag = item;
            dui_base.Size = new Size(138, 42);
            dui_base.BackColor = Color.White;
            dui_base.Virtualization = _isReonly;

            DuiPictureBox dui_head_img = new DuiPictureBox();
            dui_head_img.Size = new Size(20, 20);
            // Centers vertically: (42 - 20) / 2 = 11.
            dui_head_img.Location = new Point(10, (dui_base.Height - dui_head_img.Height) / 2);
            // Entries with uid zero or below get no image, leaving the picture box empty.
            if (item.uid > 0)
            {
                dui_head_img.Image = item.img;
            }
            dui_head_img.SizeMode = PictureBoxSizeMode.StretchImage;
            // A radius equal to the 20-pixel box draws the avatar as a circle.
            dui_head_img.BackgroundRender.Radius = 20;
            dui_head_img.BackgroundRender.BorderWidth = 1;
            dui_head_img.BackgroundRender.RenderBorders = true;
            dui_head_img.BackgroundRender.BorderColor = Color.White;


            dui_base.Controls.Add(dui_head_img);

            DuiLabel dui_nickname = new DuiLabel();
            dui_nickname.Size = new Size(100, 18);
            dui_nickname.ForeColor = ColorTranslator.FromHtml("#2D2E35");
            dui_nickname.Font = new System.Drawing.Font(DSkin.Common.DSkinContext.DefaultFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // x = 34 is the 10-pixel margin plus the 20-pixel image plus a 4-pixel gap; y = (42 -
            // 18) / 2 = 12.
            dui_nickname.Location = new Point(34, (dui_base.Height - dui_nickname.Height) / 2);
            dui_nickname.AutoEllipsis = true;
            dui_nickname.Text = item.nickname;
            dui_nickname.ToolTip = item.nickname;
            dui_base.Controls.Add(dui_nickname);

            dui_base.MouseEnter += (object obj, System.Windows.Forms.MouseEventArgs e) =>
            {
                dui_nickname.ForeColor = ColorTranslator.FromHtml("#1585EE");
                dui_base.BackColor = ColorTranslator.FromHtml("#F4F9FF");
            };

            // A selected row keeps its highlight when the pointer leaves; only unselected rows
            // reset.
            dui_base.MouseLeave += (object obj, EventArgs e) =>
            {
                if (!dui_base.IsSelected)
                {
                    dui_nickname.ForeColor = ColorTranslator.FromHtml("#2D2E35");
                    dui_base.BackColor = Color.White;
                }
            };

            // Keeps colors in step when selection moves between rows, such as another row being
            // picked in Radio mode.
            dui_base.IsSelectedChanged += (object obj, EventArgs e) =>
            {
                if (dui_base.IsSelected)
                {
                    dui_nickname.ForeColor = ColorTranslator.FromHtml("#1585EE");
                    dui_base.BackColor = ColorTranslator.FromHtml("#F4F9FF");
                }
                else
                {
                    dui_nickname.ForeColor = ColorTranslator.FromHtml("#2D2E35");
                    dui_base.BackColor = Color.White;
                }
            };

            // The field is set before the event fires, so handlers reading SelectItem see the
            // clicked entry; the event fires on every click, including a repeat click on the
            // current entry.
            dui_base.MouseClick += (object obj, DuiMouseEventArgs e) =>
            {
                _selectItem = item;
                if (SelectChange != null)
                {
                    SelectChange(this, item);
                }
            };
            // Matching is by uid, so a different object with the same uid is also shown as
            // selected after a rebuild.
            if (_selectItem != null && item.uid == _selectItem.uid)
            {
                dui_base.IsSelected = true;
            }
            return dui_base;
        }
    }
}
