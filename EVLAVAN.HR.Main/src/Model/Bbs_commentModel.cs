/*
 * Stores an id with a title and link as plain settable properties.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class Bbs_commentModel
    {
        public int id { get; set; }
        public string title { get; set; }
        public string link { get; set; }
    }
}
