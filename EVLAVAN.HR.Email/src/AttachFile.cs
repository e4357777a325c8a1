/*
 * Holds a file name and a file path as a pair of strings. The constructor sets both, and the
 * file_name and file_path properties read or replace them afterwards.
 */
namespace EVLAVAN.HR.Email
{
    public class AttachFile
    {
        private string fileName;
        private string filePath;

        public AttachFile(string _file_name, string _file_path)
        {
            // The constructor assigns through the properties rather than the fields. Neither value
            // is checked, so null or empty strings are stored exactly as given.
            file_name = _file_name;
            file_path = _file_path;
        }
		
		
        public string file_name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return fileName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				fileName = value;
			}
		}

        public string file_path
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return filePath;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				filePath = value;
			}
		}
    }
}
