namespace EVLAVAN.HR.ParseEngine.Properties
{
    /// <summary>
    /// 字符串资源。资源文件不在仓库中，每个字符串取其资源名本身（与 ResumeSourceFactory 中按名写出的来源关键字一致）。
    /// </summary>
    internal class Resources
    {
        internal static string ChinaHRIconImage => nameof(ChinaHRIconImage);
        internal static string ChinaHRSiteText => nameof(ChinaHRSiteText);
        internal static string City58IconImage => nameof(City58IconImage);
        internal static string CjolIconImage => nameof(CjolIconImage);
        internal static string CjolSiteText => nameof(CjolSiteText);
        internal static string FiveOneJobIconImage => nameof(FiveOneJobIconImage);
        internal static string GdrcIconImage => nameof(GdrcIconImage);
        internal static string GoodJobIconImage => nameof(GoodJobIconImage);
        internal static string Job168IconImage => nameof(Job168IconImage);
        internal static string Job999IconImage => nameof(Job999IconImage);
        internal static string MyTalentIconImage => nameof(MyTalentIconImage);
        internal static string OtherIconImage => nameof(OtherIconImage);
        internal static string OtherSiteText => nameof(OtherSiteText);
        internal static string SzHrIconImage => nameof(SzHrIconImage);
        internal static string YouCaiIconImage => nameof(YouCaiIconImage);
        internal static string YouCaiSiteText => nameof(YouCaiSiteText);
        internal static string ZhaoPinIconImage => nameof(ZhaoPinIconImage);
        internal static string ZhaoPinSiteText => nameof(ZhaoPinSiteText);
        internal static string ZmJobIconImage => nameof(ZmJobIconImage);
        internal static string _51hrzhaopinimage => nameof(_51hrzhaopinimage);
        internal static string _5858image => nameof(_5858image);
        internal static string _joohhnimage => nameof(_joohhnimage);
        internal static string chinahrimage => nameof(chinahrimage);
        internal static string cj_cjol => nameof(cj_cjol);
        internal static string cjolimage => nameof(cjolimage);
        internal static string cppchinajobimage => nameof(cppchinajobimage);
        internal static string dgjob_image => nameof(dgjob_image);
        internal static string ebusinessdown => nameof(ebusinessdown);
        internal static string fp_job168 => nameof(fp_job168);
        internal static string gdrcimage => nameof(gdrcimage);
        internal static string goodjobimage => nameof(goodjobimage);
        internal static string hr_51 => nameof(hr_51);
        internal static string hr_yiqian => nameof(hr_yiqian);
        internal static string job999cnimage => nameof(job999cnimage);
        internal static string localzhaopinimage => nameof(localzhaopinimage);
        internal static string m_job168com => nameof(m_job168com);
        internal static string manager_newjoowhnwow001_com => nameof(manager_newjoowhnwow001_com);
        internal static string prorecsystemsearch => nameof(prorecsystemsearch);
        internal static string rchdgxajdgj => nameof(rchdgxajdgj);
        internal static string szhrimage => nameof(szhrimage);
        internal static string www_51job_com => nameof(www_51job_com);
        internal static string www_china_hr_com => nameof(www_china_hr_com);
        internal static string www_chinahr_com => nameof(www_chinahr_com);
        internal static string www_cjol_com => nameof(www_cjol_com);
        internal static string www_gdrc_com => nameof(www_gdrc_com);
        internal static string www_job999_cn => nameof(www_job999_cn);
        internal static string www_szhr_net => nameof(www_szhr_net);
        internal static string www_yingcai_com => nameof(www_yingcai_com);
        internal static string wwwgood_jobcn => nameof(wwwgood_jobcn);
        internal static string youhouxiaoyiqian => nameof(youhouxiaoyiqian);
        internal static string zhaopin2_com => nameof(zhaopin2_com);
        internal static string zhaopin_com => nameof(zhaopin_com);
    }
}
