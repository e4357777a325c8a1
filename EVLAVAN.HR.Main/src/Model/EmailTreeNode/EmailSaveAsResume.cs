/*
 * Pairs an int email_id with a long id, with no behavior.
 */
namespace EVLAVAN.HR.Main.Model.EmailTreeNode
{
    public class EmailSaveAsResume
    {
        public int email_id { get; set; }
        public long id { get; set; }
    }
}
