/*
 * Turns resume content into a ParseResume by two independent routes that share no state. Parse
 * hands plain text to the string parse engine and copies each returned key's text onto the resume,
 * then fills mobile from a regex and age from dob when those are still empty. Parse51jobHtm reads
 * fields from fixed XPath locations in an HTML document and builds a work experience list from
 * numbered tables. It then sorts that list and copies its first entry onto the resume's summary
 * work fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.ParseEngine;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
namespace EVLAVAN.HR.ParseEngine
{
    public class TextResumeDetailParse
    {
        public ParseResume Parse(string content)
        {
            ParseResume resume = new ParseResume();
            // Starting with an empty dictionary makes the loop below do nothing when content is
            // empty or the factory returns no engine.
            Dictionary<string, ResultMapping> values = new Dictionary<string, ResultMapping>();
            IParseEngine<object> obtIParseEngine = ParseEngineFactory.GetIParseEngine(ParseEngineType.String);
            if (!string.IsNullOrEmpty(content) && obtIParseEngine != null)
            {
              values = obtIParseEngine.ParsePropertiesList(content, null);
            }
            foreach (KeyValuePair<string, ResultMapping> item in values)
            {
                // Each key and its ContentText go to ResumeHelper.SetElentisValue with this resume
                // as the target.
                ResumeHelper.SetElentisValue(resume, item.Key, item.Value.ContentText);
            }
            // The unanchored pattern takes the first 11-digit run of 1, then 3, 4, 5 or 8, then
            // nine digits. In "tel 13812345678" it yields "13812345678", and a longer digit run
            // starting 138 still yields its first 11 digits. With no match, Value is an empty
            // string.
            if (string.IsNullOrEmpty(resume.mobile))
            {
                resume.mobile = System.Text.RegularExpressions.Regex.Match(content, @"1[3458][0-9]{9}").Value;
            }
            // Age is only the difference of years, ignoring month and day: birth year Y and
            // current year Y+30 give 30 either side of the birthday. If dob fails to parse, age
            // stays 0.
            if (resume.age == 0 && !string.IsNullOrEmpty(resume.dob))
            {
                DateTime dtret = UserToken.ServerTimeNow;
                if (DateTime.TryParse(resume.dob, out dtret))
                {
                    resume.age = UserToken.ServerTimeNow.Year - dtret.Year;
                }
            }
            return resume;
        }


        public ParseResume Parse51jobHtm(HtmlDocument htmlDocument)
        {
            ParseResume resume = new ParseResume();
            // Any exception jumps to the closing catch, which returns the resume with only the
            // fields set before the failure.
            try
            {
                // This is the first step, so a missing table9 throws and the resume comes back
                // with nothing filled.
                resume.name = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//table[@id='table9']").ChildNodes[0].InnerText);
                HtmlNode htmlNode = htmlDocument.DocumentNode.SelectSingleNode("//div[@class='name-title']/span[2]");
                if (htmlNode != null)
                {
                    resume.last_time = StaticUtility.ConvertToString(htmlNode.InnerText);
                }
                HtmlNode htmlNodetel = htmlDocument.DocumentNode.SelectSingleNode("//span[@class='tctitle-tel']");
                if (htmlNodetel != null)
                {
                    resume.mobile = StaticUtility.ConvertToString(htmlNodetel.InnerText);
                }
                HtmlNode htmlNodeemail = htmlDocument.DocumentNode.SelectSingleNode("//div[@class='name-title']/span[3]");
                if (htmlNodeemail != null)
                {
                    resume.email = StaticUtility.ConvertToString(htmlNodeemail.InnerText);
                }
                HtmlNode htmlNode1 = htmlDocument.DocumentNode.SelectSingleNode("//div[@class='resumetitle']/span[1]");
                if (htmlNode1 != null)
                {
                    // The span's child nodes are read by position: 2 is sex, 4 is age with dob, 6
                    // is city, 8 is work years. "男" maps to 1 and any other text to 2.
                    string sexparm = StaticUtility.ConvertToString(htmlNode1.ChildNodes[2].InnerText);
                    resume.sex = sexparm == "男" ? 1 : 2;
                    string ageparm = StaticUtility.ConvertToString(htmlNode1.ChildNodes[4].InnerText);
                    // For text shaped like 28岁（...）, age is 28 and dob is the trimmed text inside
                    // the full-width parentheses. Text without 岁 makes Substring throw, so every
                    // later field is skipped.
                    resume.age = int.Parse(ageparm.Substring(0, ageparm.IndexOf("岁")));
                    resume.dob = StaticUtility.ConvertToString(ageparm.Split('（', '）')[1].Trim());
                    if (htmlNode1.ChildNodes.Count > 6)
                    {
                        // Removes the literal prefix, leaving the rest as the city.
                        resume.city = StaticUtility.ConvertToString(htmlNode1.ChildNodes[6].InnerText.Replace("现居住于", ""));
                    }
                    if (htmlNode1.ChildNodes.Count > 8)
                    {
                        string job_yearparms = StaticUtility.ConvertToString(htmlNode1.ChildNodes[8].InnerText.Replace("工作经验", ""));
                        int job_yearint = 0;
                        // A value that is not a plain integer after removing the suffix leaves
                        // job_year at its default.
                        if (int.TryParse(job_yearparms.Trim(), out job_yearint))
                        {
                            resume.job_year = job_yearint;
                        }
                    }
                }

                HtmlNode objectivenode = htmlDocument.DocumentNode.SelectSingleNode("//span[@class='for-job']");
                if (objectivenode != null)
                {
                    resume.job_title = StaticUtility.ConvertToString(objectivenode.InnerText);
                }
                HtmlNode jobfuncnode = htmlDocument.DocumentNode.SelectSingleNode("//span[@class='jobfunc']");
                if (jobfuncnode != null)
                {
                    resume.work_company = StaticUtility.ConvertToString(jobfuncnode.InnerText);
                }
                // This is the same for-job selector as objectivenode, so job_title and
                // work_job_title get the same text unless the work list overwrites the latter
                // below.
                HtmlNode industryNode = htmlDocument.DocumentNode.SelectSingleNode("//span[@class='for-job']");
                if (industryNode != null)
                {
                    resume.work_job_title = StaticUtility.ConvertToString(industryNode.InnerText);
                }
                HtmlNode educationsNode = htmlDocument.DocumentNode.SelectSingleNode("//div[@class='Edu']/span[1]");
                if (educationsNode != null)
                {
                    // The span text is mapped through GetEducationEnum, and the result is stored
                    // as a string.
                    resume.education = StaticUtility.ConvertToString(StaticUtility.GetEducationEnum(educationsNode.InnerText));
                }
                HtmlNode work_industryNode = htmlDocument.DocumentNode.SelectSingleNode("//div[@class='Job-objec']/span[@class='jobfunc']");
                if (work_industryNode != null)
                {
                    resume.ex_industry = StaticUtility.ConvertToString(work_industryNode.InnerText);
                }
                HtmlNode ex_job_titleNode = htmlDocument.DocumentNode.SelectSingleNode("//div[@class='Job-objec']/span[@class='for-job']");
                if (ex_job_titleNode != null)
                {
                    resume.ex_job_title = StaticUtility.ConvertToString(ex_job_titleNode.InnerText);
                }
                HtmlNode salaryNode = htmlDocument.DocumentNode.SelectSingleNode("//span[@class='salarytext']");
                if (salaryNode != null)
                {
                    // Takes the first run of 3 to 5 digits: "8000-10000" gives 8000, and "123456"
                    // gives 12345.
                    string salaryparm = System.Text.RegularExpressions.Regex.Match(StaticUtility.ConvertToString(salaryNode.InnerText), @"\d{3,5}").Value;
                    int ex_salary = 0;
                    if (int.TryParse(salaryparm, out ex_salary))
                    {
                        resume.ex_salary = ex_salary;
                    }
                }
                resume.work_list = new List<Work_experience>();
                HtmlNodeCollection workArrNode = htmlDocument.DocumentNode.SelectNodes("//div[@id='resumePreviewArea']//td[@class='title']");
                if (workArrNode != null)
                {
                    // The counter is 1-based to match XPath positions, so title cell i-1 pairs
                    // with table[i]. Blank titles are skipped while i still advances, which keeps
                    // that pairing aligned.
                    for (int i = 1; i <= workArrNode.Count; i++)
                    {
                        if (StaticUtility.ConvertToString(workArrNode[i - 1].InnerText).Trim() != string.Empty)
                        {
                            try
                            {
                                Work_experience work_experience = new Work_experience();
                                string time = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr[1]/td").InnerText);
                                // "X-Y" gives start_time "X" and end_time "Y", untrimmed. Text
                                // without '-' throws on index 1, and the inner catch drops only
                                // this entry.
                                work_experience.start_time = time.Split('-')[0];
                                work_experience.end_time = time.Split('-')[1];
                                work_experience.company = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr[1]/td/table/tbody/tr/td[2]/span[2]").InnerText);
                                // Tables with fewer than four rows hold the title in row 2 and the
                                // description in row 3. Larger ones hold the industry in row 2's
                                // first child, the title in row 3's font-jobname span and the
                                // description in row 5.
                                if (htmlDocument.DocumentNode.SelectNodes("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr").Count < 4)
                                {
                                    work_experience.job_title = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr[2]/td").InnerText);
                                    work_experience.desc = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr[3]/td").InnerText);

                                }
                                else
                                {
                                    work_experience.comp_industry = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr[2]/td").ChildNodes[0].InnerText);
                                    work_experience.job_title = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr[3]/td/span[@class='font-jobname']").InnerText);
                                    work_experience.desc = StaticUtility.ConvertToString(htmlDocument.DocumentNode.SelectSingleNode("//div[@id='resumePreviewArea']//div/table/tbody/tr[2]/td/table[" + i + "]/tbody/tr[5]/td").InnerText);
                                }
                                resume.work_list.Add(work_experience);
                            }
                            catch { }

                        }

                    }
                }
                if (resume.work_list.Count > 0)
                {
                    // The sort compares start_time as strings, descending. The first entry then
                    // replaces the work_company and work_job_title read earlier from the page
                    // spans.
                    resume.work_list = resume.work_list.OrderByDescending(k => k.start_time).ToList();
                    resume.work_company = resume.work_list[0].company;
                    resume.work_start_time = resume.work_list[0].start_time;
                    resume.work_end_time = resume.work_list[0].end_time;
                    resume.work_job_title = resume.work_list[0].job_title;
                }
            }
            catch { }

            return resume;
        }
    }
}
