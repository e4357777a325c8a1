using System.Drawing;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// One source site or group shown for selection. type 0 is a single site with no children and 1
    /// is a group with children. file_name and keyFile hold the same name, which is used to pick
    /// the highlighted icon.
    /// </summary>
    public class SearchTypeModel
    {
        /// <summary>
        /// 来源ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 资源类型【0单个类【没有下级】；1分组类【有下属】】
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 类型ID
        /// </summary>
        public int type_id { get; set; }
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public Image icoImg { get; set; }
        /// <summary>
        /// 图标文件名【文件名称；轮廊高亮使用】
        /// </summary>
        public string file_name { get; set; }
        /// <summary>
        /// 来源网站首页
        /// </summary>
        public string source_url { get; set; }
        /// <summary>
        /// 网站key【和文件名一样】
        /// </summary>
        public string keyFile { get; set; }
        /// <summary>
        /// 向爬取列表添加更新该网站首页的更新时间【避免该网站数据太多，被覆盖】
        /// </summary>
        public string updateTime { get; set; }
    }
}
