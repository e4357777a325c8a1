namespace EVLAVAN.HR.Common.Modl
{
	public class Mfile
	{
		public string sID { get; set; }

		public string sTitle { get; set; }

		public string sType { get; set; }

		public string nSize { get; set; }

		public long nSize2 { get; set; }

		public string sFormat { get; set; }

		public string sDemo { get; set; }

		public string sFlag { get; set; }

		public string sRelation { get; set; }

		public string sPeople { get; set; }

		public string sUid { get; set; }

		public string fileUrl { get; set; }
	}
}
