using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// 响应的属性集合
    /// </summary>
    [XmlRoot("resume")]
    public class ResumePropertiesMapping
    {
        /// <summary>
        /// 属性名词映射
        /// </summary>
        [XmlElement("properties")]
        public List<PropertiesMapping> PropertiesMappings { get; set; }
    }
}
