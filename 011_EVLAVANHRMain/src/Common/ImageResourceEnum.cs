using System.Drawing;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 消息框用的提示图片
    /// </summary>
    public static class ImageResourceEnum
    {
        /// <summary>
        /// 警告提示
        /// </summary>
        public static Image Tip
        {
            get { return Properties.Resources.警告提示; }
        }
    }
}
