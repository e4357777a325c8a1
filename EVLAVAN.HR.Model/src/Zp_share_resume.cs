/*
 * Plain data holder with three int fields (id, uid, type) and three string fields (obj_id, code,
 * password). Its accessors store and return values exactly as given, with no checks and no change
 * events, unlike MResumeSource.
 */
using System.Data.Common;
namespace EVLAVAN.HR.Model {
    public class Zp_share_resume
    {
        private int _id;
        private int _uid;
        /// <summary>
        /// Any int is accepted, and no set of allowed values is enforced.
        /// </summary>
        private int _type;
        /// <summary>
        /// This is a string, unlike the int id and uid, so it can hold keys that are not numeric.
        /// </summary>
        private string _obj_id;
        private string _code;
        /// <summary>
        /// Stored and returned as the same string that was assigned.
        /// </summary>
        private string _password;

        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        public string obj_id
        {
            get
            {
                return this._obj_id;
            }
            set
            {
                this._obj_id = value;
            }
        }
        public string code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        public string password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }
    }
}
