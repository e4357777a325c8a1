/*
 * Captures the values of a page's input elements from an embedded browser, stores them per host
 * when a phone-typed value is present, and later writes them back into the page. GetFormCache runs
 * injected script that serializes every input to JSON, encrypts non-empty values through
 * ValueEncode and replaces the host's cached entries through CacheBLL. SetFormValue reads the
 * entries for the current host, decrypts them through ValueDecode and emits script that refills
 * inputs by position and by name. IsLoginForm is a separate heuristic on raw HTML. The one
 * CacheBLL instance is shared by both capture and refill.
 */
using BelriRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Common
{
    public class FormCache
    {
        /// <summary>
        /// Store for captured form entries, created once per FormCache and used by capture (Delete
        /// then Add) and refill (GetCache).
        /// </summary>
        CacheBLL cache;
        public FormCache()
        {
            cache = new CacheBLL();
        }

        /// <summary>
        /// 判断网页是否是登录页面
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public bool IsLoginForm(string html)
        {
            bool ret = false;
            // Any parse failure is logged and yields false, since ret keeps its initial value.
            try
            {
                HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
                htmlDocument.LoadHtml(html);
                var node = htmlDocument.DocumentNode.SelectSingleNode("//input[@type='password']");
                // A password input, or the substring 登录 or login anywhere in the markup, marks a
                // login page; Contains is case-sensitive, so Login alone does not match, while a
                // page that merely links to /login returns true even without a password field.
                if (node != null || html.Contains("登录") || html.Contains("login"))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            catch (System.Exception ex)
            {
                WebApi.Log("判断页面是否是登录页面出现异常：" + ex.ToString());
            }
            return ret;
        }

        /// <summary>
        /// 缓存表单
        /// </summary>
        /// <param name="miniBlink"></param>
        /// <returns></returns>
        public List<MZpFormInfo> GetFormCache(DSkinBlinkBrowserClient miniBlink)
        {
            List<MZpFormInfo> list = new List<MZpFormInfo>();
            try
            {
                // Only the host, without scheme or port, keys the cache, so http and https pages
                // on one host share entries; a relative or malformed Url makes the Uri constructor
                // throw and the catch logs it.
                string url = miniBlink.Url;
                Uri uri = new Uri(url);
                string domain = uri.Host;
                StringBuilder sb = new StringBuilder();
                // The script builds a JSON array string by hand, one object per input in document
                // order, with keys input_type, attr_type, attr_value, domain, value and name
                // matching the fields MZpFormInfo is deserialized into.
                sb.AppendLine("if(document){");
                sb.AppendLine("  {");
                sb.AppendLine("      var aPanels = document.getElementsByTagName('input');  ");
                sb.AppendLine("      var jsonRet = '[';");
                sb.AppendLine("      for (var i = 0, len =aPanels.length; i < len; i++) {");
                sb.AppendLine("          var element = aPanels[i];");
                sb.AppendLine("          var name = element.name;");
                sb.AppendLine("          var value = element.value;");
                sb.AppendLine("          var type = element.type;");
                sb.AppendLine("          var jsonItem = '{';");
                // attr_value comes from a custom attribute on the element, not from its name; a
                // missing attribute becomes an empty string so the JSON stays well formed.
                sb.AppendLine("          var attr_value = element.getAttribute('owan440_form_value');  ");
                sb.AppendLine("          if(attr_value == undefined || attr_value == null)");
                sb.AppendLine("          {");
                sb.AppendLine("              attr_value = \"\";");
                sb.AppendLine("          }");
                // The phone and email checks run only when the page defines those functions, as
                // tested through vSkinFormJson9527456313._exitsFunction; the phone check wins when
                // both match, otherwise input_type is empty.
                sb.AppendLine("          if(vSkinFormJson9527456313._exitsFunction(\"checkMobilePhone\") && checkMobilePhone(value))");
                sb.AppendLine("          {");
                sb.AppendLine("             jsonItem = jsonItem + '\"input_type\" : \"电话\",';");
                sb.AppendLine("          }");
                sb.AppendLine("          else if(vSkinFormJson9527456313._exitsFunction(\"isEmail\") && isEmail(value))");
                sb.AppendLine("          {");
                sb.AppendLine("             jsonItem = jsonItem + '\"input_type\" : \"邮箱\",';");
                sb.AppendLine("          }");
                sb.AppendLine("          else");
                sb.AppendLine("          {");
                sb.AppendLine("             jsonItem = jsonItem + '\"input_type\" : \"\",';");
                sb.AppendLine("          }");
                sb.AppendLine("          jsonItem = jsonItem + '\"attr_type\" : \"'+ vSkinFormJson9527456313._escapeStr(type) +'\",';");
                sb.AppendLine("          jsonItem = jsonItem + '\"attr_value\" : \"'+ vSkinFormJson9527456313._escapeStr(attr_value) +'\",';");
                // The host is spliced into the script as a literal and escaped again in the page,
                // so every item carries the same domain.
                sb.AppendLine("          jsonItem = jsonItem + '\"domain\" : \"'+ vSkinFormJson9527456313._escapeStr('" + domain + "') +'\",';");
                sb.AppendLine("          jsonItem = jsonItem + '\"value\" : \"'+ vSkinFormJson9527456313._escapeStr(value) +'\",';");
                sb.AppendLine("          jsonItem = jsonItem + '\"name\" : \"'+ vSkinFormJson9527456313._escapeStr(name) +'\"';");
                sb.AppendLine("          jsonItem = jsonItem + '}';");
                // A comma goes before every item except the first, detected by jsonRet still being
                // only the opening bracket; a page with no inputs yields [].
                sb.AppendLine("          if(jsonRet != '[' && jsonItem != '')");
                sb.AppendLine("          {");
                sb.AppendLine("              jsonRet = jsonRet + ',';");
                sb.AppendLine("          }");
                sb.AppendLine("          jsonRet = jsonRet + jsonItem;");
                sb.AppendLine("      }");
                sb.AppendLine("      jsonRet = jsonRet + ']';");
                sb.AppendLine("      return jsonRet + '';");
                sb.AppendLine("  }");
                sb.AppendLine("}");
                string js = sb.ToString();
                // The callback receives the script's return value; list is reassigned inside it,
                // and the method returns whatever list refers to afterwards.
                miniBlink.InvokeJSAction(js, (v) =>
                {
                    string str = v;
                    bool hasPhone = false;
                    // A malformed result can leave list null, in which case the loop and the cache
                    // update are skipped.
                    list = JsonHelper.DeserializeJsonToObject<List<MZpFormInfo>>(str);
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count(); i++)
                        {
                            // Empty values stay empty; only non-empty values are encrypted, and
                            // only a non-empty value can mark the capture as holding a phone
                            // entry.
                            if (list[i].value != "")
                            {
                                list[i].value = ValueEncode(list[i].value);
                                if (list[i].input_type == "电话")
                                {
                                    hasPhone = true;
                                }
                            }
                        }
                    }
                    // The host's entries are replaced only when a phone-typed value was captured,
                    // so a later capture without one leaves the earlier cache intact; Delete runs
                    // before Add so entries do not pile up per host.
                    if (hasPhone)
                    {
                        cache.Delete(domain);
                        cache.Add(list);
                    }
                }, false);
            }
            catch (System.Exception ex)
            {
                WebApi.Log("缓存表单出现异常：" + ex.ToString());
            }
            return list;
        }

        /// <summary>
        /// 给网页表单填写数据
        /// </summary>
        /// <param name="miniBlink"></param>
        public void SetFormValue(DSkinBlinkBrowserClient miniBlink)
        {
            try
            {
                string url = miniBlink.Url;
                Uri uri = new Uri(url);
                string host = uri.Host;
                // A null list means nothing is cached for this host, and no script runs.
                List<MZpFormInfo> list = cache.GetCache(host);
                if (list == null)
                {
                    return;
                }
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("if(document){");
                sb.AppendLine("  {");
                sb.AppendLine("      var aPanels = document.getElementsByTagName('input');  ");
                sb.AppendLine("      var len = aPanels.length;");
                // sb1 gathers positional assignments and sb2 the name-based ones; sb2 is appended
                // after sb1, so name-based values overwrite what the positional pass wrote into
                // the same element.
                StringBuilder sb1 = new StringBuilder();
                StringBuilder sb2 = new StringBuilder();
                for (int i = 0; i < list.Count(); i++)
                {
                    // Decryption happens in place on the cached objects; a value that fails to
                    // decode becomes empty.
                    if (!string.IsNullOrEmpty(list[i].value))
                    {
                        list[i].value = ValueDecode(list[i].value);
                    }
                    // Entries are applied by index, so the i-th cached entry fills the i-th input;
                    // the len guard skips extras, e.g. 5 cached entries on a page with 3 inputs
                    // fill inputs 0 to 2 only.
                    sb1.AppendLine("if(" + i + " < len) {");
                    sb1.AppendLine("  {");
                    sb1.AppendLine("      var element = aPanels[" + i + "];");
                    // JavaScriptStringEncode escapes quotes and control characters so the value
                    // can sit inside the single-quoted literal.
                    sb1.AppendLine("      element.value='" + HttpUtility.JavaScriptStringEncode(list[i].value) + "';");
                    sb1.AppendLine("  }");
                    sb1.AppendLine("}");
                    // Phone entries are also written to the first element whose name equals the
                    // stored attr_value, which covers pages whose input order differs from the
                    // capture.
                    if (list[i].input_type == "电话" && list[i].value != "")
                    {
                        sb2.AppendLine("if(vSkinFormJson9527456313) {");
                        sb2.AppendLine("  {");
                        sb2.AppendLine("      var obj = document.getElementsByName('" + HttpUtility.JavaScriptStringEncode(list[i].attr_value) + "');");
                        sb2.AppendLine("      if(obj != null && obj.length > 0)");
                        sb2.AppendLine("      {");
                        sb2.AppendLine("          var obj1 = obj[0];");
                        sb2.AppendLine("          obj1.value = '" + HttpUtility.JavaScriptStringEncode(list[i].value) + "';");
                        sb2.AppendLine("      }");
                        sb2.AppendLine("  }");
                        sb2.AppendLine("}");
                    }
                    if (list[i].attr_type == "checkbox" && list[i].value != "")
                    {
                        // Variables are suffixed with i so repeated blocks in one script do not
                        // share names; for a checkbox only the first element with that name is
                        // checked, whatever the stored value.
                        sb2.AppendLine("var element" + i + " = document.getElementsByName('" + HttpUtility.JavaScriptStringEncode(list[i].attr_value) + "');");
                        sb2.AppendLine("if(element" + i + " != null && element" + i + ".length > 0) {");
                        sb2.AppendLine("  {");
                        sb2.AppendLine("      var ele" + i + " = element" + i + "[0];");
                        sb2.AppendLine("      ele" + i + ".checked = true;");
                        sb2.AppendLine("  }");
                        sb2.AppendLine("}");
                    }
                    else if (list[i].attr_type == "radio" && list[i].value != "")
                    {
                        // For radios every element sharing the name is scanned, and the one whose
                        // value equals the stored value is checked.
                        sb2.AppendLine("var element" + i + " = document.getElementsByName('" + HttpUtility.JavaScriptStringEncode(list[i].attr_value) + "');");
                        sb2.AppendLine("if(element" + i + ") {");
                        sb2.AppendLine("  {");
                        sb2.AppendLine("      for(var j=0;j<element" + i + ".length;j++)");
                        sb2.AppendLine("      {");
                        sb2.AppendLine("          var ele" + i + " = element" + i + "[j];");
                        sb2.AppendLine("          if(ele" + i + ".value == '" + HttpUtility.JavaScriptStringEncode(list[i].value) + "')");
                        sb2.AppendLine("          {");
                        sb2.AppendLine("              ele" + i + ".checked = true;");
                        sb2.AppendLine("          }");
                        sb2.AppendLine("      }");
                        sb2.AppendLine("  }");
                        sb2.AppendLine("}");
                    }
                }
                sb.AppendLine(sb1.ToString());
                sb.AppendLine(sb2.ToString());
                string js = sb.ToString();
                // The script's result is not used.
                miniBlink.InvokeJSWVoid(js);
            }
            catch (System.Exception ex)
            {
                WebApi.Log("专属模板页面超出异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 字符加密
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string ValueEncode(string value)
        {
            try
            {
                // Encoding is DES through UtilityHelper followed by Base64.EncodeBase64;
                // ValueDecode applies the reverse steps in the opposite order.
                string passWord = UtilityHelper.DESEncrypt(value, "");
                passWord = Base64.EncodeBase64(passWord);
                return passWord;
            }
            catch (System.Exception ex)
            {
                // Any failure yields an empty string, which GetFormCache stores as the value.
                return "";
            }
        }

        /// <summary>
        /// 字符解密
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string ValueDecode(string value)
        {
            try
            {
                string passWord = Base64.DecodeBase64(value);
                passWord = UtilityHelper.DESDecrypst(passWord, "");
                return passWord;
            }
            catch (System.Exception ex)
            {
                // Any failure yields an empty string, which SetFormValue then writes into the
                // field.
                return "";
            }
        }
    }
}
