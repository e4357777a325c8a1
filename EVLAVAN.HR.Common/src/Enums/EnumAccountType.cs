using System.ComponentModel;

namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 账号（渠道）类型，数值与服务器目录的 account_type 及绑定账号的 type 相同
    /// </summary>
    public enum EnumAccountType
    {
        NONE = 0,
        None = NONE,

        /// <summary>
        /// 前程无忧
        /// </summary>
        [Description("前程无忧")]
        QCWY = 1,
        前程无忧 = QCWY,
        qcwy = QCWY,
        FiveOne = QCWY,
        AccountQCWY = QCWY,
        前程账号 = QCWY,

        /// <summary>
        /// 智联招聘
        /// </summary>
        [Description("智联招聘")]
        ZLZP = 2,
        智联招聘 = ZLZP,
        zlzp = ZLZP,
        ZL = ZLZP,
        ZPW = ZLZP,
        ZHILIAN = ZLZP,
        zhilian = ZLZP,
        ZhiLian = ZLZP,
        ZhiLianZhaoPin = ZLZP,
        ZhiLianZhiPinType = ZLZP,
        AccountZLZP = ZLZP,
        AccTypeZL = ZLZP,
        智联账号 = ZLZP,

        /// <summary>
        /// 猎聘网
        /// </summary>
        [Description("猎聘网")]
        LPW = 3,
        猎聘 = LPW,
        猎聘网 = LPW,
        LiePin = LPW,
        LEIPIN = LPW,
        AccountLPW = LPW,

        /// <summary>
        /// 58同城
        /// </summary>
        [Description("58同城")]
        WBTC = 5,
        wbtc = WBTC,
        WBTCType = WBTC,
        五八同城 = WBTC,
        WUBATONGCHENG = WBTC,
        AccountWbtc = WBTC,
        AccType58 = WBTC,
        AccType58CV = WBTC,
        万博汇才 = WBTC,

        TYC = 6,
        BOSS = 7,
        BUSHIDAO = 8,
        中华英才 = 9,
        万办 = 10,
        无忧 = 11,
        智联拼图账号 = 12,
        CRM = 13,
        邮箱来源 = 14,
        linkpeople = 15,
        Mian = 16,
        ChangYing = 17,
        Enterprise = 18,
        Z_Enterprise = 19,
        third_Site = 20,
        lengpiao = 21,

        /// <summary>
        /// 渠道简历（MUserChannel.source_id 对应的采集类型）
        /// </summary>
        CHANNEL_RESUME_NORMAL = 101,
        CHANNEL_RESUME_51JOB = 102,
        CHANNEL_RESUME_2929 = 103,
        CHANNEL_RESUME_LIEPIN = 104,
        CrawlerZhilian = CHANNEL_RESUME_NORMAL,
        CrawlerQcwy = CHANNEL_RESUME_51JOB,
        CrawlerWuba = CHANNEL_RESUME_2929,
        CrawlerLiepin = CHANNEL_RESUME_LIEPIN,
        CrawlerLpw = 105
    }
}
