/*
 * Parses a date-time string, copies its year, month, day, hour, minute and second into a
 * SystemTime value, and passes it by reference to the Windows SetLocalTime call, returning that
 * call's result.
 */
using System;
using System.Runtime.InteropServices;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 系统时间类
    /// </summary>
    public class SetSystemDateTime
    {
        [DllImport("kernel32.dll")]
        public static extern bool SetLocalTime(ref SystemTime sysTime);
        //设置时间
        public static bool SetLocalTimeByStr(string timestr)
        {
            bool bl = false;
            SystemTime systemTime = new SystemTime();
            // Parsing runs before the try, so a string that Convert.ToDateTime cannot read throws
            // to the caller instead of producing false.
            DateTime dt = Convert.ToDateTime(timestr);
            systemTime.wYear = Convert.ToUInt16(dt.Year);
            systemTime.wMonth = Convert.ToUInt16(dt.Month);
            systemTime.wDay = Convert.ToUInt16(dt.Day);
            systemTime.wHour = Convert.ToUInt16(dt.Hour);
            systemTime.wMinute = Convert.ToUInt16(dt.Minute);
            systemTime.wSecond = Convert.ToUInt16(dt.Second);
            try
            {
                bl = SetLocalTime(ref systemTime);
            }
            catch (Exception e)
            {
                Console.WriteLine("设置时间失败：" + e.Message);
            }
            return bl;
        }
    }
}
