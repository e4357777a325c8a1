/*
 * Holds one contact record as plain settable properties with no behavior.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class ContactsModel
    {
        public int id { get; set; }
        public int uid { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public int sex { get; set; }
        public string phone { get; set; }
        public string company { get; set; }
        public string department { get; set; }
        public string position { get; set; }
        /// <summary>
        /// Stored as an int rather than a DateTime, so any conversion to a time happens outside
        /// this class.
        /// </summary>
        public int create_time { get; set; }
        public string remark { get; set; }
    }
}
