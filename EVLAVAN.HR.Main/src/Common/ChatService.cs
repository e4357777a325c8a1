using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model.WebMode.Resp;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 成员与团队信息
    /// </summary>
    public class ChatService
    {
        private static readonly ChatService instance = new ChatService();

        public static ChatService GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 当前成员所在的团队（团队列表接口），失败时为空列表
        /// </summary>
        public List<TeamMsgRecodeResp> GetMemberTeam_New()
        {
            JObject result = WebApi.GetGroupList();
            if (result == null || result["status"] == null || !result["status"].Value<bool>() || result["data"]?["list_Group"] == null)
            {
                return new List<TeamMsgRecodeResp>();
            }
            return result["data"]["list_Group"].ToObject<List<TeamInfo>>()
                .Select(t => new TeamMsgRecodeResp { teamid = t.gid, name = t.name, versions = t.type })
                .ToList();
        }
    }
}
