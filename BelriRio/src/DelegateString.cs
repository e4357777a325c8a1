/*
 * Declares a void callback that receives a single string.
 */
namespace BelriRio
{
	public delegate void ActionString(string obj);
}
