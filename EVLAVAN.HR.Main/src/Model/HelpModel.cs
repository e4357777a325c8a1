/*
 * Holds an id, title and link as plain settable properties with no logic.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class HelpModel
    {
        public int id { get; set; }
        public string title { get; set; }
        public string link { get; set; }
    }
}
