// Stand-in for the obfuscator's hidden-string table "Lang" (named members instead of numbers).
// It decodes nothing: each member returns the value that the running program's settings give
// for its name (appSettings key "hidden:Lang.<name>"), else that key.
public static class Lang
{
    private static string Lookup(string name) => HiddenStrings.HiddenStringSettings.Lookup("Lang." + name);

    public static string Bhgpk615Ho0ZcsAWO46 => Lookup(nameof(Bhgpk615Ho0ZcsAWO46));
    public static string CU6NLw => Lookup(nameof(CU6NLw));
    public static string ECx2Fx8U => Lookup(nameof(ECx2Fx8U));
    public static string FPtmoQhk => Lookup(nameof(FPtmoQhk));
    public static string FvaadbsrM => Lookup(nameof(FvaadbsrM));
    public static string HIXIbsOMf => Lookup(nameof(HIXIbsOMf));
    public static string J24r => Lookup(nameof(J24r));
    public static string J2VOwfryh => Lookup(nameof(J2VOwfryh));
    public static string L4HRL => Lookup(nameof(L4HRL));
    public static string RMfSssmw7U => Lookup(nameof(RMfSssmw7U));
    public static string RMfSssmwqkk6Q => Lookup(nameof(RMfSssmwqkk6Q));
    public static string ShFursdspa => Lookup(nameof(ShFursdspa));
    public static string TA6MC => Lookup(nameof(TA6MC));
    public static string V5GzhM3 => Lookup(nameof(V5GzhM3));
    public static string WsWiFjgb => Lookup(nameof(WsWiFjgb));
    public static string WsWiFjgbsAQo => Lookup(nameof(WsWiFjgbsAQo));
    public static string Y2mS4Hl5TxBul => Lookup(nameof(Y2mS4Hl5TxBul));
    public static string _g1EzR => Lookup(nameof(_g1EzR));
    public static string cDk9ifP => Lookup(nameof(cDk9ifP));
    public static string grIlaFP6 => Lookup(nameof(grIlaFP6));
    public static string hI3SOI7 => Lookup(nameof(hI3SOI7));
    public static string hfQcxMdWv => Lookup(nameof(hfQcxMdWv));
    public static string jG0qjHX => Lookup(nameof(jG0qjHX));
    public static string jru3BdrxwFs => Lookup(nameof(jru3BdrxwFs));
    public static string kLzDCeEf => Lookup(nameof(kLzDCeEf));
    public static string kgbOBx => Lookup(nameof(kgbOBx));
    public static string kheCpI => Lookup(nameof(kheCpI));
    public static string kzteufJx => Lookup(nameof(kzteufJx));
    public static string lG0Yqd8H => Lookup(nameof(lG0Yqd8H));
    public static string m49GsCctm2uoz => Lookup(nameof(m49GsCctm2uoz));
    public static string nw3UnNFxNAJqUMS => Lookup(nameof(nw3UnNFxNAJqUMS));
    public static string ocSqAEWNP => Lookup(nameof(ocSqAEWNP));
    public static string pw4s7Wq => Lookup(nameof(pw4s7Wq));
    public static string re6lD => Lookup(nameof(re6lD));
    public static string ririm => Lookup(nameof(ririm));
    public static string swt3Y => Lookup(nameof(swt3Y));
    public static string wPwiQlo3 => Lookup(nameof(wPwiQlo3));
}
