using System.IO;
using System.Linq;
using System.Text;
using Aspose.Words;
using NPOI.SS.UserModel;

namespace EVLAVAN.HR.ParseEngine
{
    public class ExcelReader : IFileReader
    {
        /// <summary>
        /// Reads .xls and .xlsx workbooks through NPOI: every sheet, one line a row ending with
        /// "\r\n", cells as they are shown, split by tabs.
        /// </summary>
        public string ReadText(string fileFullName)
        {
            StringBuilder text = new StringBuilder();
            using (FileStream stream = File.OpenRead(fileFullName))
            {
                IWorkbook workbook = WorkbookFactory.Create(stream);
                DataFormatter formatter = new DataFormatter();
                for (int i = 0; i < workbook.NumberOfSheets; i++)
                {
                    foreach (IRow row in workbook.GetSheetAt(i))
                    {
                        text.Append(string.Join("\t", row.Cells.Select(c => formatter.FormatCellValue(c)))).Append("\r\n");
                    }
                }
            }
            return text.ToString();
        }
    }
}
