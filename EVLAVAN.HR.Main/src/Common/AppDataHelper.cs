using System.Collections.Concurrent;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 本次运行的应用数据，按键保存
    /// </summary>
    public static class AppDataHelper
    {
        private static readonly ConcurrentDictionary<string, AppDataItem> items = new ConcurrentDictionary<string, AppDataItem>();

        /// <summary>
        /// 取某键的数据（没有时新建一项）
        /// </summary>
        public static AppDataItem Get(string key)
        {
            return items.GetOrAdd(key, k => new AppDataItem());
        }
    }
}
