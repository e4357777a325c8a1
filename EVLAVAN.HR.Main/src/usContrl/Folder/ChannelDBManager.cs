using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 本地渠道数据
    /// </summary>
    public class ChannelDBManager
    {
        /// <summary>
        /// 渠道名称；没有该渠道时为空
        /// </summary>
        public string GetChannelNameById(int id)
        {
            MUserChannel channel = new UserChannelBLL().Query(id);
            return channel == null ? string.Empty : channel.name;
        }
    }
}
