using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Rule for one imported field: its length, whether it is required, its value substitutions, a
    /// pattern and the message shown when the pattern fails.
    /// </summary>
    public class ContactExcelFormat
    {

        /// <summary>
        /// 字段名称
        /// </summary>
        public string field { get; set; }

        /// <summary>
        /// 字段长度
        /// </summary>
        public Int32 field_len { get; set; }

        /// <summary>
        /// 是否必填
        /// </summary>
        public bool is_must { get; set; }

        /// <summary>
        /// 字段对应替换
        /// </summary>
        public List<string> map { get; set; }

        /// <summary>
        /// 正则
        /// </summary>
        public string regular { get; set; }

        /// <summary>
        /// 正则提示
        /// </summary>
        public string regular_tip { get; set; }

        /// <summary>
        ///  匹配已有字段
        /// </summary>
        public string matchExistField { get; set; }

    }
}
