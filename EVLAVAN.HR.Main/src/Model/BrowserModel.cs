/*
 * Declares an empty class with no members or behavior.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class BrowserModel
    {
    }
}
