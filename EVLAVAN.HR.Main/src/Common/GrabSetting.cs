/*
 * Loads the cached GrabCfg JSON and copies each key/value pair of its body array onto the GrabCfg
 * property of the same name, after Base64-decoding the value.
 */
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Reflection;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WebCrawler.Core;

namespace EVLAVAN.HR.Main.Common
{
    public class GrabSetting
    {
        /// <summary>
        /// 获取抓取设置参数
        /// </summary>
        public static void GetGrabCfg()
        {
            string json = JsCache.GetFromCache("GrabCfg", "", "");
            var settings = JObject.Parse(json);
            if (!CommonFunc.IsEmptyJObject(settings) && !CommonFunc.IsEmptyJObject(settings["body"]))
            {
                for (int i = 0; i < settings["body"].Count(); i++)
                {
                    // Each key has to name a string property of GrabCfg, since the decoded value
                    // is assigned through reflection by that name.
                    string key = settings["body"][i]["key"].AllowNullToString();
                    string value = settings["body"][i]["value"].AllowNullToString();
                    value = CommonFunc.FromBase64String(value);
                    PropertyInfo pi = typeof(GrabCfg).GetProperty(key);
                    pi.SetValue(typeof(GrabCfg), value, null);
                }
            }
        }
    }
}
