// Stand-in for the DSkin skin library: enums and globals of the root namespace.
namespace DSkin
{
    public enum ResizeGridLocation { BottomRight, LeftBottom, MiddleBottom, RightBottom }

    public enum TextShowModes { None, Ordinary, LeftImage }

    public static class DSkinGlobals
    {
        public static string FontFamilyName => "微软雅黑";
    }
}
