/*
 * Pairs an integer id with a name through plain get/set properties, and a new instance holds 0 and
 * null until both are assigned.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 实体类Industry
    /// </summary>
    public class Industry
    {
        public Industry()
        { }
        #region Model
        private int _id;
        private string _name;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        #endregion Model

    }
}
