/*
 * Declares a void callback receiving a flag and an object array.
 */
namespace BelriRio
{
	public delegate void ActionBoolByte(bool b, object[] obj);
}
