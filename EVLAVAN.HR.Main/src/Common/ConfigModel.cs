namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 地区数据的配置
    /// </summary>
    public static class ConfigModel
    {
        /// <summary>
        /// 全国（省份的父id）
        /// </summary>
        public const string ChineseAreaString = "-1";
    }
}
