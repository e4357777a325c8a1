/*
 * Plain data holder with three public settable properties and no logic.
 */
namespace EVLAVAN.HR.Model
{
    public class GrabResumeInfo
    {
        public int uid { get; set; }
        public long todayTime { get; set; }
        public int isSetPositionOrStatus { get; set; }
    }
}
