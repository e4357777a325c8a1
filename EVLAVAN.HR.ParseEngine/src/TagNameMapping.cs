/*
 * Matches label text from a resume against a list of keys read from XML key elements. IsContain
 * and GetTagName normalize the label with RemoveSpace and accept a key that equals it or appears
 * inside it. IsContain returns a flag, while GetTagName returns the first matching key. Labels
 * that mention 备注 take a stricter prefix check in IsRemark.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
namespace EVLAVAN.HR.ParseEngine
{
    public class TagNameMapping
    {
        /// <summary>
        /// 键集合
        /// </summary>
        [XmlElement("key")]
        public List<string> Keys { get; set; }
        /// <summary>
        /// 判断是否在Key集合里
        /// </summary>
        /// <param name="tagName">目标Key</param> 
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public bool IsContain(string tagName)
        {
            if (string.IsNullOrEmpty(tagName))
            {
                return false;
            }
            // A label containing 备注 is accepted only if it starts with a key after whitespace,
            // &nbsp; and &ensp; are removed; e.g. with key 备注, 备注：无 matches, but 工作备注 does not
            // unless another key starts it.
            if (tagName.IndexOf("备注") > -1)
            {
                return IsRemark(tagName);
            }

           
            // Whitespace and markup fragments are removed first, so a label split by spaces or
            // "&nbsp;" still matches a key.
            tagName = RemoveSpace(tagName);

            bool isContain = false;
            // The first match wins; e.g. with key 姓名, the label 姓 名： normalizes to 姓名：, which
            // contains 姓名, so the result is true.
            foreach (string key in Keys)
            {
                if (key == tagName || tagName.IndexOf(key) > -1)
                {
                    isContain = true;
                    break;
                }
            }
            return isContain;
        }

        /// <summary>
        /// 获取标签名称
        /// </summary>
        /// <param name="tagName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public string GetTagName(string tagName)
        {
            string tag_name = string.Empty;
            if (string.IsNullOrEmpty(tagName))
            {
                return tag_name;
            }
            
            // Unlike IsContain, there is no 备注 special case here, and an empty string is returned
            // when no key matches.
            tagName = RemoveSpace(tagName);

            foreach (string key in Keys)
            {
                if (key == tagName || tagName.IndexOf(key) > -1)
                {
                    tag_name = key;
                    break;
                }
            }
            return tag_name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private bool IsRemark(string outHtml)
        {
            // All whitespace and the "&nbsp;" and "&ensp;" entities are removed before the prefix
            // check.
            outHtml = System.Text.RegularExpressions.Regex.Replace(outHtml, "[\\s]", "");
            outHtml = System.Text.RegularExpressions.Regex.Replace(outHtml, "&nbsp;", "");
            outHtml = System.Text.RegularExpressions.Regex.Replace(outHtml, "&ensp;", "");
            foreach (string key in Keys)
            {
                if (outHtml.IndexOf(key) == 0)
                {
                    return true;
                }               
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public string RemoveSpace(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
            // Removes whitespace, square brackets and the &nbsp;, <br> and &emsp; fragments; e.g.
            // [ 学 历 ] becomes 学历. Null or empty input gives an empty string.
            html = Regex.Replace(html, "[\\s]", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "[\\[]", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "[\\]]", "", RegexOptions.IgnoreCase);
            html = html.Replace("&nbsp;", "");
            html = html.Replace("<br>", "");
            html = html.Replace("&emsp;", "");
            return html;

        }
    }
}
