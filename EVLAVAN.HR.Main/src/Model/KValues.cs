namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 返回给页面的键值对
    /// </summary>
    public class KValues<TKey, TValue>
    {
        public KValues(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
