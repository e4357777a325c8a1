/*
 * Stores one saved search: an id, its keyword, a str value and the search criteria. The criteria
 * are held twice, as a ConditionModel object and as JSON text in condition. These are separate
 * fields and nothing here keeps them in step, so a caller that sets one must also set the other.
 */
namespace EVLAVAN.HR.Model
{
	/// <summary>
	/// 历史搜索关键字
	/// </summary>
	public class HistoryKeyword
	{
		#region Model
		private int _id;
		private string _keyword;
		private string _str;
        private string _condition;
        private ConditionModel _conditionModel;

        /// <summary>
        /// 搜索条件
        /// </summary>
        public ConditionModel conditionModel
        {
            get { return _conditionModel; }
            set { _conditionModel = value; }
        }
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string keyword
		{
			set{ _keyword=value;}
			get{return _keyword;}
		}
		public string str
		{
			set{ _str=value;}
			get{return _str;}
		}

        /// <summary>
        /// 搜索条件的json形式
        /// </summary>
		public string condition
		{
			set{ _condition=value;}
			get{return _condition;}
		}
		#endregion Model

	}
}
