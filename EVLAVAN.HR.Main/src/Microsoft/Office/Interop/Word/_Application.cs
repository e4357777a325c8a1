using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The Guid and the DispIds below tie these declarations to Word's automation interfaces.
    /// Changing either breaks the binding at run time, not at build time.
    /// </summary>
    [ComImport, DefaultMember("Name"), Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Application
    {
        [DispId(6)]
        Documents Documents { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SaveChanges, OriginalFormat and RouteDocument have the same order and meaning as on
        /// _Document.Close.
        /// </summary>
        [DispId(0x451)]
        void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
    }
}
