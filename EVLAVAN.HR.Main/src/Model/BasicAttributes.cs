/*
 * A plain integer id and string name pair with no logic of its own.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class BasicAttributes
    {
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
