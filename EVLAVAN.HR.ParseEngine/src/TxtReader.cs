/*
 * Reads a whole text file and passes any error to the caller.
 */
using System;
using System.Text;
using System.IO;

namespace EVLAVAN.HR.ParseEngine
{
    public class TxtReader:IFileReader
    {

        public string ReadText(string fileFullName)
        {
            try
            {
                string content = string.Empty;
                // With true, a byte order mark overrides code page 936; files without one are read
                // as 936.
                using (StreamReader sr = new StreamReader(fileFullName, Encoding.GetEncoding(936), true))
                {
                    content = sr.ReadToEnd();
                    sr.Close();
                }

                return content;
            }
            catch (Exception ex)
            {
                throw ex;
            }
         
        }
    }
}
