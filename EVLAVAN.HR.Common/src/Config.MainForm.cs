namespace EVLAVAN.HR.Common
{
    public partial class Config
    {
        /// <summary>
        /// 主窗体（创建后由主窗体设置）
        /// </summary>
        public static LoadCenter _MainForm;
    }
}
