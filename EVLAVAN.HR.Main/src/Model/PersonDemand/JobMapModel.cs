using System;

namespace EVLAVAN.HR.Main.Model.PersonDemand
{
    /// <summary>
    /// 职位表字段映射
    /// </summary>
    public class JobMapModel
    {
        /// <summary>
        /// 系统字段标识符
        /// </summary>
        public string var { get; set; }

        /// <summary>
        /// 职位字段中文名
        /// </summary>
        public string var_cn { get; set; }

        /// <summary>
        /// 是否必填，1=非必填，0=必填，2=必填组中N选1，3=必选组N选1标题）
        /// </summary>

        public int is_must { get; set; }

        /// <summary>
        /// （1只能与is_set等于0的必填字段配合使用，表示当前的必填字段属于必填栏目组中的字段，在必须栏目组中只需要随意选择一个字段做为筛选条件即可
        /// </summary>
        public int is_select { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remarks { get; set; }

        /// <summary>
        /// 字段whereMap格式及转换关系,格式说明：java.Utypes.String　java.lang.String　java.Int  java.Int  int,n整型数字　int 数据库默认整型数字　Int,java.Date  java.Date
        /// </summary>
        public string var_map { get; set; }
    }
}
