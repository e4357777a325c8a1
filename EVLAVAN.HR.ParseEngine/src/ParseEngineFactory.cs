/*
 * Maps a ParseEngineType to a parse engine. Only the String type yields one, and each call builds
 * a new StringIntelligentParse.
 */
using System;
using System.Xml.Serialization;
namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// 解析引擎工厂
    /// </summary>
    public static class ParseEngineFactory
    {
        /// <summary>
        /// 获得解析引擎
        /// </summary>
        /// <param name="fileType">文件类型</param>
        /// <returns></returns>
        public static IParseEngine<object> GetIParseEngine(ParseEngineType fileType)
        {
            // Stays null for HtmlDocument, Xml, Word, Excel and any unlisted value, so callers
            // must check the result before using it.
            IParseEngine<object> parse = null;
            switch (fileType)
            {
                case ParseEngineType.String:
                    parse = new StringIntelligentParse();
                    break;
                case ParseEngineType.HtmlDocument:
                    break;
                case ParseEngineType.Xml:
                    break;
                case ParseEngineType.Word:
                    break;
                case ParseEngineType.Excel:
                    break;
                default:
                    break;
            }
            return parse;
        }

    }

}
