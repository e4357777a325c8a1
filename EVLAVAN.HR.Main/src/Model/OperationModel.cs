/*
 * Plain settable record for one operation entry with no logic. AddTime is a string, so no date
 * parsing or validation happens here.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class OperationModel
    {
        public int Id { get; set; }

        public string AddTime { get; set; }

        public string Operator { get; set; }
       
        public string Content { get; set; }

        public string Name { get; set; }

        public int type { get; set; }

        public int type_id { get; set; }

        public bool IsShowMore { get; set; }

        public bool in_group { get; set; }
    }

}
