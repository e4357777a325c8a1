using System;

using System.Data.SQLite;

namespace EVLAVAN.HR.Model
{
    /****************************************
     * 功能描述： 上传简历实体
     *******************************************/
    public class RecordInfo
    {   /// <summary>
        /// 用户编号
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 等级列表： 1、QQ;2、WECHAT；3、FETION;4、OTHER；5、RENRENWANG；
        /// </summary>
        public int AccountType { get; set; }
        /// <summary>
        /// 下载的时间
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        ///每日上限
        /// </summary>
        public int UperLimit { get; set; }
        /// <summary>
        /// 执行次数
        /// </summary>
        public int Count { get; set; }

    }
}
