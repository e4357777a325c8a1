namespace Mirodor.Struct
{
    /// <summary>
    /// 返回给页面的编号与值
    /// </summary>
    public class IDValue<TID, TValue>
    {
        public IDValue(TID id, TValue value)
        {
            ID = id;
            Value = value;
        }

        public TID ID { get; set; }

        public TValue Value { get; set; }
    }
}
