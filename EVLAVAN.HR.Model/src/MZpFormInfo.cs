/*
 * Carries six string values through plain get/set accessors, with no validation, defaults or
 * change notification. Each one stays null until it is assigned.
 */
namespace EVLAVAN.HR.Model
{
    public class MZpFormInfo
    {
        private string _id;
        public string id { 
            get { return _id; } 
            set { _id = value; } 
        }

        private string _domain;
        public string domain
        {
            get { return _domain; }
            set { _domain = value; } 
        }

        private string _attr_type;
        public string attr_type
        {
            get { return _attr_type; }
            set { _attr_type = value; } 
        }

        private string _attr_value;
        public string attr_value
        {
            get { return _attr_value; }
            set { _attr_value = value; } 
        }

        private string _input_type;
        public string input_type
        {
            get { return _input_type; }
            set { _input_type = value; } 
        }

        private string _value;
        public string value
        {
            get { return _value; }
            // Here value is the setter's implicit parameter, not the property of the same name, so
            // this line stores the incoming string.
            set { _value = value; }
        }
    }

}
