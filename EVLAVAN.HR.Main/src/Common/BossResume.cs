namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// BOSS直聘的简历生成器
    /// </summary>
    internal class BossResume : BaseResume
    {
    }
}
