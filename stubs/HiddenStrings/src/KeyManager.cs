// Stand-in for the obfuscator's hidden-string table keyed by name (KeyManager.<class>_<n>), see HiddenStrings.cs:
// it decodes nothing; each key gives the running program's setting "hidden:<key>", else the key itself.
namespace EVLAVAN.HR.Main.usContrl
{
    public static class KeyManager
    {
        public static string ucResumeDetail_new_1 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_1");
        public static string ucResumeDetail_new_2 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_2");
        public static string ucResumeDetail_new_3 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_3");
        public static string ucResumeDetail_new_4 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_4");
        public static string ucResumeDetail_new_5 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_5");
        public static string ucResumeDetail_new_6 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_6");
        public static string ucResumeDetail_new_7 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_7");
        public static string ucResumeDetail_new_8 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_8");
        public static string ucResumeDetail_new_9 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_9");
        public static string ucResumeDetail_new_10 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_10");
        public static string ucResumeDetail_new_11 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_11");
        public static string ucResumeDetail_new_12 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_12");
        public static string ucResumeDetail_new_13 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_13");
        public static string ucResumeDetail_new_14 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_14");
        public static string ucResumeDetail_new_15 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_15");
        public static string ucResumeDetail_new_16 => HiddenStrings.HiddenStringSettings.Lookup("ucResumeDetail_new_16");
    }
}
