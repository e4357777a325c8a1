/*
 * Declares four plain data holders with public get/set properties and no logic, so any rule on
 * their values is kept by the code that fills and reads them.
 */
using System.Data.SqlClient;

namespace EVLAVAN.HR.Main.Model
{
    public class UserSettingModel
    {
        #region Properites
        public int uid { get; set; }
        public int interview_email_tpl { get; set; }
        public int offer_email_tpl { get; set; }
        #endregion
    }

    public class PrintModel
    {
        #region Properites
        public string rid { get; set; }
        public string name { get; set; }
        public string printstatus { get; set; }
        #endregion
    }

    public class PrintResumeVer
    {
        #region Properites
        public string name { get; set; }
        /// <summary>
        /// Typed as object, so any value can be stored here, and readers must cast it to the type
        /// they expect.
        /// </summary>
        public object obj { get; set; }
        #endregion
    }

    public class WebUrlModel
    {
        #region 相关属性
        public int id { get; set; }
        public int hide { get; set; }
        public int type { get; set; }
        public int uid { get; set; }
        public string kw { get; set; }
        public int gid { get; set; }
        #endregion  
    }
}
