namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// The field order and the ushort width follow the Win32 SYSTEMTIME layout, 8 fields of 2 bytes
    /// each, 16 bytes in all. wMonth is 1-based and wDayOfWeek counts from Sunday as 0.
    /// </summary>
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMiliseconds;
    }
}
