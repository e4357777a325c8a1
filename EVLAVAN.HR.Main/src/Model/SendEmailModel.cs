/*
 * Pairs an integer id with a display name, with no further behavior.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class SendEmailModel
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
