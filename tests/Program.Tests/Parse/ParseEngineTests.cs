using System;
using System.IO;
using System.Text;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.ParseEngine;
using Xunit;

namespace Program.Tests.Parse
{
    /// <summary>
    /// Resumes go through ParseEngineManager as the local import (UploadResumes) calls it. The sample
    /// files in Data/ hold one resume in each format; its values can only come from the file.
    /// The mappings are read from Bins/PropertiesMapping.xml beside the test assembly.
    /// </summary>
    public class ParseEngineTests
    {
        static ParseEngineTests()
        {
            // In xunit's test AppDomain under Mono, BaseDirectory has no '/' at its end, so the
            // manager's BaseDirectory + "Bins\\PropertiesMapping.xml" names "<output>Bins/"; the
            // program's own domain has the '/'. Put the shipped mappings where the manager looks.
            string looked = (AppDomain.CurrentDomain.BaseDirectory + "Bins\\PropertiesMapping.xml").Replace('\\', '/');
            if (!File.Exists(looked))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(looked));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bins", "PropertiesMapping.xml"), looked);
            }
        }

        private static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", name);
        }

        private static ParseResume ParseFile(string name)
        {
            return ParseEngineManager.GetInstance().ParseByFilePath(Data(name));
        }

        private static string Temp(string name, byte[] content)
        {
            string path = Path.Combine(Path.GetTempPath(), "parse-" + Guid.NewGuid().ToString("N") + "-" + name);
            File.WriteAllBytes(path, content);
            return path;
        }

        private static void AssertSampleResume(ParseResume resume)
        {
            Assert.NotNull(resume);
            Assert.Equal("张三", resume.name);
            Assert.Equal(1, resume.sex);
            Assert.Equal("1990-05-12", resume.dob);
            Assert.Equal("13812345678", resume.mobile);
            Assert.Equal("zhangsan@example.com", resume.email);
            Assert.Equal("12", resume.education);
            Assert.Equal(2, resume.work_list.Count);
            Assert.StartsWith("2015.07-2018.06", resume.work_list[0].start_time);
            Assert.Equal("2018.06", resume.work_list[0].end_time);
            Assert.Contains("订单系统", resume.work_list[0].desc);
            Assert.StartsWith("2018.07", resume.work_list[1].start_time);
            Assert.Contains("支付平台", resume.work_list[1].desc);
        }

        [Fact]
        public void TextResume()
        {
            AssertSampleResume(ParseFile("resume.txt"));
        }

        [Fact]
        public void HtmlResume()
        {
            AssertSampleResume(ParseFile("resume.html"));
        }

        [Fact]
        public void MhtResume()
        {
            AssertSampleResume(ParseFile("resume.mht"));
        }

        [Fact]
        public void DocxResume()
        {
            AssertSampleResume(ParseFile("resume.docx"));
        }

        [Fact]
        public void WordResumeParsesWhileOtherProcessesEnd()
        {
            // The Word reader lists the running processes after each read; a process that ends
            // while the list is looked at must not fail the read.
            using (System.Diagnostics.Process churn = System.Diagnostics.Process.Start("bash", "-c 'while :; do /bin/true; done'"))
            {
                try
                {
                    for (int i = 0; i < 10; i++)
                    {
                        AssertSampleResume(ParseFile("resume.docx"));
                    }
                }
                finally
                {
                    churn.Kill();
                }
            }
        }

        [Fact]
        public void DocResume()
        {
            AssertSampleResume(ParseFile("resume.doc"));
        }

        [Fact]
        public void PdfResume()
        {
            AssertSampleResume(ParseFile("resume.pdf"));
        }

        [Fact]
        public void SpreadsheetResume()
        {
            AssertSampleResume(ParseFile("resume.xls"));
        }

        [Fact]
        public void InvalidFieldsAreNotTaken()
        {
            string text = "姓名：王五\r\n电话：1234567890123\r\n邮箱：wangwu#example.com\r\n出生年月：1890-05-12\r\n学历：本科\r\n";
            ParseResume resume = ParseEngineManager.GetInstance().ParseByText(text, "wangwu.txt", null, EVLAVAN.HR.ParseEngine.ResumeSource.Other);
            Assert.Equal("王五", resume.name);
            Assert.Equal("", resume.mobile);
            Assert.True(string.IsNullOrEmpty(resume.email));
            Assert.Null(resume.dob);
            Assert.Equal("12", resume.education);
        }

        [Fact]
        public void WorkYearsInWordsGiveTheirNumber()
        {
            ParseResume resume = new ParseResume();
            resume.SetElentisValue("年限", "十五年以上");
            Assert.Equal(15, resume.job_year);
        }

        [Fact]
        public void WorkEntryKeepsTheEmployerName()
        {
            ParseResume resume = new ParseResume();
            resume.SetElentisValue("工作经验", "2015.07-2018.06 北京星辰科技有限公司 软件工程师\r\n负责订单系统开发");
            Assert.Equal("北京星辰科技有限公司", resume.work_company);
        }

        [Fact]
        public void FileThatIsNotAResumeFillsNoField()
        {
            string path = Temp("notes.txt", Encoding.UTF8.GetBytes("\uFEFF会议纪要：下周三讨论预算\r\n地点：三楼会议室\r\n"));
            ParseResume resume = ParseEngineManager.GetInstance().ParseByFilePath(path);
            Assert.NotNull(resume);
            Assert.Equal("", resume.name);
            Assert.Equal("", resume.mobile);
            Assert.Null(resume.email);
            Assert.Null(resume.education);
            Assert.Null(resume.work_list);
        }

        [Fact]
        public void UnreadableFileGivesNoResume()
        {
            byte[] ole = new byte[1024];
            new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }.CopyTo(ole, 0);
            Assert.Null(ParseEngineManager.GetInstance().ParseByFilePath(Temp("broken.doc", ole)));
            Assert.Null(ParseEngineManager.GetInstance().ParseByFilePath(Temp("broken.pdf", Encoding.ASCII.GetBytes("%PDF-1.4 truncated"))));
            Assert.Null(ParseEngineManager.GetInstance().ParseByFilePath(Temp("resume.rar", new byte[] { 0x52, 0x61, 0x72, 0x21 })));
        }
    }
}
