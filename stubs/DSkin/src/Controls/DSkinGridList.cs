// Stand-in for the DSkin skin library: a grid of rows under a column header; each cell shows its value as text
// or through the column's cell template; rows come from DataSource or are added to Rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinGridList : DuiBaseControl, ISupportInitialize
    {
        /// <summary>The control's own MouseEnter (the grid is a control, so its handlers take EventArgs).</summary>
        public new event EventHandler MouseEnter
        {
            add => ((System.Windows.Forms.Control)this).MouseEnter += value;
            remove => ((System.Windows.Forms.Control)this).MouseEnter -= value;
        }

        readonly DuiBaseControl header = new DuiBaseControl();
        readonly DuiListBox body = new DuiListBox { SelectionMode = SelectionModes.One };
        int columnHeight = 30;

        public DSkinGridList()
        {
            Controls.Add(body);
            Controls.Add(header);
            Columns.ItemAdded += (s, e) => LayoutGrid();
            Columns.ItemRemoved += (s, e) => LayoutGrid();
            Rows.ItemAdded += (s, e) => AddRowControl(e.Item);
            Rows.ItemRemoved += (s, e) => body.Items.Remove(e.Item.RowControl);
            body.ItemSelectedChanged += (s, e) =>
            {
                Invalidate(true);
                if (e.Control.IsSelected)
                    OnAcceptTask(new AcceptTaskEventArgs(e.Control, "Select", ((RowControl)e.Control).Row.RowData) { Reason = GridListOperatorReason.Select, Task = DSkin.DirectUI.Enums.AcceptTaskType.SelectChangeTask });
            };
            foreach (DuiButton b in new[] { FirstPageButton, BackPageButton, NextPageButton, LastPageButton, GoPageButton }) b.Visible = false;
        }

        internal override bool IsElement => false;

        public DSkin.Common.Collection<DSkinGridListColumn> Columns { get; } = new DSkin.Common.Collection<DSkinGridListColumn>();
        public DSkin.Common.Collection<DSkinGridListRow> Rows { get; } = new DSkin.Common.Collection<DSkinGridListRow>();
        public DuiScrollBar VScrollBar => body.InnerScrollBar;
        public DuiScrollBar HScrollBar { get; } = new DuiScrollBar { Orientation = Orientation.Horizontal, Visible = false };
        public object DataSource { get; set; }
        public int ColumnHeight { get => columnHeight; set { columnHeight = value; LayoutGrid(); } }
        public int RowHeight { get; set; } = 30;
        /// <summary>Row count of the data (for paging).</summary>
        public int RowCount { get; set; }
        public DSkinLinearGradientBrush ColumnHeaderBrush { get => header.BackgroundRender.BackgroundBrush; set => header.BackgroundRender.BackgroundBrush = value; }
        public DSkinLinearGradientBrush ColumnHeaderHoverBrush { get; set; }
        public DSkinLinearGradientBrush ColumnHeaderPressBrush { get; set; }
        public bool ColumnWidthCanChange { get; set; }
        public bool EnabledOrder { get; set; }
        public bool EnablePage { get; set; }
        public Color SingleItemsBackColor { get; set; } = Color.White;
        public Color DoubleItemsBackColor { get; set; } = Color.White;
        public Color HoverItemsBackColor { get; set; } = Color.FromArgb(240, 245, 250);
        public Color SelectedItemsBackColor { get; set; } = Color.FromArgb(225, 238, 250);
        public Color GridLineColor { get; set; } = Color.FromArgb(229, 229, 229);
        public GridLineShowModes GridLineShowMode { get; set; }
        public Font HeaderFont { get => header.Font; set => header.Font = value; }
        public Color HeaderForeColor { get => header.ForeColor; set => header.ForeColor = value; }
        /// <summary>Paging buttons (shown only with paging, which this grid does not do).</summary>
        public DuiButton FirstPageButton { get; } = new DuiButton();
        public DuiButton BackPageButton { get; } = new DuiButton();
        public DuiButton NextPageButton { get; } = new DuiButton();
        public DuiButton LastPageButton { get; } = new DuiButton();
        public DuiButton GoPageButton { get; } = new DuiButton();

        public DSkinGridListRow SelectedItem
        {
            get => (body.SelectedItem as RowControl)?.Row;
            set => body.SelectedItem = value?.RowControl;
        }

        public List<DSkinGridListRow> SelectedItems => body.SelectedItems.Select(c => ((RowControl)c).Row).ToList();

        public void BeginInit() { }
        public void EndInit() => LayoutGrid();

        /// <summary>Makes the rows again from DataSource: one row per item, a cell per column.</summary>
        public void DataBind()
        {
            body.SuspendLayout();
            Rows.Clear();
            IEnumerable rows = DataSource is DataTable t ? t.DefaultView : DataSource as IEnumerable;
            if (rows != null)
                foreach (object data in rows)
                {
                    var row = new DSkinGridListRow { RowData = data };
                    foreach (DSkinGridListColumn c in Columns)
                        row.Cells.Add(new DSkinGridListCell { Value = string.IsNullOrEmpty(c.DataPropertyName) ? null : GetItemData(data, c.DataPropertyName) });
                    Rows.Add(row);
                }
            body.ResumeLayout();
            body.LayoutContent();
        }

        /// <summary>A field of a data item: a column of a data row, a key of a dictionary, or a property.</summary>
        public static object GetItemData(object data, string field)
        {
            if (data == null || string.IsNullOrEmpty(field)) return null;
            if (data is DataRowView v) return v.Row.Table.Columns.Contains(field) ? v[field] : null;
            if (data is DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            if (data is IDictionary d) return d.Contains(field) ? d[field] : null;
            return TypeDescriptor.GetProperties(data).Find(field, true)?.GetValue(data);
        }

        void AddRowControl(DSkinGridListRow row)
        {
            row.Grid = this;
            while (row.Cells.Count < Columns.Count) row.Cells.Add(new DSkinGridListCell());
            var rc = new RowControl(this, row);
            row.RowControl = rc;
            body.Items.Insert(Rows.IndexOf(row), rc);
        }

        /// <summary>Column widths: fixed ones as set, a Fill column takes the rest.</summary>
        internal int[] ColumnWidths()
        {
            var cols = Columns.ToArray();
            int[] w = cols.Select(c => c.Visble ? c.Width : 0).ToArray();
            int fill = Array.FindIndex(cols, c => c.Visble && c.DockStyle == DockStyle.Fill);
            if (fill >= 0) w[fill] = Math.Max(0, Width - (w.Sum() - w[fill]) - (VScrollBar.Visible ? VScrollBar.Width : 0));
            return w;
        }

        void LayoutGrid()
        {
            header.Bounds = new Rectangle(0, 0, Width, columnHeight);
            body.Bounds = new Rectangle(0, columnHeight, Width, Math.Max(0, Height - columnHeight));
            int[] w = ColumnWidths();
            int x = 0;
            for (int i = 0; i < Columns.Count; i++)
            {
                DuiLabel item = Columns[i].Item;
                if (((Control)item).Parent != header) header.Controls.Add(item);
                item.Visible = Columns[i].Visble;
                item.AutoSize = false;
                item.Bounds = new Rectangle(x, 0, w[i], columnHeight);
                x += w[i];
            }
            foreach (RowControl rc in body.Items.OfType<RowControl>()) rc.LayoutCells();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutGrid();
        }

        /// <summary>The element that shows one row; its cells are its children.</summary>
        class RowControl : DuiBaseControl
        {
            readonly DSkinGridList grid;

            internal RowControl(DSkinGridList grid, DSkinGridListRow row)
            {
                this.grid = grid;
                Row = row;
                Size = new Size(grid.Width, row.Height > 0 ? row.Height : grid.RowHeight);
                for (int i = 0; i < row.Cells.Count && i < grid.Columns.Count; i++)
                {
                    DSkinGridListCell cell = row.Cells[i];
                    cell.Row = row;
                    Type template = grid.Columns[i].CellTemplate;
                    if (template != null)
                    {
                        var t = (DSkinGirdListCellTemplate)Activator.CreateInstance(template);
                        t.Dock = DockStyle.None;   // a template's Fill fills its cell, whose bounds LayoutCells gives
                        t.DSkinGridListCell = cell;
                        t.Value = cell.Value;
                        cell.View = t;
                    }
                    else cell.View = new DuiLabel { AutoSize = false, AutoEllipsis = true, Text = cell.Value?.ToString(), TextAlign = grid.Columns[i].Item.TextAlign };
                    Controls.Add(cell.View);
                }
                LayoutCells();
            }

            internal DSkinGridListRow Row { get; }

            internal void LayoutCells()
            {
                int[] w = grid.ColumnWidths();
                Width = w.Sum();
                int x = 0;
                for (int i = 0; i < Row.Cells.Count && i < w.Length; i++)
                {
                    DuiBaseControl v = Row.Cells[i].View;
                    if (v == null) continue;
                    v.Visible = w[i] > 0;
                    v.Bounds = new Rectangle(x, 0, w[i], Height);
                    x += w[i];
                }
            }

            protected override void OnPaintBackground(PaintEventArgs e)
            {
                int index = grid.Rows.IndexOf(Row);
                Color back = IsSelected ? grid.SelectedItemsBackColor : IsMouseEnter ? grid.HoverItemsBackColor
                    : index % 2 == 0 ? grid.SingleItemsBackColor : grid.DoubleItemsBackColor;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
                if (grid.GridLineShowMode != GridLineShowModes.None)
                    using (var p = new Pen(grid.GridLineColor)) e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
            }
        }
    }

    public class DSkinGridListColumn
    {
        public DuiLabel Item { get; } = new DuiLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
        /// <summary>Whether the column shows (DSkin's spelling).</summary>
        public bool Visble { get; set; } = true;
        public int Width { get; set; } = 100;
        public int MaxWidth { get; set; }
        public string Name { get; set; }
        public string DataPropertyName { get; set; }
        /// <summary>The DSkinGirdListCellTemplate type that shows this column's cells.</summary>
        public Type CellTemplate { get; set; }
        public DockStyle DockStyle { get; set; }
    }

    public class DSkinGridListRow
    {
        public List<DSkinGridListCell> Cells { get; } = new List<DSkinGridListCell>();
        public object RowData { get; set; }
        public int Height { get; set; }
        public DuiBaseControl RowControl { get; internal set; }
        internal DSkinGridList Grid;

        public void Dispose() => RowControl?.Dispose();
    }

    public class DSkinGridListCell
    {
        object value;

        public object Value
        {
            get => value;
            set
            {
                this.value = value;
                if (View is DSkinGirdListCellTemplate t) t.Value = value;
                else if (View is DuiLabel l) l.Text = value?.ToString();
            }
        }

        public object Tag { get; set; }
        /// <summary>Whether the cell's template takes input.</summary>
        public bool AllowCellControl { get; set; }
        public DSkinGridListRow DSkinGridListRow => Row;
        internal DSkinGridListRow Row;
        internal DuiBaseControl View;
    }

    /// <summary>The base of cell templates: shows one cell's Value.</summary>
    public class DSkinGirdListCellTemplate : DuiBaseControl
    {
        object value;
        bool changing;

        /// <summary>A value set while ValueChanged runs (a template writing back what it shows) is kept without raising it again.</summary>
        public object Value
        {
            get => value;
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                if (changing) return;
                changing = true;
                try { OnValueChanged(EventArgs.Empty); }
                finally { changing = false; }
            }
        }

        public DSkinGridListCell DSkinGridListCell { get; internal set; }
        public DSkinGridList DSkinGridList => DSkinGridListCell?.Row?.Grid;

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        public object Eval(string dataField) => DSkinGridList.GetItemData(DSkinGridListCell?.Row?.RowData, dataField);
    }
}
