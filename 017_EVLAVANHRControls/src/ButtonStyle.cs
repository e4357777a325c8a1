using System.ComponentModel;

namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// Description text is the display label; numeric values are fixed, so keep them when adding
    /// styles.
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
        Style7 = 7
    }
}
