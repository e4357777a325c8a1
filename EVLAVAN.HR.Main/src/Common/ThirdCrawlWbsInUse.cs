namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 第三方网站采集的使用说明页面
    /// </summary>
    public class ThirdCrawlWbsInUse
    {
        private static readonly ThirdCrawlWbsInUse _instance = new ThirdCrawlWbsInUse();

        public static ThirdCrawlWbsInUse instance()
        {
            return _instance;
        }

        /// <summary>
        /// 应用宝（网站采集）使用技巧页面，相对于 UrlManage.webDomainName
        /// </summary>
        public string getUrl_ApplicationTreasureUse()
        {
            return "HuanYing/v1_4/ApplicationTreasureTips.html";
        }
    }
}
