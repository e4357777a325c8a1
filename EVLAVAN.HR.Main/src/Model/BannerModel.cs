/*
 * Holds a banner's id, title, image and link as settable properties without logic.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class BannerModel
    {
        public int id { get; set; }
        public string title { get; set; }
        public string img { get; set; }
        public string link { get; set; }
    }
}
