using System;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 脚本缓存类型
    /// </summary>
    public enum JsCacheType
    {
        /// <summary>
        /// 单个
        /// </summary>
        Single=1,
        /// <summary>
        /// 全部
        /// </summary>
        All =2
    }
}
