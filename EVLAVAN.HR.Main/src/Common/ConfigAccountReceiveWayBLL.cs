using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 账号的收邮件配置
    /// </summary>
    public class ConfigAccountReceiveWayBLL
    {
        /// <summary>
        /// 取远端发件箱的收件配置保存到本地账号
        /// </summary>
        public void GetAccountReceiveSettingRomoteSave(ConfigAccount item)
        {
            JObject outbox = ConfigAccountBLL.GetRemoteOutbox(item);
            if (outbox == null)
            {
                return;
            }
            var m = item.UserEmail;
            m.PopUrl = outbox["receive_host"]?.ToString() ?? m.PopUrl;
            m.PopPort = ConfigAccountBLL.ToInt(outbox["receive_port"], m.PopPort);
            m.PopSSL = ConfigAccountBLL.ToInt(outbox["receive_ssl"], m.PopSSL ? 1 : 0) == 1;
            m.server_type = (EnumEmail.ServerType)ConfigAccountBLL.ToInt(outbox["receive_type"], (int)m.server_type);
            m.is_Timeing_Receive = ConfigAccountBLL.ToInt(outbox["is_receive"], m.is_Timeing_Receive ? 1 : 0) == 1;
            m.Interval_Time = ConfigAccountBLL.ToInt(outbox["receive_time"], m.Interval_Time);
            m.server_Backup = (EnumEmail.BackupType)ConfigAccountBLL.ToInt(outbox["hold_time"], (int)m.server_Backup);
            BUserEmail.GetInstance().Update(m);
        }
    }
}
