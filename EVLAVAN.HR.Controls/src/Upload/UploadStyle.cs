/*
 * Names upload styles; Style1's label marks it for 100*100 use.
 */
using System.ComponentModel;

namespace EVLAVAN.HR.Controls.Upload
{
    public enum UploadStyle
    {
        [Description("默认样式")]
        Default = 0,
        [Description("样式1，适用100*100")]
        Style1 = 1
    }
}
