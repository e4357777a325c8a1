/*
 * Models one email tree node for data binding. Only count, name and sort raise PropertyChanged
 * when their value changes, so a bound view refreshes for those three alone. pid, id, email, type,
 * data and mailLocation change without notice. A node may carry an MUserEmail in data.
 */
using System.ComponentModel;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Model.EmailTreeNode
{
    public class EmailTreeNode : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty delegate so the setters can invoke PropertyChanged without a null
        /// check, even when nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// 业务ID
        /// </summary>
        public string pid { get; set; }

        /// <summary>
        /// 节点标识ID
        /// </summary>
        public string id { get; set; }

        private long _count;
        /// <summary>
        /// 统计数量
        /// </summary>
        public long count
        {
            get
            {
                return _count;
            }
            set
            {
                // The guard skips the event when the same value is assigned: setting count from 5
                // to 5 raises nothing, while 5 to 6 raises it once.
                if (this._count != value)
                {
                    this._count = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("count"));
                }
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _name;
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                // String inequality in C# compares contents, so assigning equal text held in a
                // different string instance raises no event.
                if (_name != value)
                {
                    _name = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("name"));
                }
            }
        }

        public string email { get; set; }

        /// <summary>
        /// 节点类型
        /// </summary>
        public EnumEmail.EnumEmailTreeNodeType type { get; set; }

        /// <summary>
        /// 排序，用于外部招聘栏目排序
        /// </summary>
        private int _sort;
        public int sort
        {
            get
            {
                return _sort;
            }
            set
            {
                if (_sort != value)
                {
                    _sort = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("sort"));
                }
            }
        }

        /// <summary>
        /// 节点绑定的对象数据
        /// </summary>
        public MUserEmail data { get; set; }

        /// <summary>
        /// 所属邮箱标识
        /// </summary>
        public EnumEmail.MailLocation mailLocation { get; set; }
    }
}
