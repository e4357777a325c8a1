using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// 文本属性解析类，每个映射一个（ParseEngineManager按名创建）。
    /// 文本的标签、常用词与验证由StringIntelligentParse按PropertiesMapping完成，这里只持有映射。
    /// </summary>
    public class StringPropertiesParse : IPropertiesParse
    {
        public PropertiesMapping PropertiesMapping { get; set; }

        public void ParserTagName(List<object> NodeList, bool IsList)
        {
            throw new NotSupportedException();
        }

        public void ParserSelectors(object Socure, string Key)
        {
            throw new NotSupportedException();
        }

        public void ParserUsuallyChar(object Socure)
        {
            throw new NotSupportedException();
        }

        public void ValidationsResult()
        {
            throw new NotSupportedException();
        }
    }
}
