using System;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace EVLAVAN.HR.ParseEngine
{
    public class UsuallyCharMapping
    {
        /// <summary>
        /// 字符串截取长度
        /// </summary>
        [XmlAttribute("maxlength")]
        public int MaxLength { get; set; }
        /// <summary>
        /// 匹配用的字符串集合
        /// </summary>
        [XmlElement("commonly")]
        public List<string> Commonlys { get; set; }

        /// <summary>
        /// 获取分析结果
        /// </summary>
        /// <param name="Content">分析文本</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public string GetParseResult(string Content)
        {
            // Content must not be null, because Trim runs before the empty check.
            Content = Content.Trim();
            string parseResult = string.Empty;
           
                // Empty content returns an empty string.
                if (!string.IsNullOrEmpty(Content))
                {
                    foreach (string Commonly in Commonlys)
                    {
                        // Each entry is tried as a plain equality, as a pattern against the
                        // content, and with the content searched for as literal text in the entry.
                        // The first hit in list order is returned.
                        if (Commonly == Content || Commonly.Contains(Content) || Regex.IsMatch(Content, Commonly))
                        {
                            parseResult = Commonly;
                            break;
                        }
                    }
                }
            
            return parseResult;
        }
        /// <summary>
        /// 判断字符串是否是常用的
        /// </summary>
        /// <param name="Commonly">指定的字符串</param>
        /// <returns>true：是，false：否！</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public bool IsUsually(string Commonly)
        {
            // Null input throws at Trim. Input that is empty after trimming returns false.
            Commonly = Commonly.Trim();
            bool IsCommonly = false;
            if (string.IsNullOrEmpty(Commonly))
            {
                return false;
            }
            foreach (string item in Commonlys)
            {
                // Unlike GetParseResult, each list item is used only as a pattern against the
                // input.
                if (item == Commonly || Regex.IsMatch(Commonly,item))
                {
                    IsCommonly = true;
                    break;
                }
            }
            return IsCommonly;
        }


    }
}
