namespace EVLAVAN.HR.Main.Model.Robot
{
    public class TransSetting
    {
        public string password { get; set; }
        public string reminder { get; set; }
        public int expired { get; set; }
        public int use_logo_coname { get; set; }
        public string company_name { get; set; }
        public int post_email { get; set; }
        public int mail_type { get; set; }
        public string mail_content { get; set; }

        /// <summary>
        /// A new setting gets an expiry of 30 instead of 0; any value assigned after construction
        /// replaces it.
        /// </summary>
        public TransSetting()
        {
            expired = 30;
        }
    }
}
