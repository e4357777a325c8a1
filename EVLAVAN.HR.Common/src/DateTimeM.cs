using System;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 可为空的时间值：文本解析不出时间时为 Null
    /// </summary>
    public struct DateTimeM : IEquatable<DateTimeM>
    {
        /// <summary>
        /// 空时间
        /// </summary>
        public static readonly DateTimeM Null = new DateTimeM();

        private readonly DateTime? value;

        public DateTimeM(DateTime value)
        {
            this.value = value;
        }

        /// <summary>
        /// 由文本得到时间，解析不出时为 Null
        /// </summary>
        public static DateTimeM Parse(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, out date) ? new DateTimeM(date) : Null;
        }

        public bool Equals(DateTimeM other) { return value == other.value; }
        public override bool Equals(object obj) { return obj is DateTimeM && Equals((DateTimeM)obj); }
        public override int GetHashCode() { return value.GetHashCode(); }
        public static bool operator ==(DateTimeM a, DateTimeM b) { return a.Equals(b); }
        public static bool operator !=(DateTimeM a, DateTimeM b) { return !a.Equals(b); }
    }
}
