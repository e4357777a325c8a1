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
        All =2,
        /// <summary>
        /// 通用（无接口参数）的JS
        /// </summary>
        通用JS = All,
        /// <summary>
        /// 按接口取的JS
        /// </summary>
        接口JS = Single
    }
}
