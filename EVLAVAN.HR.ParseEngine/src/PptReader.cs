/*
 * Returns empty text for every presentation, so FileReaderHelper yields empty.
 */
using Aspose.Words;

namespace EVLAVAN.HR.ParseEngine
{
    public class PptReader : IFileReader
    {
        public string ReadText(string fileFullName)
        {
            return string.Empty;
        }
    }
}
