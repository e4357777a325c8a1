/*
 * Builds the URLs the client opens for its API, web, socket, home, passport and other hosts, and
 * for individual pages, by filling templates from StringTable with the shared currentDomain value.
 * Most page URLs also take the browser version from UserToken. Every property getter is recomputed
 * on each read, so a change to currentDomain or to the browser version shows up in the next URL
 * read. Page URLs sit on top of webDomainName. LoginGotoUrl wraps a target in the login URL only
 * on its first call, which it tracks with the shared IsLogin flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Web;

namespace EVLAVAN.HR.Main.Common
{
     internal class UrlManage　　　  
    {
         
        /// <summary>
        /// Static value that fills argument 0 of every host template below. Because the getters
        /// read it again each time, assigning a new value changes every URL built after that point.
        /// </summary>
        internal static string currentDomain = "sh";
        internal static bool IsConnectedDomain = false;

        /// <summary>
        /// Set to true by the first LoginGotoUrl call and not reset anywhere in this class. Once it
        /// is true, later calls return their argument unchanged.
        /// </summary>
        internal static bool IsLogin = false;



        internal static string apiDomainName
        {
            get
            {
                // The template's argument 0 is currentDomain. With the default "sh", that value is
                // substituted wherever the template places {0}.
                return string.Format(StringTable.Get(47944), currentDomain);
            }
        }

       


        internal static string webDomainName
        {
            get
            {   
                return string.Format(StringTable.Get(47982), currentDomain);
            }
        }

        internal static string SocketDomainName
        {
            get
            {
                return string.Format(StringTable.Get(48024), currentDomain);
            }
        }

        internal static string homeDomainName
        {
            get
            {
                return string.Format(StringTable.Get(48048), currentDomain);
            }
        }

        internal static string passportDomainName
        {
            get
            {   
                return string.Format(StringTable.Get(48082), currentDomain);
            }
        }

        internal static string zpDomainName
        {
            get
            {
                return string.Format(StringTable.Get(48126), currentDomain);
                                                
            }
        }

        


        /// <summary>
        /// Reports whether the url contains any entry from a comma-separated app setting, with each
        /// entry placed between two fixed StringTable fragments.
        /// </summary>
        internal static bool IsContainsDomain(string url)
        {
            bool result = false;
            string str = ConfigurationManager.AppSettings[StringTable.Get(48158)];
            // A missing or empty setting gives false without looking at url, so a null url does
            // not throw in that case.
            if (!string.IsNullOrEmpty(str))
            {
                // Entries are not trimmed. A space after a comma becomes part of the pattern, and
                // an empty entry from a trailing comma produces a pattern made only of the two
                // fixed fragments.
                List<string> Ar = str.Split(new char[] { ',' }).ToList();
                // This is a plain substring test that stops at the first match. A null url throws
                // here once the setting is non-empty.
                result = Ar.Exists(k => url.Contains(StringTable.Get(1052) + k + StringTable.Get(11182)));
            }
            return result;
        }


        internal static string LoginUrl
        {
            get
            {
                // Argument 0 is the web host and argument 1 is the value from GetAuth, which is
                // fetched again on every read of this property.
                return string.Format(StringTable.Get(48174), webDomainName, EVLAVAN.HR._2haoZP.Common.WebApi.GetAuth());
            }
        }

        internal static string LoginGotoUrl(string url)
        {
            if (IsLogin)
            {
                return url;
            }
            else
            {
                // The flag is set before the result is built, so it stays true even if reading
                // LoginUrl throws.
                IsLogin = true;
                // The target is URL-encoded so that its own query characters stay inside one outer
                // parameter. For example, "a?b=1&c=2" becomes "a%3fb%3d1%26c%3d2", and a space
                // becomes "+".
                return LoginUrl + StringTable.Get(48256) + HttpUtility.UrlEncode(url);
            }
        }

        
        internal static string ForumUrl
        {
             get
            {
                // This is the common page pattern: argument 0 is webDomainName and argument 1 is
                // UserToken.browser_ver. Both are read again on every access.
                return string.Format(StringTable.Get(48270), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string InterviewFeedBackUrl
        {
            get
            {
                // Built by concatenation rather than a template, so this URL carries no browser
                // version.
                return webDomainName + StringTable.Get(48344);
            }
        }

        internal static string RecruitManageUrl
        {
            get
            {
                return string.Format(StringTable.Get(48436), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }
        public static string RecruitManageHomeUrl
        {
            get
            {
                // Gives the bare web host, with no path and no version added.
                return webDomainName;
            }
        }

        internal static string PersonalCenterOfUserInfoUrl
        {
            get
            {
                return string.Format(StringTable.Get(48510), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string PersonalCenterOfNoticesUrl
        {
            get
            {
                return string.Format(StringTable.Get(48608), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string PersonalCenterOfCompanyUrl
        {
            get
            {
                return string.Format(StringTable.Get(48704), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string PersonalCenterOfTradingRecordUrl
        {
            get
            {
                return string.Format(StringTable.Get(48800), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        

        internal static string PosEditUrl
        {
            get
            {
                return string.Format(StringTable.Get(48908), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string ResumeEdit
        {
            get
            {
                return string.Format(StringTable.Get(48986), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string ResumeView
        {
            get
            {
                return string.Format(StringTable.Get(49070), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string MyChannel
        {
            get
            {
                return string.Format(StringTable.Get(49170), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string HomeApp
        {
            get
            {
                return string.Format(StringTable.Get(49252), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string ReportUrl
        {
            get
            {
                return string.Format(StringTable.Get(49330), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }


        internal static string ScheduleUrl
        {
            get
            {
                return string.Format(StringTable.Get(49404), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string Priority
        {
            get
            {
                return string.Format(StringTable.Get(49482), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string RecommendedReportTpl
        {
            get
            {
                return string.Format(StringTable.Get(49580), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
            
        }

        internal static string RecommendedReport
        {
            get
            {
                return string.Format(StringTable.Get(49694), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }

        }

        internal static string BindDing
        {
            get
            {
                return string.Format(StringTable.Get(49814), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string AssessmentContetnView
        {
            get
            {
                return string.Format(StringTable.Get(49912), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string AssessmentSubmit
        {
            get
            {
                return string.Format(StringTable.Get(50008), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string InterviewGuidelines
        {
            get
            {
                return string.Format(StringTable.Get(50108), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver);
            }
        }

        internal static string InterviewAssessment(int rid, int isDel,int jobId=0)
        {
            // Arguments 2 to 4 are rid, isDel and jobId, in that order. When jobId is left out, 0
            // is substituted.
            return string.Format(StringTable.Get(50218),webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver,rid,isDel,jobId);
        }
        internal static string InterviewAssessmentView(int rid, int isDel, int jobId = 0)
        {
            // Takes the same arguments in the same order as InterviewAssessment, but uses a
            // different template.
            return string.Format(StringTable.Get(50398), webDomainName, EVLAVAN.HR.Common.Modl.UserToken.browser_ver, rid, isDel, jobId);
        }

        /// <summary>
        /// A field rather than a property, so it is evaluated once when the class is initialized
        /// and does not follow later changes to currentDomain. It is public and can be reassigned.
        /// </summary>
        public static string ConsultationUrl = StringTable.Get(50612);

        /// <summary>
        /// 邮箱页面（接在域名之后，后跟授权参数）
        /// </summary>
        internal const string for_Email = "/email.html?auth=";

        /// <summary>
        /// 外部面试评价页面（接在域名之后）
        /// </summary>
        internal const string InterviewOutsideEvaluation = "/interview/evaluation.html";

        /// <summary>
        /// 职位编辑页面的社招模块参数
        /// </summary>
        internal const string MerchantsSocialservice = "social";

        /// <summary>
        /// 拉勾账号登录页面
        /// </summary>
        internal static string LagouLogin
        {
            get
            {
                // Adds a fixed path to the current web host, with no browser version argument.
                return webDomainName + "/lagou/login.html";
            }
        }
    }
} 
