using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main
{
    public partial class FrmMessageBox
    {
        // Each overload ends in an optional parameter, so a call passing null for every text and
        // image still picks the plain text constructor.
        /// <summary>
        /// 以指定图标显示消息
        /// </summary>
        public FrmMessageBox(string Msg, MessageBoxButtons buttons, Image flagImage, string btnSure, string btnCancle, MessageBoxIcon msgIcon, string Title = "提示")
            : this(Msg, buttons, Title, btnSure, btnCancle, msgIcon)
        {
            if (flagImage != null)
            {
                this.pic_flag.Image = flagImage;
            }
        }

        /// <summary>
        /// 以提示图片显示消息；取消按钮的文字在前（只有确定按钮时，显示的是后一个文字）
        /// </summary>
        public FrmMessageBox(string Msg, MessageBoxButtons buttons, EVLAVAN.HR.Main.Common.ImageResourceEnum image, string btnCancle, string btnSure, MessageBoxIcon msgIcon)
            : this(Msg, buttons, Properties.Resources.警告提示, btnSure, btnCancle, msgIcon)
        {
        }

        /// <summary>
        /// 以指定颜色和图标显示消息
        /// </summary>
        public FrmMessageBox(string Msg, MessageBoxButtons buttons, string Title, string errorColer, Image flagImage, MessageBoxIcon msgIcon, string btnSure = "确定")
            : this(Msg, buttons, Title, errorColer, msgIcon)
        {
            this.ucButton_OK.Text = btnSure;
            if (flagImage != null)
            {
                this.pic_flag.Image = flagImage;
            }
        }
    }
}
