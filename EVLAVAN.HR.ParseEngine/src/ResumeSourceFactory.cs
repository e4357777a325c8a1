/*
 * Maps between résumé text and ResumeSource values in both directions. Each instance holds a
 * source-to-text map built in its constructor, while a static table of lowercase substrings is
 * built once in the static constructor. GetResumeSourceIndistinct scans that static table first,
 * through GetResumeSourceByDomain, and only then falls through a fixed chain of substring checks,
 * where the first hit decides. Callers normally reach one shared instance through
 * ResumeSourceSiteHelper, and DicSiteImageString lazily builds a separate source-to-icon map that
 * none of the lookups here use.
 */
using System.Runtime.CompilerServices;
using EVLAVAN.HR.ParseEngine.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
namespace EVLAVAN.HR.ParseEngine
{   
    public class ResumeSourceFactory
    {
        /// <summary>
        /// Per-instance map from source to its text. GetText reads it by key, and GetResumeSource
        /// searches it backwards by value, so each value should belong to one source only.
        /// </summary>
        private IDictionary<ResumeSource, string> pairs;
        /// <summary>
        /// Keys are substrings searched for in lowercased input. The first key found while
        /// enumerating the dictionary decides the result.
        /// </summary>
        private static readonly Dictionary<string, ResumeSource> SourceList;
        /// <summary>
        /// Holds the instance handed out by ResumeSourceSiteHelper, and stays null until that
        /// property is first read.
        /// </summary>
        private static ResumeSourceFactory siteInfo;//static var for save the Site Infomation
        /// <summary>
        /// Stays null until DicSiteImageString is first read, and is reused after that.
        /// </summary>
        private static Dictionary<ResumeSource, string> dicSiteImageString;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<string> GetTexts()
        {
            // Yields one text per entry in pairs, including the text for Other.
            return pairs.Values;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetText(ResumeSource education)
        {
            try
            {
                // The indexer throws KeyNotFoundException for any source not added in the
                // constructor, and the catch turns that into the text stored for Other.
                return pairs[education];
            }
            catch
            {
                return pairs[ResumeSource.Other];
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeSource GetResumeSource(string text)
        {
            // Only this one alias is compared case-insensitively, and it is rewritten to the exact
            // value stored for FiveOneJob so the lookup below finds it. Any other text must equal
            // a stored value exactly, with ordinal string equality.
            if (text.ToLower() == Resources.hr_51)
                text = Resources.www_51job_com;
            // Text that matches no stored value gives Other, so Single below always finds a match.
            if (!pairs.Values.Contains(text))
                return ResumeSource.Other;
            return pairs.Single(pair => pair.Value == text).Key;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeSource GetResumeSourceIndistinct(string text)
        {
            // The domain table is checked before the chain below, so any key it matches overrides
            // the later checks.
            ResumeSource resumeSource = GetResumeSourceByDomain(text);
            if (resumeSource != ResumeSource.Other)
                return resumeSource;
            // Checks run top to bottom and the first hit wins, so text holding markers of two
            // sources gets the earlier one. Here the first marker is tested against the original
            // text, and the others against lowercased text.
            if (text.Contains(Resources.hr_yiqian) || text.ToLower().Contains(Resources.youhouxiaoyiqian) || text.ToLower().Contains(Resources.ebusinessdown))
                return ResumeSource.MyTalent;
            if (text.ToLower().Contains(Resources._51hrzhaopinimage) || text.ToLower().Contains(Resources.hr_51))
                return ResumeSource.FiveOneJob;
            if (text.ToLower().Contains(Resources.cjolimage) || text.ToLower().Contains(Resources.www_cjol_com) || text.ToLower().Contains(Resources.cj_cjol))
                return ResumeSource.Cjol;
            if (text.ToLower().Contains(Resources.chinahrimage) || text.ToLower().Contains(Resources.www_chinahr_com) || text.ToLower().Contains(Resources.www_china_hr_com))
                return ResumeSource.ChinaHR;
            if (text.ToLower().Contains(Resources.localzhaopinimage) || text.ToLower().Contains(Resources.prorecsystemsearch) || text.ToLower().Contains(Resources.zhaopin_com) || text.ToLower().Contains(Resources.zhaopin2_com))
                return ResumeSource.ZhaoPin;
            if (text.ToLower().Contains(Resources.cppchinajobimage) || text.ToLower().Contains(Resources.www_yingcai_com))
                return ResumeSource.YouCai;
            if (text.ToLower().Contains(Resources.szhrimage) || text.ToLower().Contains(Resources.www_szhr_net))
                return ResumeSource.SzHr;
            // In this check and the ones after it, the first marker is tested against the text as
            // given, so it only matches with exactly the same casing.
            if (text.Contains(Resources.m_job168com) || text.ToLower().Contains(Resources.fp_job168))
                return ResumeSource.Job168;
            if (text.Contains(Resources.gdrcimage) || text.ToLower().Contains(Resources.www_gdrc_com))
                return ResumeSource.Gdrc;
            if (text.Contains(Resources.goodjobimage) || text.ToLower().Contains(Resources.wwwgood_jobcn))
                return ResumeSource.GoodJob;
            if (text.Contains(Resources._joohhnimage) || text.ToLower().Contains(Resources.manager_newjoowhnwow001_com))
                return ResumeSource.ZmJob;
            if (text.Contains(Resources.dgjob_image) || text.ToLower().Contains(Resources.rchdgxajdgj))
                return ResumeSource.DgJob;
            if (text.Contains(Resources.job999cnimage) || text.ToLower().Contains(Resources.www_job999_cn))
                return ResumeSource.Job999;
            // City58 has a single marker, and it is matched case-sensitively.
            if (text.Contains(Resources._5858image))
                return ResumeSource.City58;
            // Reached only when neither the domain table nor any check in the chain matched.
            return ResumeSource.Other;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ResumeSource GetResumeSourceByDomain(string text)
        {
            foreach (var pair in SourceList)
            {
                // The input is lowercased but the key is not, so a key containing uppercase
                // letters can never match.
                if (text.ToLower().Contains(pair.Key))
                    return pair.Value;
            }
            return ResumeSource.Other;
        }

        /// <summary>
        /// Get the site helper for return the HR Site
        /// </summary>
        public static ResumeSourceFactory ResumeSourceSiteHelper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The instance is created on first read and the same one is returned afterwards.
                if (siteInfo == null)
                    siteInfo = new ResumeSourceFactory();  //not give the IOC
                return siteInfo;
            }
        }
        public static Dictionary<ResumeSource, string> DicSiteImageString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The map is built on first read. Later reads return the same dictionary, so
                // changes a caller makes to it are seen by every other caller.
                if (dicSiteImageString == null)
                {
                    dicSiteImageString = new Dictionary<ResumeSource, string>();
                    dicSiteImageString.Add(ResumeSource.ChinaHR, Resources.ChinaHRIconImage);
                    dicSiteImageString.Add(ResumeSource.YouCai, Resources.YouCaiIconImage);
                    dicSiteImageString.Add(ResumeSource.Cjol, Resources.CjolIconImage);
                    dicSiteImageString.Add(ResumeSource.FiveOneJob, Resources.FiveOneJobIconImage);
                    dicSiteImageString.Add(ResumeSource.ZhaoPin, Resources.ZhaoPinIconImage);
                    dicSiteImageString.Add(ResumeSource.Other, Resources.OtherIconImage);
                    dicSiteImageString.Add(ResumeSource.MyTalent, Resources.MyTalentIconImage);
                    dicSiteImageString.Add(ResumeSource.SzHr, Resources.SzHrIconImage);
                    dicSiteImageString.Add(ResumeSource.Job168, Resources.Job168IconImage);
                    dicSiteImageString.Add(ResumeSource.Gdrc, Resources.GdrcIconImage);
                    dicSiteImageString.Add(ResumeSource.GoodJob, Resources.GoodJobIconImage);
                    dicSiteImageString.Add(ResumeSource.ZmJob, Resources.ZmJobIconImage);
                    dicSiteImageString.Add(ResumeSource.Job999, Resources.Job999IconImage);
                    dicSiteImageString.Add(ResumeSource.City58, Resources.City58IconImage);
                }
                return dicSiteImageString;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeSourceFactory()
        {
            // Several values reuse the same resource strings that GetResumeSourceIndistinct
            // searches for. For those sources, passing GetText's output to that method finds a
            // marker of the same source, unless an earlier check matches first.
            pairs = new Dictionary<ResumeSource, string>
            {
                {ResumeSource.Other, Resources.OtherSiteText},
                {ResumeSource.Cjol, Resources.CjolSiteText},
                {ResumeSource.ChinaHR, Resources.ChinaHRSiteText},
                {ResumeSource.FiveOneJob, Resources.www_51job_com},
                {ResumeSource.ZhaoPin, Resources.ZhaoPinSiteText},
                {ResumeSource.YouCai, Resources.YouCaiSiteText},
                {ResumeSource.SzHr, Resources.www_szhr_net},
                {ResumeSource.Job168, Resources.m_job168com},
                {ResumeSource.Gdrc, Resources.gdrcimage},
                {ResumeSource.GoodJob, Resources.goodjobimage},
                {ResumeSource.ZmJob, Resources._joohhnimage},
                {ResumeSource.DgJob, Resources.dgjob_image},
                {ResumeSource.Job999, Resources.job999cnimage},
                {ResumeSource.City58, Resources._5858image},
                {ResumeSource.MyTalent, Resources.hr_yiqian}
            };
        }

        static ResumeSourceFactory()
        {
            // Runs once, before the type is first used, so GetResumeSourceByDomain always sees a
            // filled table.
            SourceList = new Dictionary<string, ResumeSource>
            {
                {Resources.youhouxiaoyiqian,ResumeSource.MyTalent},
                {"www_ebusiness_org_cn",ResumeSource.MyTalent},
                {"hr_51", ResumeSource.FiveOneJob },
                {"www_51job_com", ResumeSource.FiveOneJob },
                {"www_cjol_com",ResumeSource.Cjol},
                {"chinahrimage",ResumeSource.ChinaHR},
                {"cppchinajobimage",ResumeSource.YouCai},
                {"localzhaopinimage",ResumeSource.ZhaoPin},
                {"szhrimage",ResumeSource.SzHr},
                {"m_job168_com",ResumeSource.Job168},
                {"gdrcimage",ResumeSource.Gdrc},
                {"goodjobimage",ResumeSource.GoodJob},
                {"_joohhnimage",ResumeSource.ZmJob},
                {"dgjob_image",ResumeSource.DgJob},
                {"job999cnimage",ResumeSource.Job999},
                {"_5858image",ResumeSource.City58}
            };
        }
    }
}
