namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 主窗体的调度入口：按名称执行主窗体上的操作（如 UpdateResumeResueCount 刷新简历数）
    /// </summary>
    public interface LoadCenter
    {
        /// <summary>
        /// 执行名称为 method 的操作
        /// </summary>
        void Dispatcher(string method, object[] args);
    }
}
