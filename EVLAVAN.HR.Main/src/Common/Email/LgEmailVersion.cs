using System.ComponentModel;

namespace EVLAVAN.HR.Main.Common.Email
{
    public enum LgEmailVersion
    {
        [Description("第一版本")]
        V1 = 1,

        [Description("第二版本")]
        V2 = 2,
    }
}
