/*
 * Bare data holder for an integer id with title and message text.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class SmsModel
    {
        public int id { get; set; }
        public string title { get; set; }
        public string msg { get; set; }
    }
}
