using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// Properties映射关系
    /// </summary>
    [XmlRoot("properties")]
    public class PropertiesMapping
    {
        /// <summary>
        /// 属性名称
        /// </summary>
        [XmlAttribute("name")]
        public string Name { get; set; }
        /// <summary>
        /// 是否为列表
        /// </summary>
        [XmlAttribute("islist")]
        public bool IsList { get; set; }
        /// <summary>
        /// 置换率阈值
        /// </summary>
        [XmlAttribute("percent")]
        public int Percent { get; set; }
        /// <summary>
        /// 是否为起始标记（为下一个元素的参考点）
        /// </summary>
        [XmlAttribute("ismark")]
        public bool IsMark { get; set; }
        /// <summary>
        /// 标志的元素映射关系（非列表有效）
        /// </summary>
        [XmlElement("tagname")]
        public TagNameMapping TagNameMapping { get; set; }
        /// <summary>
        /// 常用的词映射关系（非列表有效）
        /// </summary>
        [XmlElement("usuallychar")]
        public UsuallyCharMapping UsuallyCharMapping { get; set; }
        /// <summary>
        /// 验证规则映射关系（非列表有效）
        /// </summary>
        [XmlElement("validations")]
        public ValidationsMapping ValidationsMapping { get; set; }
        /// <summary>
        /// 验证是否通过
        /// </summary>
        public bool ValidationResult { get; set; }
        /// <summary>
        /// 存贮属性结果的容器
        /// </summary>
        public List<ChildrenResultMapping> ChildrenList { get; set; }
        /// <summary>
        /// 属性的值
        /// </summary>
        public ResultMapping Value { get; set; }
    }
}
