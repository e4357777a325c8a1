/*
 * Carries a name, logo and link as three settable strings with no logic.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class ApplicationTreasureModel
    {
        public string name { get; set; }
        public string logo { get; set; }
        public string link { get; set; }
    }
}
