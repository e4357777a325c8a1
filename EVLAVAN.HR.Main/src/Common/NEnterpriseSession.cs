namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 当前账号的企业信息
    /// </summary>
    public class NEnterpriseSession
    {
        private static readonly NEnterpriseSession instance = new NEnterpriseSession();

        private NEnterpriseSession() { }

        public static NEnterpriseSession getInstance()
        {
            return instance;
        }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Name { get; set; }
    }
}
