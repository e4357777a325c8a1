using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    public partial class FrmBase
    {
        /// <summary>
        /// 显示弹窗
        /// </summary>
        /// <param name="showControl">显示控件</param>
        /// <param name="center">是否居中显示</param>
        /// <param name="control">目标控件，为空时为本窗体</param>
        /// <param name="area">显示区域，为空时为目标控件的整个区域</param>
        /// <param name="shadow">是否显示阴影</param>
        /// <param name="offsetY">显示区域的纵向偏移</param>
        /// <param name="focus">显示后是否让弹窗内容获得焦点</param>
        protected void ShowPopup(Control showControl, bool center, Control control, Rectangle? area, bool shadow, int offsetY, bool focus)
        {
            control = control ?? this;
            Rectangle rect = area ?? control.ClientRectangle;
            rect.Offset(0, offsetY);
            this.ShowPopup(showControl, control, rect, center);
            this.popup.DropShadowEnabled = shadow;
            if (focus)
            {
                showControl.Focus();
            }
        }
    }
}
