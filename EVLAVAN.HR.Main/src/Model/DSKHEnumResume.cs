namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 简历所处的列表状态（宿主通过 GetState 返回其名称）
    /// </summary>
    public enum DSKHEnumResume
    {
        /// <summary>急件</summary>
        Fast,
    }
}
