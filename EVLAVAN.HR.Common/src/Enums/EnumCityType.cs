namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 城市类型
    /// </summary>
    public enum EnumCityType
    {
        源头渠道城市来源 = 0,
        期望城市 = 1,
        城市 = 2,
        居住地 = 3,
        CityState = 4,
        LiveState = 5,
        jobCity = 6,
        positionCity = 7
    }
}
