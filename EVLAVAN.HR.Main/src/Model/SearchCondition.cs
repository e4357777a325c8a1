using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Marked serializable so saved filters can be written and read back; its conditionList holds
    /// ConditionItem entries, which carry no such attribute.
    /// </summary>
    [Serializable]
    public class SearchCondition
    {
        public string condition { get; set; }

        public string conditionName { get; set; }

        public List<ConditionItem> conditionList { get; set; }

        /// <summary>
        /// 筛选项的键（EnumSearchKey 的名称）
        /// </summary>
        public string filterKey { get; set; }
    }

    public class ConditionItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        /// <summary>
        /// 索引
        /// </summary>
        public int index { get; set; }
        public int id { get; set; }
        public string name { get; set; }
        /// <summary>The text the filter panel's lists show (their DataMember "TextValue").</summary>
        public string TextValue { get { return name; } }
        /// <summary>
        /// 是否选中
        /// </summary>
        private bool _isSelect;
        public bool IsSelect
        {
            get
            {
                return _isSelect;
            }
            set
            {
                if (_isSelect != value)
                {
                    _isSelect = value;
                    // Raised only when the value actually changes, so setting the same value twice
                    // notifies bound controls once. The field initializer gives PropertyChanged an
                    // empty delegate, so this call never meets a null event even with no
                    // subscribers.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsSelect"));
                }
            }
        }
        public string value { get; set; }
        public object obj { get; set; }

    }
    /// <summary>
    /// Free-text filter values matched against name, job title, company and school.
    /// </summary>
    public class SearchConditionModel
    {
        public string name { get; set; }
        public string job_title { get; set; }
        public string company { get; set; }
        public string school { get; set; }
    }
}
