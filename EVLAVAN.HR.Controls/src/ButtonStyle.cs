using System.ComponentModel;

namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// Description text is the display label; numeric values are fixed, so keep them when adding
    /// styles.
    /// Members after Style7 are the names the forms' designers set; SetStyle applies no preset for them.
    /// </summary>
    public enum ButtonStyle
    {
        [Description("默认样式")]
        Default = 0,
        [Description("样式1（蓝色底样式、无描边）")]
        Style1 = 1,
        [Description("样式2（蓝色底样式、无描边、圆角）")]
        Style2 = 2,
        [Description("样式3（白色底样式、灰色描边、圆角）")]
        Style3 = 3,
        [Description("样式4（白色底样式、蓝色描边）")]
        Style4 = 4,
        [Description("样式5（白色底样式、灰色描边）")]
        Style5 = 5,
        [Description("样式6（白色底样式、蓝色虚线描边）")]
        Style6 = 6,
        [Description("样式7（透明度底样式、无描边、文本前面带图标）")]
        Style7 = 7,
        Normal = 8,
        None = 9,
        Always = 10,
        简洁型 = 11,
        BottomHorizontal = 12,
        已发布 = 13,
        Rect = 14,
        Stroke = 15,
        Skin9Image = 16,
        IconText = 17,
        Custom = 18,
        BackgoundColor = 19,
        白背景色 = 20,
        圆角3px = 21,
        OvalButton = 22,
        Nomal = 23,
        NoBorder = 24,
        FillColorAndBorderColor = 25,
        DIALOG = 26,
        BackColor = 27,
        Rounded = 28,
        Init = 29,
        默认 = 30,
        圆形 = 31,
        图片前置 = 32,
        rounded = 33,
        WriteWhite = 34,
        Sure = 35,
        SolidColour = 36,
        SH = 37,
        Primary = 38,
        OnlyButton = 39,
        NormalButton = 40,
        ICON_LEFT = 41,
        FillStyle = 42,
        Ellipse = 43,
        Circle = 44,
        COLOR_AND_IMAGE = 45,
        ButtonStateNormal = 46,
        BlueWhite = 47
    }
}
