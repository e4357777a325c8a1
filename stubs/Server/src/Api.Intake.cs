// Part of the server stand-in (see Program.cs): the calls of resumes from Excel, job sites, page capture, mailboxes and backups, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        /// <summary>The fields an Excel column can be matched to: code (as the client's import checks them), name, resume field.</summary>
        private static readonly string[][] ExcelFields =
        {
            new[] { "644_name", "姓名", "name" }, new[] { "644_cellphone", "手机号", "mobile" }, new[] { "644_cellphone2", "手机号2", "custom_手机号2" },
            new[] { "644_email", "邮箱", "email" }, new[] { "644_sex", "性别", "sex" }, new[] { "644_age", "年龄", "age" },
            new[] { "644_education", "学历", "education" }, new[] { "644_job_year", "工作年限", "job_year" }, new[] { "644_city", "现居住地", "city" },
            new[] { "644_job_title", "职位", "job_title" }, new[] { "644_work_company", "公司", "work_company" },
        };

        private void IntakeCalls()
        {
            calls["excel/fields"] = (f, s) => new JObject
            {
                ["success"] = true,
                ["excelFields"] = new JObject { ["基本信息"] = new JObject(ExcelFields.Select(x => new JProperty(x[0], x[1]))), ["其他"] = new JObject { ["custom"] = "自定义字段" } },
            };
            calls["api/matchexcelfield"] = MatchExcelField;
            socketCalls["api/excel/add"] = (f, s) => ExcelAdd(ExcelRowsToFields(f), s);
        }

        /// <summary>Api/MatchExcelField: field = the sheet's column names; data maps each column whose name is a field's name to [code, name].</summary>
        private JObject MatchExcelField(Dictionary<string, string> form, JObject session)
        {
            var data = new JObject();
            foreach (string column in Get(form, "field").Split(','))
            {
                var field = ExcelFields.FirstOrDefault(x => x[1] == column.Trim());
                if (field != null && data[column] == null)
                {
                    data[column] = new JArray(field[0], field[1]);
                }
            }
            return new JObject { ["success"] = true, ["data"] = data };
        }

        /// <summary>The import's rows are keyed by field codes: into the resume fields that ExcelAdd keeps.</summary>
        private static Dictionary<string, string> ExcelRowsToFields(Dictionary<string, string> form)
        {
            var rows = Json(form, "resume") as JArray ?? new JArray();
            foreach (var row in rows.OfType<JObject>())
            {
                foreach (var field in ExcelFields.Where(x => row[x[0]] != null))
                {
                    row[field[2]] = row[field[0]];
                    row.Remove(field[0]);
                }
            }
            return new Dictionary<string, string>(form) { ["resume"] = rows.ToString() };
        }
    }
}
