namespace EVLAVAN.HR.Common.Modl
{
    public class STSModel
    {
        public string AccessKeyId
        {
            get;
            set;
        }

        public string AccessKeySecret
        {
            get;
            set;
        }

        public string SecurityToken
        {
            get;
            set;
        }

        public string Expiration
        {
            get;
            set;
        }
    }
}
