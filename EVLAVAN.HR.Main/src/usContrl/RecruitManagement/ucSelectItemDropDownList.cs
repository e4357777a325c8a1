namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    /// 下拉选择列表（BindCBModel 项，点选后 SelectChange）：与 ucSelectSMSDropDownList 相同
    /// </summary>
    public class ucSelectItemDropDownList : ucSelectSMSDropDownList
    {
    }
}
