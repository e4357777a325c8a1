/*
 * Defines plain data carriers for the recruit-management screens and turns two of them into JSON
 * text. RecruitManageCondition and RecruitManageGoto each serialize their own public properties
 * through JavaScriptSerializer into a StringBuilder. The JSON keys are therefore the property
 * names exactly as spelled, including lower case and underscores. RecruitManageLeftMenu only holds
 * values and has no behaviour.
 */
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public class RecruitManageLeftMenu
    {
        public int id { get; set; }

        public string name { get; set; }

        public int pid { get; set; }

        public int sort { get; set; }

        public int type { get; set; }
        public int count { get; set; }
        public bool select { get; set; }
        /// <summary>工具栏位置（TalraliaEnumHelper.RecruitManageStatusLeftOrRight）</summary>
        public int leftOrRight { get; set; }
        /// <summary>是否默认显示（TalraliaEnumHelper.RecruitManageStatusIsDefaultShow）</summary>
        public int isDefaultShow { get; set; }

    }

    public class RecruitManageCondition
    {
        public string id { get; set; }
        /// <summary>
        /// 上次选中的rid
        /// </summary>
        public string selectId { get; set; }
        public string rid { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string job_title { get; set; }
        /// <summary>
        /// 面试时间多重下选
        /// </summary>
        public List<string> interview_time { get; set; }
        /// <summary>
        /// 邀约时间多重下选
        /// </summary>
        public List<string> offer_time { get; set; }

        /// <summary>
        /// Serializes the whole object, so null strings and a null interview_time or offer_time
        /// list appear as null values in the output rather than being left out. Renaming a property
        /// changes the JSON key that any reader of this text depends on.
        /// </summary>
        public string ToJsonString()
        {   
            StringBuilder sb = new StringBuilder();
            JavaScriptSerializer Serializer = new JavaScriptSerializer();
            Serializer.Serialize(this, sb);
            return sb.ToString();
        }
    }

    public class TimeFrame
    {
     
    }

    public class RecruitManageGoto
    {
        /// <summary>
        /// 跳转页面名称（与 "gotoIndex" 同形：值即名称）
        /// </summary>
        public static class Name
        {
            public const string gotoPool = "gotoPool";
            public const string gotoPositionList = "gotoPositionList";
            public const string gotoMyCo = "gotoMyCo";
            public const string gotoDemonstration = "gotoDemonstration";
            public const string gotoGroupList = "gotoGroupList";
        }

        /// <summary>
        /// Meant to hold one of the Name constants, but nothing here checks the value.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Typed as object, so any value, including an anonymous object, is serialized by its
        /// public members under the query key.
        /// </summary>
        public object query { get; set; }

        public string ToJsonString()
        {
            StringBuilder sb = new StringBuilder();
            JavaScriptSerializer Serializer = new JavaScriptSerializer();
            Serializer.Serialize(this, sb);
            return sb.ToString();
        }

    }

}
