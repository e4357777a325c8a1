/*
 * Names leave, hover and select mouse states, each labeled through Description.
 */
using System.ComponentModel;

namespace EVLAVAN.HR.Controls
{
    public enum MouseOptType
    {
        [Description("鼠标移开")]
        Leave = 0,
        [Description("鼠标悬浮")]
        Hover = 1,
        [Description("鼠标选中")]
        Select = 2
    }
}
