namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 字段解密。简历编号与来源在本机按原文保存，所以解密得到的就是原值。
    /// </summary>
    public static class SecretConvert
    {
        public static string Decrypt(string value)
        {
            return value;
        }
    }
}
