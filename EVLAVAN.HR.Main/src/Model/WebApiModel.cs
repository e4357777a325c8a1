/*
 * Records when a named API request was made so that a repeat within the configured interval can be
 * flagged. Construction stamps the current local time, and IsFrequently compares that stamp
 * against the clock on each read.
 */
using System;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.Model
{
    public class WebApiModel
    {
        public WebApiModel() {
            SendTime = DateTime.Now;
        }

        public WebApiModel(String name): this() {
            this.Name = name;
        }

        private string name;
        /// <summary>
        /// 请求的api名称
        /// 用于对重复刷新的api做限制
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private DateTime sendTime;
        /// <summary>
        /// 请求时间
        /// </summary>
        public DateTime SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }
        /// <summary>
        /// 是否是不合法的频繁请求
        /// </summary>
        public bool IsFrequently
        {
            get {
                // True while fewer than api_interval milliseconds have passed since SendTime; with
                // an interval of 500, a request sent at T counts as frequent until T+500 ms.
                return this.SendTime.AddMilliseconds(UserToken.globalConfig.api_interval) > DateTime.Now;
            }
        }
    }
}
