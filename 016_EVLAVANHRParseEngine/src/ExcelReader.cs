using Aspose.Words;

namespace EVLAVAN.HR.ParseEngine
{
    public class ExcelReader : IFileReader
    {
        /// <summary>
        /// Always returns an empty string, so FileReaderHelper treats every spreadsheet as empty
        /// text.
        /// </summary>
        public string ReadText(string fileFullName)
        {
            return string.Empty;
        }
    }
}
