using System;
using System.Runtime.CompilerServices;

namespace BelriRio
{
    /// <summary>
    /// 标记可以被网页js调用的C#方法（GlobalObjectJs上的方法），CustomMsg是网页回调时带的消息号
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class JSFunctin : Attribute
    {
        public JSFunctin(int customMsg)
        {
            CustomMsg = customMsg;
        }
        /// <summary>Without a name the method's own name is used, so each such method gets its own number</summary>
        public JSFunctin([CallerMemberName] string jsName = null)
        {
            JsName = jsName;
            CustomMsg = jsName.GetHashCode();
        }
        public JSFunctin(JSFunctinType type) : this((int)type)
        {
        }
        public JSFunctin(mbJsType type) : this((int)type)
        {
        }
        /// <summary>消息号</summary>
        public int CustomMsg { get; private set; }
        /// <summary>js中的名称</summary>
        public string JsName { get; private set; }
    }
}
