/*
 * Describes a user's channel account and derives two codes from its raw ids: AccountType maps
 * source_id to an account-type enum, and ChannelType uses channel_id and that mapping to choose an
 * official, channel or company platform type.
 */
namespace EVLAVAN.HR.Model
{
    public class MUserChannel
    {
        public MUserChannel()
        {
        }
        public int id { get; set; }
        public string url { get; set; }
        public int channel_id { get; set; }
        public int source_id { get; set; }
        //昵称
        public string name { get; set; }
        public int account_status { get; set; }
        public int folder_id { get; set; }
        public int sort { get; set; }
        public EVLAVAN.HR.Common.Enums.EnumAccountType AccountType
        {
            get
            {
                // Only source ids 1, 11, 3 and 2 map to a named type; any other value, including
                // 0, yields NONE.
                switch (source_id)
                {
                    case 1:
                        return EVLAVAN.HR.Common.Enums.EnumAccountType.CHANNEL_RESUME_NORMAL;
                    case 11:
                        return EVLAVAN.HR.Common.Enums.EnumAccountType.CHANNEL_RESUME_51JOB;
                    case 3:
                        return EVLAVAN.HR.Common.Enums.EnumAccountType.CHANNEL_RESUME_2929;
                    case 2:
                        return EVLAVAN.HR.Common.Enums.EnumAccountType.CHANNEL_RESUME_LIEPIN;
                    default:
                        break;
                }
                return EVLAVAN.HR.Common.Enums.EnumAccountType.NONE;
            }
        }

        /// <summary>
        /// 平台类型 1-企业 2-官方 3-渠道
        /// </summary>
        public int ChannelType
        {
            get { 
                // A channel_id of 0 takes priority: it returns Official even when source_id maps
                // to a known type.
                if(channel_id==0){
                    return (int)Common.Enums.EnumChannelType.Official;
                }
                // With channel_id 5 and source_id 7, this check gives NONE, so the result is
                // Channel; with source_id 11 it falls through to Company.
                if (AccountType == Common.Enums.EnumAccountType.NONE) {
                    return (int)Common.Enums.EnumChannelType.Channel;
                }
                return (int)Common.Enums.EnumChannelType.Company;
            }
        }
    }
}
