namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Implements INotifyPropertyChanged but never raises the event; setting any property here does
    /// not notify bindings.
    /// </summary>
    public class MailTreeNode : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// 投递箱ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 标签ID
        /// </summary>
        public string pid { get; set; }

        /// <summary>
        /// 第几级
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string mail { get; set; }

        /// <summary>
        /// 是否操作节点
        /// </summary>
        public bool isOpertation { get; set; }

        /// <summary>
        /// The empty-delegate default means subscribing is harmless, though no property change ever
        /// fires it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };
    }
}
