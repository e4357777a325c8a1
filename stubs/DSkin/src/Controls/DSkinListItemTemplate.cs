// Stand-in for the DSkin skin library: the base of list item templates; RowData is the bound row, Eval reads
// a field of it.
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinListItemTemplate : DuiBaseControl
    {
        public object RowData { get; set; }

        /// <summary>The list box that holds this item.</summary>
        public DSkinListBox DSkinListBox
        {
            get
            {
                for (System.Windows.Forms.Control c = ((System.Windows.Forms.Control)this).Parent; c != null; c = c.Parent)
                    if (c is DSkinListBox l) return l;
                return null;
            }
        }

        public object Eval(string dataField) => DSkinGridList.GetItemData(RowData, dataField);
    }
}
