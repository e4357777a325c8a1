/*
 * Internal contract that returns a file's text given its full path.
 */
namespace EVLAVAN.HR.ParseEngine
{
	internal interface IFileReader
	{
		string ReadText(string fileFullName);
	}
}
