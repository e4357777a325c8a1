namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 返回给页面的两个值
    /// </summary>
    public class TwoTuple<T1, T2>
    {
        public TwoTuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public T1 Item1 { get; set; }

        public T2 Item2 { get; set; }
    }
}
