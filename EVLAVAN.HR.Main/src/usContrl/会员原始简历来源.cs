namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历原始来源（Real_Sourse）中没有可显示原文件的两种（与 IniteResume 判断的 3、5 相同）
    /// </summary>
    public enum 会员原始简历来源
    {
        DOCP = 3,
        DOC = 5
    }
}
