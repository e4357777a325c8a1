/*
 * Check-box column whose cells are built from DataGridViewDisableCheckBoxCell through its
 * template.
 */
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common.cell
{
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }


}
