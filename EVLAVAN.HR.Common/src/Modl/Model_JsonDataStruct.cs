namespace EVLAVAN.HR.Common.Modl
{
    using System.Runtime.CompilerServices;

    public class TeamInfo
    {
        private int _id;
        private string _creater;
        private string _name;
        private int _cate;
        private int _industry;
        private int _uid;
        private int _memberLimit;
        private string _code;
        private int _memberCount;
        private int _gid;
        private int _dateline;
        private int _type;
        private string _logoUrl;

        public int id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }

        public string creater
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._creater;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._creater = value;
            }
        }

        public string name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._name;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._name = value;
            }
        }

        public int cate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._cate;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cate = value;
            }
        }

        public int industry
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._industry;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._industry = value;
            }
        }

        public int uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._uid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._uid = value;
            }
        }

        public int member_limit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._memberLimit;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._memberLimit = value;
            }
        }

        public string code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._code;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._code = value;
            }
        }

        public int member_count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._memberCount;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._memberCount = value;
            }
        }

        public int gid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._gid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._gid = value;
            }
        }

        public int dateline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._dateline;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._dateline = value;
            }
        }

        public int type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._type;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._type = value;
            }
        }

        public string logo_url
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._logoUrl;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._logoUrl = value;
            }
        }
    }

    public class User
    {
        private int _uid;
        private string _username;
        private string _nickname;
        private string _email;
        private string _password;
        private string _mobile;
        private string _avatarUrl;
        private int _bindwx;
        private string _wxNickname;
        private int _bindqq;
        private int _bindsina;
        private int _status;
        private string _token;
        private string _salt;
        private string _realname;
        private string _city;
        private string _province;
        private string _company;
        private Modl.TeamInfo _groupInfo;
        private int _robotType1;
        private int _robotType2;
        private int _robotType3;
        private int _taskAbnormalNum;

        public int uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._uid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._uid = value;
            }
        }

        public string username
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._username;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._username = value;
            }
        }

        public string nickname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._nickname;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._nickname = value;
            }
        }

        public string email
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._email;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._email = value;
            }
        }

        public string password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._password;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._password = value;
            }
        }

        public string mobile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._mobile;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._mobile = value;
            }
        }

        public string avatar_url
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._avatarUrl;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._avatarUrl = value;
            }
        }

        public int bindwx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._bindwx;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._bindwx = value;
            }
        }

        public string wx_nickname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._wxNickname;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._wxNickname = value;
            }
        }

        public int bindqq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._bindqq;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._bindqq = value;
            }
        }

        public int bindsina
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._bindsina;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._bindsina = value;
            }
        }

        public int status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._status;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._status = value;
            }
        }

        public string token
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._token;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._token = value;
            }
        }

        public string salt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._salt;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._salt = value;
            }
        }

        public string realname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._realname;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._realname = value;
            }
        }

        public string city
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._city;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._city = value;
            }
        }

        public string province
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._province;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._province = value;
            }
        }

        public string company
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._company;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._company = value;
            }
        }

        public Modl.TeamInfo group_info
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._groupInfo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._groupInfo = value;
            }
        }

        public int robot_type_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._robotType1;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._robotType1 = value;
            }
        }

        public int robot_type_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._robotType2;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._robotType2 = value;
            }
        }

        public int robot_type_3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._robotType3;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._robotType3 = value;
            }
        }

        public int task_abnormal_num
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._taskAbnormalNum;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._taskAbnormalNum = value;
            }
        }
    }
}
