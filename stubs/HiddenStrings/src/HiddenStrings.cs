// Stand-in for the obfuscator's hidden-string helpers the program calls (see README, "Stand-ins").
// It decodes nothing: each call returns the value that the running program's settings give for
// that number (appSettings key "hidden:<number>"), else the number itself as text.
// The obfuscator's start-up calls are empty.
using System.Configuration;

namespace HiddenStrings
{
    public static class HiddenStringSettings
    {
        public static string Lookup(int number)
        {
            string value = null;
            try { value = ConfigurationManager.AppSettings["hidden:" + number]; }
            catch (ConfigurationErrorsException) { }
            return value ?? number.ToString();
        }

        /// <summary>The same for a helper keyed by name: appSettings "hidden:&lt;key&gt;", else the key itself.</summary>
        public static string Lookup(string key)
        {
            string value = null;
            try { value = ConfigurationManager.AppSettings["hidden:" + key]; }
            catch (ConfigurationErrorsException) { }
            return value ?? key;
        }
    }
}

namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
    }
}

namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void Pqf4sm7zDkemf() { }
        public static void e2boYPvzPvrrA() { }
        public static void K3RK4wNzGDoJY() { }
    }
}

namespace StringLookup
{
    public static class Strings
    {
        public static string ol99ukmDA(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
    }
}

namespace StringProtection
{
    public static class StringDecoder
    {
        public static string Decode(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
    }
}

namespace EVLAVAN
{
    public static class c
    {
        public static string bf(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
    }
}

public sealed class common
{
    public static readonly common crJazl = new common();
    public string this[int number] => HiddenStrings.HiddenStringSettings.Lookup(number);
}

public static class StringTable
{
    public static string Get(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
}

public static class clsPublicHelper
{
    public static string ol99ukmDA(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
}

public static class EncryptedStrings
{
    public static string Get(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
}

public static class TextManage
{
    public static string GetName(int number) => HiddenStrings.HiddenStringSettings.Lookup(number);
}
