/*
 * Stores an id, title, link and add_time, the time kept as an unchecked string.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class DongtaiModel
    {
        public int id { get; set; }
        public string title { get; set; }
        public string link { get; set; }

        public string add_time { get; set; }
    }
}
