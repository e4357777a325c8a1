// Stand-in for the obfuscator's hidden-string helper "LanguageHelper" (numbers given as text).
// It decodes nothing: each call returns the value that the running program's settings give for
// that number (appSettings key "hidden:<number>"), else the number itself.
public static class LanguageHelper
{
    public static string GetText(string number) => HiddenStrings.HiddenStringSettings.Lookup(number);
}
