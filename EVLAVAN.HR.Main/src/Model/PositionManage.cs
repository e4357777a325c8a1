using Newtonsoft.Json;
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Holds per-position counts of candidates at each pipeline stage. Only focus raises
    /// PropertyChanged; the other properties change silently.
    /// </summary>
    public class PositionManage : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #region ============动态属性==============

        int _focus;
        #endregion

        public PositionManage()
        {
            // Attaching an empty handler means PropertyChanged is never null, so focus can raise
            // it without a null check even when no view has subscribed.
            PropertyChanged = delegate { };
        }

        /// <summary>
        /// 职位Id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public long dateline { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public string addtime { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 计划招聘名额
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 职位描述
        /// </summary>
        public string desc { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        public string department_id { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string department_name { get; set; }

        /// <summary>
        /// 待初筛
        /// </summary>
        public int pending { get; set; }

        /// <summary>
        /// 候选人
        /// </summary>
        public int candidate { get; set; }

        /// <summary>
        /// 不合适
        /// </summary>
        public int disable { get; set; }

        /// <summary>
        /// 初筛选中
        /// </summary>
        public int screening { get; set; }

        /// <summary>
        /// 待面试
        /// </summary>
        public int interview { get; set; }

        /// <summary>
        /// 已入职
        /// </summary>
        public int employment { get; set; }

        /// <summary>
        /// 已转正
        /// </summary>
        public int regular { get; set; }

        /// <summary>
        /// 不予录用
        /// </summary>
        public int eliminate { get; set; }

        /// <summary>
        /// 职位标签
        /// </summary>
        public List<PositionHead> head { get; set; }

        /// <summary>
        /// 职位标签
        /// </summary>
        public List<string> tags { get; set; }

        /// <summary>
        /// 人才准入状态
        /// </summary>
        public int focus
        {
            set
            {
                // Raises the event only on a real change. Assigning the same value twice, such as
                // 1 then 1, notifies once and avoids needless view refreshes.
                if (_focus != value)
                {
                    _focus = value;
                    // The name passed must match the property name "focus" exactly, or bound views
                    // will not update after a rename.
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("focus"));
                }
            }
            get
            {
                return _focus;
            }
        }

    }
}
