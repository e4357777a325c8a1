namespace EVLAVAN.HR.Model
{
	/// <summary>
	/// 简历关键字
	/// </summary>
	public class KeywordList
	{
		#region Model
		/// <summary>
		/// A single string holds the whole keyword list. How it is split into separate words is
		/// left to the caller.
		/// </summary>
		private string _keywordtext;
		/// <summary>
		/// 关键字列表
		/// </summary>
		public string keywordText
		{
			set{ _keywordtext=value;}
			get{return _keywordtext;}
		}
		#endregion Model

	}
}
