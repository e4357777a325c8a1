// Stand-in for the DSkin skin library: enums of DSkin.DirectUI.
namespace DSkin.DirectUI
{
    public enum BorderTypes { Normal, Line, Solid, Rect, RoundedRectangle, Center, Outside, Partial }

    public enum ButtonStyles { Normal, FillColor, NormalPic, NormalAndHoverImage, Rectangle, Special, Style3 }

    public enum TextEffects { None, Forme }

    // Icon placements, as the numbers the buttons' IconLocationType takes (0 top centre, 1 left, 2 bottom).
    public static class IconLocationType { public const int Auto = 1; }

    public static class ButtonIconLocationType { public const int ImageCenter = 0; }
}
