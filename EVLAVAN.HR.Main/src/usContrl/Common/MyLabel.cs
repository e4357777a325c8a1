/*
 * Sets up a Label that sizes itself to its text, has no outer margin and draws white text in a
 * fixed 14.25-point regular font. It also holds a settable string key.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class MyLabel : Label
    {
        string _lableKey;

        public string LabelKey
        {
            get { return _lableKey; }
            set { _lableKey = value; }
        }
        public MyLabel()
            : base()
        {
            AutoSize = true;
            Margin = new Padding(0);
            Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ForeColor = Color.White;

        }
    }
}
