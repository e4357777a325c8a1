using System.Drawing;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 消息框用的图标
    /// </summary>
    public static class Icons
    {
        /// <summary>
        /// 普通消息提示
        /// </summary>
        public static Image information
        {
            get { return Properties.Resources.普通消息提示; }
        }
    }
}
