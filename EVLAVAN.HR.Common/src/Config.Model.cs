namespace EVLAVAN.HR.Common
{
    public partial class Config
    {
        /// <summary>
        /// 配置中的全局模型
        /// </summary>
        public static class Model
        {
            /// <summary>
            /// 全局枚举
            /// </summary>
            public static class GlobalEnum
            {
                /// <summary>
                /// 软件运行日志记录的功能类别
                /// </summary>
                public enum FunctionCategory
                {
                    /// <summary>
                    /// 登录
                    /// </summary>
                    Login
                }
            }
        }
    }
}
