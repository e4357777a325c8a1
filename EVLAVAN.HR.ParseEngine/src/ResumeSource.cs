/*
 * Resume origin codes, implicitly numbered from Other as 0.
 */
namespace EVLAVAN.HR.ParseEngine
{
	public enum ResumeSource
	{
		Other,
		Cjol,
		ChinaHR,
		FiveOneJob,
		ZhaoPin,
		/// <summary>
		/// Fixed at 6, which leaves 5 unassigned and moves the members after it to 7 through 15.
		/// </summary>
		MyTalent = 6,
		YouCai,
		SzHr,
		Job168,
		Gdrc,
		GoodJob,
		ZmJob,
		DgJob,
		Job999,
		City58
	}
}
