/*
 * Pairs an integer repeat type with an integer value, with no checks.
 */
namespace EVLAVAN.HR.Main.Model.Robot
{
    public class RepeatRule
    {
        public int type { get; set; }
        public int value { get; set; }
    }
}
