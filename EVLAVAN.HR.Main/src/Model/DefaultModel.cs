using System;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 存储默认值，放在本地，以供读取
    /// </summary>
    [Serializable]
    public class DefaultModel
    {
        /// <summary>
        /// 收起高度
        /// </summary>
        public int packUpHeight { get; set; }

        /// <summary>
        /// 张开高度
        /// </summary>
        public int spreadHeight { get; set; }

        /// <summary>
        /// 高度是否已经张开
        /// </summary>
        public bool blIsSpread { get; set; }
    }
}
