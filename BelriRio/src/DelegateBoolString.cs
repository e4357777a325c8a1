/*
 * Declares a void callback receiving a flag and a string.
 */
namespace BelriRio
{
	public delegate void ActionBoolString(bool b, string obj);
}
