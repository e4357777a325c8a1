using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    [Serializable]
    public class DataMsgSend
    {
        private string _header;
        public string action { get; set; }
        public string param { get; set; }
        public string name { get; set; }
        public string key { get; set; }
        public string header
        {
            get
            {                
                var dic = new Dictionary<string, string>
                          {
                              {"version", Config.version},
                              {"os", "ios"},
                              {"macnum", Config.macNum},
                              {"ios_version", Config.iosVer}
                          };
                if (dic != null)
                {
                    _header = CreateLinkString(dic);
                }
                return _header;
            }
            set { _header = value; }
        }

        private string CreateLinkString(Dictionary<string, string> dicArray)
        {
            Dictionary<string, string> sortedParams = dicArray;
            sortedParams = sortedParams.OrderBy(k => k.Key).ToDictionary(o => o.Key, p => p.Value);
            StringBuilder prestr = new StringBuilder();
            foreach (KeyValuePair<string, string> temp in sortedParams)
            {
                prestr.Append(temp.Key + "=" + temp.Value + "&");
            }

            int len = prestr.Length;
            prestr.Remove(len - 1, 1);

            return prestr.ToString();
        }
    }

    public class DataLoginToken
    {
        public string action { get; set; }
        public string token { get; set; }
        public string macnum { get; set; }
    }
}
