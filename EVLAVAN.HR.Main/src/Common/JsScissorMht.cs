namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 通用网页（按脚本截取）的简历生成器
    /// </summary>
    internal class JsScissorMht : BaseResume
    {
    }
}
