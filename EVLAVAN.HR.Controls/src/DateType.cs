/*
 * Names two date-entry modes; numbering starts at 1, leaving zero unnamed.
 */
using System.ComponentModel;

namespace EVLAVAN.HR.Controls
{
    public enum DateType
    {
        [Description("时间")]
        Time = 1,
        [Description("日期")]
        YearMonth = 2
    }
}
