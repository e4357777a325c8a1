/*
 * Plain data holder pairing an integer id with a name.
 */
namespace EVLAVAN.HR.Model
{
    public class Job
    {
        public int id { set; get; }
        public string name { set; get; }
        
    }
}
