namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 拉勾的简历生成器
    /// </summary>
    internal class LgResume : BaseResume
    {
    }
}
