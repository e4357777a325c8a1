using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// CSV 文件：第一行为列名，其余每行按列名取值
    /// </summary>
    public class CsvData
    {
        private readonly string filePath;

        /// <summary>
        /// 列名
        /// </summary>
        public List<string> headerColumnsNameList = new List<string>();

        /// <summary>
        /// 数据行（列名 → 值）
        /// </summary>
        public List<Dictionary<string, string>> Records { get; private set; }

        public CsvData(string filePath)
        {
            this.filePath = filePath;
        }

        public void Load(string path)
        {
            List<List<string>> lines = Parse(File.ReadAllText(path ?? filePath, Encoding.Default));
            headerColumnsNameList = lines.Count > 0 ? lines[0] : new List<string>();
            Records = new List<Dictionary<string, string>>();
            for (int i = 1; i < lines.Count; i++)
            {
                Dictionary<string, string> record = new Dictionary<string, string>();
                for (int j = 0; j < headerColumnsNameList.Count; j++)
                {
                    record[headerColumnsNameList[j]] = j < lines[i].Count ? lines[i][j] : string.Empty;
                }
                Records.Add(record);
            }
        }

        /// <summary>
        /// 拆分行与字段，双引号内的逗号、换行与 "" 按原样保留
        /// </summary>
        private static List<List<string>> Parse(string text)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(field.ToString()); field.Clear();
                    if (fields.Count > 1 || fields[0].Length > 0) lines.Add(fields);
                    fields = new List<string>();
                }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            if (fields.Count > 1 || fields[0].Length > 0) lines.Add(fields);
            return lines;
        }
    }
}
