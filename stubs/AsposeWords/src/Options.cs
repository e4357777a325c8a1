// Stand-in for the Aspose.Words load and save options (see README, "Stand-ins"): only the members
// the program sets.
using System.Text;

namespace Aspose.Words
{
    public class LoadOptions
    {
        /// <summary>Encoding of an HTML or text file; null means UTF-8 unless the file has a byte order mark.</summary>
        public Encoding Encoding { get; set; }

        public LoadFormat LoadFormat { get; set; }
    }

    public enum LoadFormat
    {
        Auto,
        Html,
        Mhtml
    }

    public enum SaveFormat
    {
        Html,
        Doc
    }
}
