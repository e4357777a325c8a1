using System;
using System.Collections.Generic;


namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Carries the inputs of one automatic recognition run; it is marked serializable so an
    /// instance can be serialized whole.
    /// </summary>
    [Serializable]
    public class DistinguishModel
    {
        /// <summary>
        /// 智能识别使用传递的路径参数   待识别文件 （服务端）
        /// </summary>
        public string[] paths { get; set; }
        /// <summary>
        /// 智能识别使用传递的路径参数   选中目标文件夹的父id （服务端）
        /// </summary>
        public string folderParentId { get; set; }
        /// <summary>
        /// 智能识别使用传递的参数    选中的是文件文件夹还是简历（服务端）
        /// </summary>
        public int falg { get; set; }
        public List<string> files_path { get; set; }
    }
}
