/*
 * Lists native async request outcomes: Ok is 0 and Fail is 1.
 */
namespace BelriRio
{
	public enum MbAsynRequestState
	{
		kMbAsynRequestStateOk,
		kMbAsynRequestStateFail
	}
}
