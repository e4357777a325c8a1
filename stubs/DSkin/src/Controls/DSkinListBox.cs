// Stand-in for the DSkin skin library: the list box control; items are Dui elements, usually templates made
// from Template for each row of DataSource.
using System;
using System.Collections;
using System.Data;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinListBox : DuiListBox
    {
        object dataSource;

        public DSkinListBox() { BackColor = System.Drawing.Color.White; }
        /// <summary>The control's own MouseEnter (the list is a control, so its handlers take EventArgs).</summary>
        public new event EventHandler MouseEnter
        {
            add => ((System.Windows.Forms.Control)this).MouseEnter += value;
            remove => ((System.Windows.Forms.Control)this).MouseEnter -= value;
        }

        internal override bool IsElement => false;
        public DuiBackgroundRender DuiBackgroundRender => BackgroundRender;
        /// <summary>The item template type (a DSkinListItemTemplate) made for each data row.</summary>
        public Type Template { get; set; }
        /// <summary>The field templates show (read by the templates themselves).</summary>
        public string DataMember { get; set; }
        public bool FocusAutoScroll { get; set; }
        public bool EnabledMouseWheel { get; set; } = true;
        public int ListTop { get; set; }
        public bool BitmapCache { get; set; }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                DataBind();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataSourceChanged;

        /// <summary>Makes the items again: one Template per row of DataSource, with the row as its RowData.</summary>
        public void DataBind()
        {
            if (Template == null) return;
            // The items' holder waits for the last row, so LayoutContented is raised once, with all rows.
            InnerDuiControl.SuspendLayout();
            Items.Clear();
            IEnumerable rows = dataSource is DataTable t ? t.DefaultView : dataSource as IEnumerable;
            if (rows != null)
                foreach (object row in rows)
                {
                    var item = (DuiBaseControl)Activator.CreateInstance(Template);
                    if (item is DSkinListItemTemplate template) template.RowData = row;
                    Items.Add(item);
                }
            InnerDuiControl.ResumeLayout(false);
            LayoutContent();
        }

        internal override bool OnWheel(System.Windows.Forms.MouseEventArgs e) => EnabledMouseWheel && base.OnWheel(e);
    }

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(DuiBaseControl control, int index, System.Windows.Forms.MouseButtons button)
        {
            Control = control; Index = index; Button = button;
        }

        public DuiBaseControl Control { get; }
        public int Index { get; }
        public System.Windows.Forms.MouseButtons Button { get; }
    }
}
