namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 账户类型
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// 智联5.5
        /// </summary>
        ZL5_5 = 0,
        /// <summary>
        /// 智联5.0
        /// </summary>
        ZL5_0,
        /// <summary>
        ///智联研聘 
        /// </summary>
        ZLYL,
        /// <summary>
        /// 猎聘天语
        /// </summary>
        LPLT,
        /// <summary>
        /// 猎聘HR
        /// </summary>
        LPHR,
        /// <summary>
        /// 部门账号（按部门筛选）
        /// </summary>
        DEP,
        /// <summary>
        /// 自己的账户（文件夹的 account_type 为 0）
        /// </summary>
        TYPE0 = 0
    }
}
