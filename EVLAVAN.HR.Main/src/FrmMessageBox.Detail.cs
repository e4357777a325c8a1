using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main
{
    public partial class FrmMessageBox
    {
        /// <summary>
        /// 以指定图标和标题显示消息，detail 为第二行说明
        /// </summary>
        public FrmMessageBox(string Msg, MessageBoxButtons buttons, Image flagImage, string detail, string Title)
            : this(Msg + Environment.NewLine + detail, buttons, Title, msgIcon: MessageBoxIcon.Information)
        {
            if (flagImage != null)
            {
                this.pic_flag.Image = flagImage;
            }
        }
    }
}
