/*
 * A scoring form with modules, where each module holds labelled entries. GetCopyData makes a deep
 * copy by writing the form to JSON with JavaScriptSerializer and reading it back with Json.NET.
 * GetPostData filters that copy, so the live form is left unchanged. GetPostJosn and
 * GetPostRatingForm serialize the filtered copy: the first writes the whole form, the second only
 * its module list. Modules and entries raise PropertyChanged for some of their properties, and the
 * form reads one module property, c_is_show, when it filters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Model.InterviewAssessment
{
    /// <summary>
    /// 评分表 - C端
    /// </summary>
    public class ScoreFormModel
    {
        #region - 属性 -

        public int id { get; set; }
        public int is_score_open { get; set; }
        public int max_score { get; set; }
        /// <summary>
        /// 分值说明
        /// </summary>
        public string score_explain { get; set; }

        /// <summary>
        /// 表单
        /// </summary>
        public List<ScoreFormItemModel> rating_form
        {
            get
            {
                // The list is created on first read, so callers never get null. Setting it to null
                // only lasts until the next read, which puts an empty list in its place.
                if (_rating_form == null)
                    _rating_form = new List<ScoreFormItemModel>();


                return _rating_form;
            }
            set
            {
                _rating_form = value;
            }
        }

        List<ScoreFormItemModel> _rating_form;

        #endregion


        #region - 方法如下 -

        #region - 获取本实例的副本 -

        /// <summary>
        /// 获取本实例的副本
        /// </summary>
        /// <returns></returns>
        public ScoreFormModel GetCopyData()
        {
            StringBuilder builder = new StringBuilder();

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Serializing to text and parsing it back gives a new object graph, so later edits to
            // the copy's modules and entries cannot reach this instance.
            serializer.Serialize(this, builder);

            var val = JObject.Parse(builder.ToString()).ToObject(typeof(ScoreFormModel)) as ScoreFormModel;

            return val;

        }
        #endregion


        #region - 获取用于后台校验的数据 -

        /// <summary>
        /// 获取用于后台校验的数据
        /// </summary>
        /// <returns></returns>
        public ScoreFormModel GetPostData()
        {
            ScoreFormModel model = this.GetCopyData();

            // A module is kept only when it is shown and its type is positive. For modules (shown,
            // 1), (hidden, 2) and (shown, 0), only the first is kept.
            model.rating_form = model.rating_form.Where(k => k.c_is_show && k.type > 0)
                .ToList();
            model.rating_form.ForEach(k =>
            {
                // An empty or null title is replaced with a fixed placeholder, so every module
                // that is posted has a title.
                if (string.IsNullOrEmpty(k.title))
                {
                    k.title = "模块名称";
                }

                // Entries with an empty or null label are dropped. The list getter never returns
                // null, so this Where call cannot fail on a missing list.
                k.list = k.list.Where(j => !string.IsNullOrEmpty(j.label)).ToList();
            });

            return model;
        }
        #endregion


        #region - 获取用于列表页展示的数据 -

        /// <summary>
        /// 获取用于列表页展示的数据
        /// </summary>
        /// <returns></returns>
        public string GetPostJosn()
        {
            ScoreFormModel model = this.GetPostData();

            StringBuilder builder = new StringBuilder();

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.Serialize(model, builder);

            model = null;

         

            return builder.ToString();

        }
        #endregion

        /// <summary>
        /// 仅模块数据
        /// </summary>
        /// <returns></returns>
        public string GetPostRatingForm()
        {
            // This uses the same filtered copy as GetPostJosn, but only rating_form is serialized,
            // so the output is a JSON array instead of an object.
            ScoreFormModel model = this.GetPostData();

            StringBuilder builder = new StringBuilder();

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.Serialize(model.rating_form, builder);

            model = null;

         

            return builder.ToString();

        }
        #endregion
    }


    /// <summary>
    /// 只实现简单Item继承
    /// </summary>
    public class ScoreFormItemModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>Raised when a property on this object has a new value.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public ScoreFormItemModel()
        {
            // A no-op handler is subscribed up front, so the property setters can invoke
            // PropertyChanged without checking it for null.
            PropertyChanged += (param0, param1) => { };
            // New modules start as shown, so GetPostData keeps them unless they are hidden or
            // their type stays at 0.
            c_is_show = true;
           
            
        }
        int _id;
        /// <summary>
        /// The event is raised only when the new id differs from the stored one; setting the same
        /// value again is silent.
        /// </summary>
        public int id { get => _id; set { if (!(_id == value)) { _id = value; PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("id")); } } }
        public bool req { get; set; }
        /// <summary>
        /// The default of 0 is neither the score type (1) nor the text type (2), and GetPostData
        /// drops modules with this type.
        /// </summary>
        int _type;
        /// <summary>
        /// 1分数模块,2文本模块
        /// </summary>
        public int type { get => _type; set { if (!(_type == value)) { _type = value; PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("type")); } } }
        public string title { get; set; }
        public string tipTxt { get; set; }

        List<ScoreFormItemSubModel> _list;
        /// <summary>
        /// 评分内容
        /// </summary>
        public List<ScoreFormItemSubModel> list
        {
            get
            {
                if (_list == null) _list = new List<ScoreFormItemSubModel>();


                return _list;
            }
            set
            {
                _list = value;
            }
        }
        public object value { get; set; }


        /// <summary>
        /// Of the flags on a module, this is the only one GetPostData reads when it decides which
        /// modules to post.
        /// </summary>
        bool _c_is_show;
        /// <summary>
        /// Gets or sets the c_is_show.
        /// </summary> 
        public bool c_is_show { get => _c_is_show; set { if (!(_c_is_show == value)) { _c_is_show = value; PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("c_is_show")); } } }

        bool _c_is_score_open;
        /// <summary>
        /// 章节显示为总分数
        /// </summary> 
        public bool c_is_score_open { get => _c_is_score_open; set { if (!(_c_is_score_open == value)) { _c_is_score_open = value; PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("c_is_score_open")); } } }

    }

    public class ScoreFormItemSubModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>Raised when a property on this object has a new value.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public ScoreFormItemSubModel()
        {
            // This has the same purpose as in ScoreFormItemModel: setters can raise the event
            // without a null check.
            PropertyChanged += (param0, param1) => { };
            // This writes the backing field directly, so new entries start as deletable without
            // raising PropertyChanged.
            _c_is_can_del = true;


        }
        int _id;
        public int id { get => _id; set { if (!(_id == value)) { _id = value; PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("id")); } } }
        public string label { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// Nullable, so an entry can carry no score; GetPostData does not look at this value when
        /// it filters.
        /// </summary>
        public int? score { get; set; }

        bool _c_is_can_del;
        /// <summary>
        /// Gets or sets the c_is_can_del.
        /// </summary> 
        public bool c_is_can_del { get => _c_is_can_del; set { if (!(_c_is_can_del == value)) { _c_is_can_del = value; PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("c_is_can_del")); } } }


    }
}
