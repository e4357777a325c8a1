using System;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Serializable so saved paths can be stored. Renaming or retyping members changes the stored
    /// shape.
    /// </summary>
    [Serializable]
    public class FilePathModel
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        public string path { get; set; }
        /// <summary>
        /// 序号标记
        /// </summary>
        public int number { get; set; }

        /// <summary>
        /// 时间标记
        /// </summary>
        public string datetime { get; set; }
    }
}
