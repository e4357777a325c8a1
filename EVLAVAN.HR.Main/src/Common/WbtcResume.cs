namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 58同城的简历生成器
    /// </summary>
    internal class WbtcResume : BaseResume
    {
    }
}
