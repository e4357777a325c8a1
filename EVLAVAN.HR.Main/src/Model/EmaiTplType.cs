/*
 * Pairs a numeric template type code with its display name.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class EmaiTplType
    {
        public int type { get; set; }
        public string name { get; set; }
    }
}
