using System.Collections;
using System.Collections.Generic;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 已打开的简历详情面板的缓存（按简历 id），以及面板里浏览器等对象的登记表
    /// </summary>
    public class ResumeMange
    {
        private static readonly ResumeMange instance = new ResumeMange();

        /// <summary>
        /// 浏览器内核（IE）版本
        /// </summary>
        public static int ieVersion;

        /// <summary>
        /// 已建的简历详情面板，键为简历 id
        /// </summary>
        public Dictionary<string, ucResumeDetail_new> ItemResumeModules { get; } = new Dictionary<string, ucResumeDetail_new>();

        /// <summary>
        /// 面板里的对象（浏览器、截图控件），键为其实例 id；没有的键取出 null。也用作缓存的锁
        /// </summary>
        public Hashtable Idicb_Object { get; } = new Hashtable();

        /// <summary>
        /// 面板对应的简历，键为简历 id
        /// </summary>
        public Hashtable Idicb_Datagv { get; } = new Hashtable();

        public static ResumeMange GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 取简历 rid 在模式 mode 下已建的面板，没有时为 null
        /// </summary>
        public ucResumeDetail_new GetItemModules(string rid, EnumMode mode)
        {
            lock (Idicb_Object)
            {
                ucResumeDetail_new item;
                if (ItemResumeModules.TryGetValue(rid, out item) && !item.IsDisposed && item.Mode == mode)
                {
                    return item;
                }
                return null;
            }
        }
    }
}
