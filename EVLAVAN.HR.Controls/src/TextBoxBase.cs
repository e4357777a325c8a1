namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// 输入框基类
    /// </summary>
    public class TextBoxBase : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TextBoxBase()
        {
        }
    }
}
