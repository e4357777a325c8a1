/*
 * Label with white text, auto sizing, no margin and a fixed 14.25-point font, plus a free string
 * key.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace EVLAVAN.HR.Controls.MonthCalendar
{
    public class MyLabel : Label
    {
        private string _LabelKey;

        public MyLabel()
        {
            AutoSize = true;
            Margin = new Padding(0);
            Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            ForeColor = Color.White;
        }

        /// <summary>
        /// A plain stored key that the label itself never reads or shows.
        /// </summary>
        public string LabelKey
        {
            get { return _LabelKey; }
            set { _LabelKey = value; }
        }
    }
}
