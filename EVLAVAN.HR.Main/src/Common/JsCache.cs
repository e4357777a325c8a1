/*
 * Caches JavaScript-related responses from WebApi.GetJs in the shared ParamModel.JsCacheList, each
 * entry kept for 30 minutes of server time. GetFromCache builds a lookup model from url, action
 * and param, looks for a matching entry and calls SetToCache to fetch and append a fresh one when
 * needed. ClearExpireData sweeps out old entries and is triggered from GetFromCache. The list is
 * created lazily on the first SetToCache and is shared static state.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Common
{
    public class JsCache
    {
        /// <summary>
        /// Captured once, when the class is first used; nothing shown updates it, so the sweep in
        /// GetFromCache runs on calls made more than 30 minutes after that moment.
        /// </summary>
        static DateTime dt = UserToken.ServerTimeNow;
        public static string GetFromCache(string url, string action = "",string param="")
        { 
            if (dt.AddMinutes(30)< UserToken.ServerTimeNow)
            {
                ClearExpireData();
            }
            JsCacheModel jsCacheModel = new JsCacheModel();
            jsCacheModel.Url = url;
            jsCacheModel.Action = action;
            jsCacheModel.Param = param;
            // The type is part of the match key: with no action and no param the entry counts as
            // 通用JS, otherwise as 接口JS.
            if (string.IsNullOrEmpty(action)&& string.IsNullOrEmpty(param))
            {
                jsCacheModel.JsType = JsCacheType.通用JS;
            }
            else
            {
                jsCacheModel.JsType = JsCacheType.接口JS;
            }
            List<JsCacheModel> jsCacheModels = ParamModel.JsCacheList;
            if (jsCacheModels != null && jsCacheModels.Count > 0)
            {
                for (int i = 0; i < jsCacheModels.Count; i++)
                {
                    if (jsCacheModel.Url.IndexOf(jsCacheModels[i].Url)>=0 && jsCacheModel.Action== jsCacheModels[i].Action && jsCacheModel.Param== jsCacheModels[i].Param && jsCacheModel.JsType == jsCacheModels[i].JsType)
                    {
                        jsCacheModel = jsCacheModels[i];
                        break;
                    }
                }
                // An expired entry is removed before SetToCache appends its refreshed copy, which
                // keeps a single entry per key.
                if (jsCacheModel.Exprie<UserToken.ServerTimeNow)
                {
                    ParamModel.JsCacheList.Remove(jsCacheModel);
                    SetToCache(jsCacheModel);
                }
            }
            else
            {
                SetToCache(jsCacheModel);
            }
            return jsCacheModel.Data;
        }

        /// <summary>
        /// Fetches data for jsc, stamps a 30-minute expiry and appends it to the shared list
        /// without checking for duplicates.
        /// </summary>
        public static void SetToCache(JsCacheModel jsc)
        {
            if (jsc.JsType==JsCacheType.接口JS)
            {
                jsc.Data = WebApi.GetJs(jsc.Url, jsc.Action, jsc.Param);
                jsc.Exprie = UserToken.ServerTimeNow.AddMinutes(30);
                if (ParamModel.JsCacheList==null)
                {
                    ParamModel.JsCacheList = new List<JsCacheModel>();
                }
                ParamModel.JsCacheList.Add(jsc);
            }
            else
            {
                var response = WebApi.GetJs(jsc.Url);
                // For 通用JS the whole response text is stored, and the key Url is then replaced by
                // data[0].url when the response has data, so later matches compare against that
                // address.
                jsc.Data = response.ToString();
                if (!CommonFunc.IsEmptyJObject(response)&&!CommonFunc.IsEmptyJObject(response["data"]))
                {
                    jsc.Url = MethodEx.AllowNullToString(response["data"][0]["url"]);
                }
                jsc.Exprie = UserToken.ServerTimeNow.AddMinutes(30);
                if (ParamModel.JsCacheList == null)
                {
                    ParamModel.JsCacheList = new List<JsCacheModel>();
                }
                ParamModel.JsCacheList.Add(jsc);
            }
        }

        public static void ClearExpireData()
        {
            List<JsCacheModel> jsCacheModels = ParamModel.JsCacheList;
            if (jsCacheModels != null && jsCacheModels.Count > 0)
            {
                // Walks backwards so that removing an item never shifts an unvisited one into an
                // index the loop has already passed.
                for (int i = jsCacheModels.Count-1; i >=0; i--)
                {
                    if (jsCacheModels[i].Exprie < UserToken.ServerTimeNow)
                    {
                        ParamModel.JsCacheList.Remove(jsCacheModels[i]);
                    }
                }
            }
        }
    }
}
