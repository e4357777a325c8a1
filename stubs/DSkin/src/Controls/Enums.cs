// Stand-in for the DSkin skin library: enums of DSkin.Controls.
namespace DSkin.Controls
{
    public enum SelectionModes { None, One, Single, Radio, MultiSimple, MultiExtended, MultipleSelect }

    public enum ePageImagePosition { Left }

    public enum GridLineShowModes { None }

    // Icon placements, as the numbers the buttons' IconLocationType takes (0 top centre, 1 left, 2 bottom).
    public static class IconLocationType { public const int Left = 1, LEFT = 1; }

    public static class IconLocationTypes { public const int Left = 1; }

    public static class HorLocation { public const int Left = 1; }
}
