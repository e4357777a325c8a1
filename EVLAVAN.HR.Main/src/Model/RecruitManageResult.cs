/*
 * Wraps an operation outcome: a success flag, a message and an arbitrary payload. ToJsonString
 * serializes the whole object to JSON text.
 */
using System;
using System.Text;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 数据库操作的结果
    /// </summary>
    public class RecruitManageResult
    {
        private bool _result;
        private string _msg;
        private object _data;

        /// <summary>
        /// 布尔值，表示结果
        /// </summary>
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// 描述文本
        /// </summary>
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// 对象
        /// </summary>
        public object data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// 输出JSON格式字符串
        /// </summary>
        /// <returns></returns>
        public String ToJsonString()
        {
            var sb = new StringBuilder();
            var js = new System.Web.Script.Serialization.JavaScriptSerializer();
            // JavaScriptSerializer writes the public properties result, msg and data, with data
            // serialized by its runtime type. For example, true, "ok" and a null payload give
            // {"result":true,"msg":"ok","data":null}.
            js.Serialize(this, sb);
            return sb.ToString();
        }
    }
}
