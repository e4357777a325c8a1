namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 操作提示
    /// </summary>
    public class OperationTip
    {

    }
}
