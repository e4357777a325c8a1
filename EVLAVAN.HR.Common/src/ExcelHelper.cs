using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// Excel（xls/xlsx）读取：工作表名称与工作表数据
    /// </summary>
    public class ExcelHelper : IDisposable
    {
        private readonly FileStream stream;
        private readonly IWorkbook workbook;

        public ExcelHelper(string fileName)
        {
            stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            workbook = WorkbookFactory.Create(stream);
        }

        /// <summary>
        /// 工作表名称
        /// </summary>
        public List<string> GetExcelSheetNames()
        {
            List<string> names = new List<string>();
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                names.Add(workbook.GetSheetName(i));
            }
            return names;
        }

        /// <summary>
        /// 把工作表读成 DataTable
        /// </summary>
        /// <param name="sheetName">工作表名称，为空或不存在时取第一个</param>
        /// <param name="isFirstRowColumn">第一行是否为列名</param>
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn)
        {
            ISheet sheet = (string.IsNullOrEmpty(sheetName) ? null : workbook.GetSheet(sheetName)) ?? workbook.GetSheetAt(0);
            DataTable data = new DataTable();
            IRow firstRow = sheet.GetRow(sheet.FirstRowNum);
            if (firstRow == null)
            {
                return data;
            }
            DataFormatter formatter = new DataFormatter();
            int cellCount = firstRow.LastCellNum;
            for (int i = 0; i < cellCount; i++)
            {
                string name = isFirstRowColumn ? formatter.FormatCellValue(firstRow.GetCell(i)).Trim() : string.Empty;
                if (string.IsNullOrEmpty(name) || data.Columns.Contains(name))
                {
                    name = "Column" + (i + 1);
                }
                data.Columns.Add(name);
            }
            int startRow = isFirstRowColumn ? sheet.FirstRowNum + 1 : sheet.FirstRowNum;
            for (int r = startRow; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dataRow = data.NewRow();
                bool empty = true;
                for (int i = 0; i < cellCount; i++)
                {
                    string value = formatter.FormatCellValue(row.GetCell(i));
                    dataRow[i] = value;
                    empty &= string.IsNullOrEmpty(value);
                }
                if (!empty)
                {
                    data.Rows.Add(dataRow);
                }
            }
            return data;
        }

        public void Dispose()
        {
            workbook.Close();
            stream.Dispose();
        }
    }
}
