using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 剪贴板操作
    /// </summary>
    public static class ClipboardHelper
    {
        /// <summary>
        /// 清空剪贴板后写入文本
        /// </summary>
        public static void ClearAndSetText(string text)
        {
            Clipboard.Clear();
            if (!string.IsNullOrEmpty(text))
            {
                Clipboard.SetDataObject(text, true);
            }
        }
    }
}
