/*
 * Holds one department's id, name and list of JobTitle entries, plus IsLastData and IsSelected
 * flags.
 */
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    public class Department
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 职位列表
        /// </summary>
        public List<JobTitle> Jobs { get; set; }

        /// <summary>
        /// 是否是最右侧
        /// </summary>
        public bool IsLastData { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// Raises no change notification, since the class does not implement
        /// INotifyPropertyChanged.
        /// </summary>
        public bool IsSelected
        {
            get 
            { 
                return _isSelected; 
            }
            set
            {
                _isSelected = value;
            }
        }

        /// <summary>
        /// Jobs stays null here, so callers must assign it before iterating.
        /// </summary>
        public Department()
        {
            _isSelected = false;
        }
    }


}
