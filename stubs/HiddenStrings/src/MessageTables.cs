// Stand-in for the hidden message tables keyed by name (FrontlEnglish, JobOpEmailResult, ModuleLab).
// It decodes nothing: each call returns the value that the running program's settings give for
// the key (appSettings "hidden:<key>"), else the key itself; format arguments fill that text.

public static class FrontlEnglish
{
    public static string GetMsg(string key) => HiddenStrings.HiddenStringSettings.Lookup(key);
}

public static class JobOpEmailResult
{
    public static string GetValue(string key) => HiddenStrings.HiddenStringSettings.Lookup(key);

    public static string GetValue(string key, string[] args) => string.Format(GetValue(key), args);
}

public static class ModuleLab
{
    /// <summary>The table of the common messages.</summary>
    public const string CommonInfo = "CommonInfo";

    public static string GetValue(string key, string table) => HiddenStrings.HiddenStringSettings.Lookup(key);
}
