namespace BelriRio
{
    /// <summary>
    /// js值的类型
    /// </summary>
    public enum mbJsType
    {
        MB_JS_FUNCTION_POINTER = 0x310101
    }
}
