namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 收件人类型
        /// </summary>
        public enum EnumReciverType
        {
            Receiver = 0,
            CopyTo = 1,
            SecretSendTo = 2,
            to = 3,
            copyTo = 4,
            secretSend = 5,
            copy = 6,
            send = 7,
            secretCopy = 8,
            To = 9,
            Cc = 10
        }
    }
}
