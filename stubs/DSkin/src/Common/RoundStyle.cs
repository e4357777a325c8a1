// Stand-in for the DSkin skin library: which corners of a shape are rounded.
namespace DSkin.Common
{
    public enum RoundStyle { None, All, Left, Right, RightHalfRound }

    /// <summary>Library-wide defaults.</summary>
    public static class DSkinContext
    {
        public static string DefaultFont => DSkin.DSkinGlobals.FontFamilyName;
    }
}
