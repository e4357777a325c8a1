/*
 * Simple record of one work entry: id, start and end times kept as strings, company name and job
 * title.
 */
namespace EVLAVAN.HR.Model
{
    public class WorkExp
    {
        public WorkExp()
        {
        }

        public int id { get; set; }
        public string startTime { get; set; }
        public string endTime { get; set; }

        public string compName { get; set; }
        public string jobTitle { get; set; }
    }
}
