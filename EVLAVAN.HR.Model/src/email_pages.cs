namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮件详情的上一封/下一封
    /// </summary>
    public class email_pages
    {
    }
}
