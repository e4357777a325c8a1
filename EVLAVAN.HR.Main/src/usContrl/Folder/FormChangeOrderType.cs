namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 文件夹调整顺序的方式
    /// </summary>
    public enum FormChangeOrderType
    {
        /// <summary>
        /// 同级之间
        /// </summary>
        SameGrade
    }
}
