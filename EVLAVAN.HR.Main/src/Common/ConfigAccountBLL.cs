using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 账号配置：本地的邮箱账号，登录后从远端（服务端保存的发件箱）更新
    /// </summary>
    public class ConfigAccountBLL
    {
        /// <summary>
        /// 本地的全部邮箱账号
        /// </summary>
        public List<ConfigAccount> GetList(List<DataFilter> filters)
        {
            return BUserEmail.GetInstance().Query().Select(k => new ConfigAccount { AccountType = "邮箱", SendEmail = k.MailAddress, UserEmail = k }).ToList();
        }

        /// <summary>
        /// 通知配置：本版本的邮箱账号不单独保存通知配置，没有要更新的
        /// </summary>
        public void UpdateEmailNoticeFlag(ConfigAccount item)
        {
        }

        /// <summary>
        /// 提取配置：本版本的邮箱账号不单独保存提取配置，没有要更新的
        /// </summary>
        public void UpdateEmailExractItem(ConfigAccount item)
        {
        }

        /// <summary>
        /// 发送配置：取远端发件箱的发送服务器保存到本地账号
        /// </summary>
        public void UpdateEmailSendConfig(ConfigAccount item)
        {
            JObject outbox = GetRemoteOutbox(item);
            if (outbox == null)
            {
                return;
            }
            item.UserEmail.SmtpUrl = outbox["host"]?.ToString() ?? item.UserEmail.SmtpUrl;
            item.UserEmail.SmtpPort = ToInt(outbox["port"], item.UserEmail.SmtpPort);
            item.UserEmail.SmtpSSL = ToInt(outbox["ssl"], item.UserEmail.SmtpSSL ? 1 : 0) == 1;
            BUserEmail.GetInstance().Update(item.UserEmail);
        }

        /// <summary>
        /// 平台提取投递配置：本版本只有邮箱账号，没有平台配置
        /// </summary>
        public void GetPlatformSetting(ConfigAccount item)
        {
        }

        /// <summary>
        /// 服务端保存的与本地账号同id的发件箱，没有时为null
        /// </summary>
        internal static JObject GetRemoteOutbox(ConfigAccount item)
        {
            JArray list = WebApi.GetUserOutbox()?["data"] as JArray;
            return list?.OfType<JObject>().FirstOrDefault(k => k["id"]?.ToString() == item.UserEmail.id.ToString());
        }

        internal static int ToInt(JToken value, int defaultValue)
        {
            int result;
            return value != null && int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }
    }
}
