using System.ComponentModel;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 数据状态
    /// </summary>
    public enum DataStatus
    {
        /// <summary>
        /// 存在并且没有更新
        /// </summary>
        [Description("数据存在并且没有更新")]
        DoNothing = 0,
        /// <summary>
        /// 不存在，须添加
        /// </summary>
        [Description("数据不存在须要添加")]
        Add = 1,
        /// <summary>
        /// 存在且须要更新
        /// </summary>
        [Description("数据存在且需要更新")]
        Update = 2
    }
}
