namespace EVLAVAN.HR.Common.Modl
{
    public class STS
    {
        /// <summary>
        /// 上传
        /// </summary>
        public static string AccessKeyId_Upload { get; set; }

        public static string AccessKeySecret_Upload { get; set; }

        public static string SecurityToken_Upload { get; set; }

        public static string Expiration_Upload { get; set; }


        /// <summary>
        /// 下载
        /// </summary>
        public static string AccessKeyId_Download { get; set; }

        public static string AccessKeySecret_Download { get; set; }

        public static string SecurityToken_Download { get; set; }

        public static string Expiration_Download { get; set; }
    }
}
