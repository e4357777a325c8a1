namespace EVLAVAN.HR.Main.Forms.ThirdAccount
{
    /// <summary>
    /// 绑定招聘网站账号后的账号关联提示（关联按钮返回 OK）
    /// </summary>
    public class RelatedForm : NotRelieveForm
    {
    }
}
