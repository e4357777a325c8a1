namespace EVLAVAN.HR.Main.usContrl.Email
{
    /// <summary>
    /// 添加联系人的方式
    /// </summary>
    public enum ContactOptType
    {
        /// <summary>单条添加</summary>
        SingelAdd = 1,
        /// <summary>批量添加</summary>
        BatAdd = 2
    }
}
