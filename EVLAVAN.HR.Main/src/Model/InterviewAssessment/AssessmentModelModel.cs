/*
 * Models an interview assessment template whose per-round settings can be edited in a bound UI and
 * then posted. AssessmentModelModel holds the template and its round rows. Its GetPostData maps
 * each InterviewTurnContentModel to a small anonymous object. The round rows raise PropertyChanged
 * for the fields a UI edits, and the score rate is hidden or shown by the derived
 * c_is_score_open_show flag. The last two classes are plain id and name holders for round lists.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Model.InterviewAssessment
{
    public class AssessmentModelModel
    {
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _model_name;

        public string model_name
        {
            get { return _model_name; }
            set { _model_name = value; }
        }

        private int _score_type;

        /// <summary>
        /// 查看 EvaluationType
        /// </summary>
        public int score_type
        {
            get { return _score_type; }
            set { _score_type = value; }
        }

        private string _content;

        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private List<InterviewTurnContentModel> _turns_data;

        public List<InterviewTurnContentModel> turns_data
        {
            get { return _turns_data; }
            set { _turns_data = value; }
        }

        private List<TurnsBaseModel> _turns;

        public List<TurnsBaseModel> turns
        {
            get { return _turns; }
            set { _turns = value; }
        }

        /// <summary>
        /// 提交数据格式
        /// </summary>
        /// <returns></returns>
        public object GetPostData()
        {
            if(turns_data != null)
            {
                // Only turns_data is posted, so turns and the other fields stay out of the
                // payload; a null list yields null rather than an empty list.
                return turns_data.Select(k => k.GetPostData()).ToList();
            }
            return null;
        }

    }


    /// <summary>
    /// 轮次主数据
    /// </summary>
    public class InterviewTurnContentModel : INotifyPropertyChanged
    {
        /// <summary>
        /// 提交的数据刷新界面事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private int _mtid;

        public int mtid
        {
            get { return _mtid; }
            set { _mtid = value; }
        }

        private string _self_turns_name;

        /// <summary>
        /// 轮次名称
        /// </summary>
        public string self_turns_name
        {
            get { return _self_turns_name; }
            set
            {
                if (_self_turns_name != value)
                {
                    _self_turns_name = value;
                    // PropertyChanged starts as an empty delegate, so it can be raised with no
                    // null check, and it fires only on a real change so unchanged assignments do
                    // not trigger refreshes.
                    PropertyChanged(this, new PropertyChangedEventArgs(nameof(self_turns_name)));
                }
            }
        }

        private int _turns_id;

        /// <summary>
        /// 轮次id
        /// </summary>
        public int turns_id
        {
            get { return _turns_id; }
            set { _turns_id = value; }
        }


        private int _rating_type;

        /// <summary>
        /// 评价维度分显示类型 1柱状图 2扇形图 3折线图 | 评分方式 0单项评分 1维度评分' 
        /// </summary>
        public int rating_type
        {
            get { return _rating_type; }
            set {
                if(_rating_type != value)
                {
                    _rating_type = value;
                    PropertyChanged(this, new PropertyChangedEventArgs(nameof(rating_type)));
                }
            }
        }

        private double _score_rate;

        /// <summary>
        /// 评分所占比率。
        /// </summary>
        public double score_rate
        {
            // The stored rate is returned only when c_is_score_open_show is 1. For example, a
            // stored 0.3 reads as 0.3 when the flag is 1, and it reads as 0 when the flag is 2 or
            // still at its default 0.
            get {

                if(_c_is_score_open_show ==1)
                {
                    return _score_rate;
                }
                return 0;
                
            }
            set { _score_rate = value; }
        }


        private int _is_score_open;

        /// <summary>
        /// 1是开启两组。2是关闭两组
        /// </summary>
        public int is_score_open
        {
            get { return _is_score_open; }
            // The mirror into c_is_score_open_show happens only if rating_type is already 0 at
            // this moment, so assigning rating_type after is_score_open leaves the display flag
            // untouched. With rating_type 1, the flag keeps its old value unless it is set
            // directly.
            set { _is_score_open = value;
                if(_rating_type == 0)
                {
                    c_is_score_open_show = value;
                }
            }
        }

        /// <summary>
        /// This derived flag, not is_score_open, is what the score_rate getter checks.
        /// </summary>
        private int _c_is_score_open_show;

        /// <summary>
        /// 1是开启两组。2是关闭两组
        /// </summary>
        public int c_is_score_open_show
        {
            get { return _c_is_score_open_show; }
            set {
                if(_c_is_score_open_show != value)
                {
                    _c_is_score_open_show = value;
                    PropertyChanged(this, new PropertyChangedEventArgs(nameof(c_is_score_open_show)));
                    
                }
            }
        }

        private List<InterviewTurnModel> _turns;

        /// <summary>
        /// 轮次汇总数据
        /// </summary>
        public List<InterviewTurnModel> turns
        {
            get { return _turns; }
            set { 
                // This compares list references, so changing items inside the same list raises no
                // notification.
                if(_turns != value)
                {
                    _turns = value;
                    PropertyChanged(this, new PropertyChangedEventArgs(nameof(turns)));
                }
            }
        }

        private bool _c_is_delete;

        public bool c_is_delete
        {
            get { return _c_is_delete; }
            set {
                if(_c_is_delete != value)
                {
                    _c_is_delete = value;
                    PropertyChanged(this, new PropertyChangedEventArgs(nameof(c_is_delete)));
                }
            }
        }

        /// <summary>
        /// 提交数据格式
        /// </summary>
        /// <returns></returns>
        public object GetPostData()
        {
            // score_rate here goes through its getter, so a round whose display flag is not 1
            // posts a rate of 0 whatever was stored.
            return new
            {
                mtid= mtid,
                rating_type=rating_type,
                score_rate=score_rate,
                turns_id=turns_id,
            };
        }

    }

    public class InterviewTurnModel
    {
        private int _mtid;

        public int mtid
        {
            get { return _mtid; }
            set { _mtid = value; }
        }

        private string _turns_name;

        public string turns_name
        {
            get { return _turns_name; }
            set { _turns_name = value; }
        }

    }

    public class TurnsBaseModel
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

        private int _is_hide;

        /// <summary>
        /// 轮次是否可见 1是 2否
        /// </summary>
        public int is_hide
        {
            get { return _is_hide; }
            set { _is_hide = value; }
        }



    }
}
