namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 接口返回结果
    /// </summary>
    public class WebApiResult
    {
        public bool result { get; set; }

        public int totalcount { get; set; }
    }
}
