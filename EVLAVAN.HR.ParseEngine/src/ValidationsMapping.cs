/*
 * Applies a list of regular expressions, read from XML match elements, to decide whether text may
 * be extracted and to pull out the first matching piece.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
namespace EVLAVAN.HR.ParseEngine
{
    public class ValidationsMapping
    {
        /// <summary>
        /// Regex条件集合
        /// </summary>
        [XmlElement("match")]
        public List<string> Matchs { get; set; }
        /// <summary>
        /// 是否允许提取
        /// </summary>
        /// <param name="ValidationContent">验证内容</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public bool ValidationMatch(string ValidationContent)
        {
            // An absent or empty pattern list sets no rule, so any content passes; otherwise one
            // matching pattern is enough.
            if(Matchs == null || Matchs.Count <= 0)
            {
                return true;
            }
            bool IsMatch = false;
            foreach (string match in Matchs)
            {
                if (Regex.IsMatch(ValidationContent, match))
                {
                    IsMatch = true;
                    break;
                }
            }
            return IsMatch;
        }

        /// <summary>
        /// 若存在多个匹配，获取第一个匹配的值
        /// </summary>
        /// <param name="ValidationContent"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public string GetValidationResult(string ValidationContent)
        {
            // With no patterns, the content is returned whole. Otherwise patterns are tried in
            // list order and the first non-empty match wins; e.g. \d+ on 年龄28岁 gives 28. If none
            // match, the result is an empty string, not the input.
            if (Matchs == null || Matchs.Count <= 0)
            {
                return ValidationContent;
            }
            string result = ValidationContent;
            foreach (string match in Matchs)
            {
                result = Regex.Match(ValidationContent, match).Value;
                if (!string.IsNullOrEmpty(result))
                {
                    break;
                }
            }
            return result;
        }
    }
}
