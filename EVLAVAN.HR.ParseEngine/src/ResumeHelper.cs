/*
 * Fills a ParseResume from labelled text fields, each label selecting how its value is cleaned and
 * which resume fields it sets. The work-experience section is split into lines and cut into
 * entries by GetWorkExperience, which calls itself once per entry and asks GetRangeEnd for each
 * entry's end time. Any exception while setting a field is swallowed, so a bad value leaves that
 * field as it was. GetObjectPropertiesName is separate and only lists the property names of an
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Aspose.Words;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// 简历解析
    /// </summary>
    public static class ResumeHelper
    {

        /// <summary>
        /// 给相应的字段赋值
        /// </summary>
        /// <param name="resumeBase"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetElentisValue(this ParseResume resumeBase, string key, string value)
        {
            // A failing parse, such as a date DateTime.Parse rejects, lands in the empty catch;
            // fields already set in that branch stay set and the rest keep their old values.
            try
            {
                value = value.ConvertToString();
                // The key is a Chinese field label; a label with no case falls to default and
                // changes nothing.
                switch (key)
                {
                    case "姓名":
                        resumeBase.name = StaticUtility.FileName(value).Replace("_简历", "");
                        // Sex is only guessed from the name while it is still 0, so a value set
                        // earlier by "性别" is kept; a name holding "女士" or "小姐" gives 2, any other
                        // name gives 1.
                        if (resumeBase.sex == 0)
                        {
                            if (value.IndexOf("女士") > -1 || value.IndexOf("小姐") > -1)
                                resumeBase.sex = 2;
                            else
                                resumeBase.sex = 1;
                        }
                        break;
                    case "性别":
                        if (string.IsNullOrEmpty(value)) break;
                        // "男" is tested first, so a value holding both characters gives 1, and a
                        // value with neither resets sex to 0.
                        if (value.IndexOf("男") > -1)
                        {
                            resumeBase.sex = 1;
                        }
                        else if (value.IndexOf("女") > -1)
                        {
                            resumeBase.sex = 2;
                        }
                        else
                        {
                            resumeBase.sex = 0;
                        }
                        break;
                    case "出生年月":
                        if (string.IsNullOrEmpty(value)) break;
                        resumeBase.dob = DateTime.Parse(value).ToString("yyyy-MM-dd");
                        break;
                    case "年限":
                        int job_year = 0;
                        value = value.GetWorkYearNumber();
                        if (string.IsNullOrEmpty(value)) break;
                        if (!int.TryParse(value, out job_year)) break;
                        // Counts of 50 or more are dropped, e.g. "49" is stored and "50" is not.
                        if (job_year >= 50) break;
                        resumeBase.job_year = job_year;
                        break;
                    case "所在地":
                        resumeBase.city = value.SetValue(100, false).ConvertToString();
                        break;
                    case "邮箱":
                        if (string.IsNullOrEmpty(value)) break;
                        // Only the first match is kept; with no match Match.Value is an empty
                        // string, so email becomes "".
                        resumeBase.email = Regex.Match(value, @"(\w[-\w.+]*@([A-Za-z0-9][-A-Za-z0-9]+\.)+[A-Za-z]{2,14})").Value;
                        break;
                    case "电话":
                        if (string.IsNullOrEmpty(value)) break;
                        // As with email, only the first match is stored and no match sets mobile
                        // to "".
                        resumeBase.mobile = Regex.Match(value, @"(([0|\+]\d{2,3}\-)?(0\d{2,3}\-)?(\d{7,8})(?!\d)(\-(\d{3,}))?|(\+?86\-?)?((1(35|38|37|34|50|58|59|82|87|88|89|30|31|32|56|55|85|86|36|33|53|80|81|89|84|18|57|77|83|59|51|39)\d{8})))").Value;   
                        break;
                    case "现居地":
                        resumeBase.job_state = value.SetValue(50, false).ConvertToString();
                        break;
                    case "期望职位":
                        resumeBase.job_title = value.SetValue(100, false).ConvertToString();
                        break;
                    case "期望薪资":
                        int ex_salary = 0;
                        // The salary is stored only when the SetValue text parses as a whole int;
                        // otherwise ex_salary is left alone.
                        if (!int.TryParse(value.SetValue(50, false), out ex_salary)) break;
                        resumeBase.ex_salary = ex_salary;
                        break;
                    case "期望行业":
                        resumeBase.ex_industry = value.SetValue(100, false).ConvertToString();
                        break;
                    case "期望职能":
                        resumeBase.ex_job_title = value.SetValue(100, false).ConvertToString();
                        break;
                    case "工作经验":
                        resumeBase.work_list = new List<Work_experience>();
                        // Lines split at "\r\n", at a blank "\n\n" and at the "\r" that the text
                        // parse joins a section's rows with; a single "\n" stays inside one element.
                        string[] tempWork = value.ConvertToString().Split(new string[] { "\r\n", "\n\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
                        GetWorkExperience(tempWork, resumeBase.work_list);
                        // The summary fields below come from the first entry, the one found at the
                        // first date range of the section.
                        if (resumeBase.work_list == null || resumeBase.work_list.Count <= 0) break;
                        resumeBase.work_company = resumeBase.work_list[0].company.ConvertToString();
                        resumeBase.work_start_time = resumeBase.work_list[0].start_time.ConvertToString();
                        resumeBase.work_end_time = resumeBase.work_list[0].end_time.ConvertToString();
                        // work_job_title takes the raw section text, cut to its first 49
                        // characters when it is longer than 50, e.g. 60 characters become 49.
                        resumeBase.work_job_title = value.Length > 50 ? value.Substring(0, 49).ConvertToString() : value.ConvertToString();
                        break;
                    case "学历":
                        resumeBase.education = value.GetEducationEnum();
                        break;
                    case "年龄":
                        if (string.IsNullOrEmpty(value)) break;
                        // Takes the first run of digits; with none, Convert.ToInt32 throws on the
                        // empty string and the catch leaves age unchanged. Ages of 200 or more are
                        // dropped.
                        int age = Convert.ToInt32(Regex.Match(value, @"\d+").Value);
                        if (age >= 200) break;
                        resumeBase.age = age;
                        break;
                    case "更新时间":
                        if(!string.IsNullOrEmpty(value))
                            resumeBase.last_time = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    default: break;
                }
            }
            catch { }

        }

        /// <summary>
        /// 将类对象的属性名称转换为数组
        /// </summary>
        /// <param name="entity">需要转化的类</param>
        /// <returns>类的属性数组</returns>
        public static List<string> GetObjectPropertiesName(this object entity)
        {
            // Collects the names of the public properties of the runtime type of entity, not of
            // the declared type; a null entity throws at GetType.
            List<string> array = new List<string>();
            //1.通过entity得到entity的类型。  
            Type type = entity.GetType();
            //2.得到Entity类里面所有的属性，以及属性的信息集合  
            PropertyInfo[] properties = type.GetProperties();
            //3.循环递归添加属性名称
            foreach (var property in properties)
            {
                array.Add(property.Name);
            }

            return array;
        }

        /// <summary>
        /// 获取工作经验
        /// </summary>
        /// <param name="docStringLine"></param>
        /// <param name="work_list"></param>
        private static void GetWorkExperience(string[] docStringLine, List<Work_experience> work_list)
        {
            // Each call builds one entry from the front of the array and then calls itself on the
            // lines it did not use, until all lines are used.
            Work_experience work = new Work_experience();
            string startTimePattern = @"((((1[6-9]|[2-9]\d)\d{2})\s*[年-]\s*([0]?[1-9]|[1][0-2]))((\s*~\s*)|(\s+至\s+)|(\s*[-]\s*))((((1[6-9]|[2-9]\d)\d{2}\s*[年-]\s*([0]?[1-9]|[1][0-2]))|([至今]))))|((((1[6-9]|[2-9]\d)\d{2})[.]([0]?[1-9]|[1][0-2]))((\s*~\s*)|(\s+至\s+)|(\s*[-]\s*))((((1[6-9]|[2-9]\d)\d{2}[.]([0]?[1-9]|[1][0-2]))|([至今]))))|[19|20]\d{2}\/\d+(\/\d+)?\s[-~]\s[19|20]\d{2}\/\d+(\/\d+)?";
            string companyPattern = @"\S*(国企|外企|私企|事业单位|公司|学校|校园|艺术|学院)";
            string desc = string.Empty;
            // isSet splits the scan in two: before it, lines are searched for a date range and a
            // company; after it, lines are added to the description.
            bool isSet = false;
            int linCount = 0;
            bool isAdd = false;
            foreach (var line in docStringLine)
            {
                if (!isSet)
                {
                    Regex reg = new Regex(startTimePattern, RegexOptions.Multiline);
                    if (reg.IsMatch(line))
                    {
                        MatchCollection mcs = reg.Matches(line);
                        // With two date ranges on one line, the end of the second range becomes end_time.
                        // With one range, end_time gets the end of that range.
                        if (mcs.Count > 1)
                        {
                            work.start_time = mcs[0].Value;
                            work.end_time = GetRangeEnd(mcs[1].Value);
                        }
                        else
                        {
                            work.start_time = mcs[0].Value;
                            work.end_time = GetRangeEnd(mcs[0].Value);
                        }
                    }
                    // The company is the first word (text between spaces) holding a keyword, up to
                    // its last keyword, e.g. "北京星辰科技有限公司", not the keyword alone.
                    if (Regex.IsMatch(line, companyPattern))
                    {
                        work.company = Regex.Match(line, companyPattern).Value;
                    }


                    // Lines read before both values are found, including the line that completes
                    // them, never go into desc.
                    if (!string.IsNullOrEmpty(work.start_time) && !string.IsNullOrEmpty(work.company))
                        isSet = true;
                }
                else
                {
                    // A further date range after the header closes this entry. The break comes
                    // before linCount++, so that line is not counted and becomes the first line of
                    // the next call.
                    if (Regex.IsMatch(line, startTimePattern))
                    {
                        work.desc = desc;
                        work_list.Add(work);
                        isAdd = true;
                        break;
                    }
                    desc = desc + line + "\r\n";
                }
                linCount++;
            }
            // When the lines run out without a new range, the entry is still added, even if no
            // date or company was found.
            if (!isAdd)
            {
                work.desc = desc;
                work_list.Add(work);
            }
            // At least one line is always counted before the break can happen, so each call gets a
            // shorter array. For example, header, description, next header gives linCount 2, and
            // the next call gets the one remaining line.
            if(linCount>= docStringLine.Length)
                return;
            GetWorkExperience(docStringLine.Skip(linCount).ToArray(), work_list);
        }

        /// <summary>
        /// 获取时间段的结束时间（至今取当天）
        /// </summary>
        /// <param name="range">时间段</param>
        /// <returns>结束时间</returns>
        private static string GetRangeEnd(string range)
        {
            // The result is the last date-like piece of the range, or the whole range when there
            // is none. [至今] matches a single character, so a range ending in "至今" ends in "至"
            // here, and that becomes today's date.
            MatchCollection dates = Regex.Matches(range, @"(\d{2,4}\s*[年\-.\/]\s*\d+(\/\d+)?)|[至今]");
            string end = dates.Count > 0 ? dates[dates.Count - 1].Value : range;
            return end == "至" || end == "今" ? DateTime.Now.ToString("yyyy-MM-dd") : end;
        }
    }
}
