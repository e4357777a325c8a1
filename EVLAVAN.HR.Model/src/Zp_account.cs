/*
 * Plain data holder with integer uid, gid, type and folder_id, and account, member, password and
 * name strings.
 */
namespace EVLAVAN.HR.Model
{
    public class Zp_account
    {
        public Zp_account()
        {
        }
        public int uid { get; set; }
        public int gid { get; set; }
        public int type { get; set; }
        public string account { get; set; }
        public string member { get; set; }
        public string password { get; set; }
        public string name { get; set; }
        public int folder_id { get; set; }
    }
}
