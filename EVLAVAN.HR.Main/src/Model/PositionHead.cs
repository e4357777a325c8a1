/*
 * Describes one sub-account. Only the image property notifies listeners when it changes.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class PositionHead : System.ComponentModel.INotifyPropertyChanged
    {
        private System.Drawing.Image _img;
        /// <summary>
        /// 头像
        /// </summary>
        public string avatar { get; set; }

        /// <summary>
        /// 子账号昵称
        /// </summary>
        public string nickname { get; set; }

        /// <summary>
        /// 子账号id
        /// </summary>
        public int uid { get; set; }
        /// <summary>
        /// Raises PropertyChanged only when the reference differs, so reassigning the same image
        /// does nothing.
        /// </summary>
        public System.Drawing.Image img { get { return _img; } set { if (_img != value) { _img = value; PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("img")); } } }

        public int in_group { get; set; }

        /// <summary>
        /// The empty default delegate lets the setter invoke it without a null check.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };
    }
}
