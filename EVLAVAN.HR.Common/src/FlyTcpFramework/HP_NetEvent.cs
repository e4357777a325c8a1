namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    /// <summary>
    /// 网络事件处理委托
    /// </summary>
    public delegate void HP_NetEvent(object sender, HP_NetEventArgs e);
}
