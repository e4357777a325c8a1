/*
 * Process-wide cookie string that the crawler stores and later downloads send.
 */
namespace EVLAVAN.HR.Main.Common.Email
{
    public static class LgParam
    {
        private static string _lgCookie;
        public static string LgCookie { get => _lgCookie; set => _lgCookie = value; }
        
    }
}
