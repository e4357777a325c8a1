using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 当前账号的企业认证设置
    /// </summary>
    public static class AccountConf
    {
        /// <summary>
        /// 是否已提交过企业认证资料（服务器上已有企业信息）
        /// </summary>
        public static bool IsCertificatedAtFirst
        {
            get
            {
                JObject enterprise = WebApi.GetEnterprise();
                return enterprise != null && enterprise["status"] != null && enterprise["status"].Value<bool>();
            }
        }

        /// <summary>
        /// 企业认证的查询类型
        /// </summary>
        public static int CerQueType { get; set; }
    }
}
