/*
 * Holds one resume record as a mutable data object. Each property reads and writes its own private
 * field with no validation, so strings start as null and the two ints start at 0 until a caller
 * assigns them. The times are kept as plain strings, so any format is accepted as given.
 */
namespace EVLAVAN.HR.Model
{
    public class ResumeInfo
    {
        private int _ResumeInfo_ID;
        private string _EmployeeName;
        private string _ResumeId;
        private string _JobId;
        private string _JobName;
        private string _UpdateTime;
        private string _DeliveryTime;
        private int _uid;
        public int ResumeInfo_ID
        {
            set { _ResumeInfo_ID = value; }
            get { return _ResumeInfo_ID; }
        }


        public string EmployeeName
        {
            set { _EmployeeName = value; }
            get { return _EmployeeName; }
        }


        public string ResumeId
        {
            set { _ResumeId = value; }
            get { return _ResumeId; }
        }


        public string JobId
        {
            set { _JobId = value; }
            get { return _JobId; }
        }


        public string JobName
        {
            set { _JobName = value; }
            get { return _JobName; }
        }

        public string UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }


        public string DeliveryTime
        {
            set { _DeliveryTime = value; }
            get { return _DeliveryTime; }
        }

        /// <summary>
        /// These expression-bodied accessors behave exactly like the block-bodied ones above.
        /// </summary>
        public int uid { get => _uid; set => _uid = value; }
    }
}
