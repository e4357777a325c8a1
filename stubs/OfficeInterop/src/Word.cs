// Stand-in for Microsoft.Office.Interop.Word (see README, "Stand-ins"). Word is a host program that
// is driven over COM; it is not rebuilt and there is no COM here. Creating an Application fails
// the way it does on a machine without Word ("Interface not registered"), which the callers catch.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Application()
        {
            throw new COMException("Interface not registered", unchecked((int)0x80040155));
        }

        public bool Visible { get; set; }

        public WdAlertLevel DisplayAlerts { get; set; }

        public Documents Documents { get; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public interface Documents
    {
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    public interface Document
    {
        Range Content { get; }

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);

        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
    }

    public interface Range
    {
        string Text { get; }
    }

    public enum WdAlertLevel
    {
        wdAlertsNone
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges
    }

    public enum WdSaveFormat
    {
        wdFormatHTML = 8
    }
}
