/*
 * Keeps process-wide static settings shared by every caller. JsCacheList and CookieContainer are
 * null until assigned, and IsFinished starts false.
 */
using System.Collections.Generic;
using System.Net;

namespace EVLAVAN.HR.Model
{
    public static class ParamModel
    {
        public static string UserAgent { get; set; }
        public static List<JsCacheModel> JsCacheList { get; set; }
        public static CookieContainer CookieContainer { get; set; }
        public static bool IsFinished { get; set; }
        public static string Cookie { get; set; }
    }
}
