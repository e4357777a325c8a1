/*
 * Plain data record for a company profile, with no behavior; every field is a settable property.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class EmailCompany
    {
        public int id { get; set; }
        public string tpl_name { get; set; }
        public string name { get; set; }
        public string contacts { get; set; }
        public string tel { get; set; }
        public string addr { get; set; }
        public string introduce { get; set; }
        public int province { get; set; }
        public int city { get; set; }
        public int area { get; set; }
        /// <summary>
        /// is_default is an int while is_view is a bool, so callers must test is_default against a
        /// number.
        /// </summary>
        public int is_default { get; set; }
        public int uid { get; set; }
        public bool is_view { get; set; }
        public string smsId { get; set; }
    }
}
