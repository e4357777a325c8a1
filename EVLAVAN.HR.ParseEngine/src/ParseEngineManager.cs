/*
 * Keeps one process-wide manager that loads string property parsers from an XML mapping file and
 * turns resume files or text into ParseResume objects. GetInstance creates the instance under a
 * lock. The constructor then runs LoadConfig, which deserializes the mapping file and builds one
 * StringPropertiesParse per mapping under the String engine type. ParseByFilePath reads a file
 * through FileReaderHelper and passes its text, HTML document and detected source to ParseByText.
 * ParseByText picks the 51job HTML parser or the text parser, then fills in a missing update date
 * and name. Problems are reported through the WriteLoging event rather than thrown.
 */
using System;
using System.IO;
using System.Linq;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using HtmlAgilityPack;
using System.Xml.Serialization;
using System.ComponentModel;
using EVLAVAN.HR.Common.Modl;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// 解析引擎管理器
    /// 采用单例模式，保证内存中有唯一实例
    /// 采用互斥搜索读取配置文件
    /// </summary>
    public class ParseEngineManager
    {
        private List<PropertiesMapping> _propertiesMappings;
        /// <summary>
        /// 当前可用的文档属性解析类
        /// </summary>
        private Dictionary<ParseEngineType, List<IPropertiesParse>> currentPropertiesParseList;

        #region 单例
        private static ParseEngineManager uniqueInstance;

        private static readonly object locker = new object();
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private ParseEngineManager()
        {
            _propertiesMappings = new List<PropertiesMapping>();
            currentPropertiesParseList = new Dictionary<ParseEngineType, List<IPropertiesParse>>();
            // This first load runs before any caller can subscribe to WriteLoging, so messages it
            // logs reach no handler.
            LoadConfig();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static ParseEngineManager GetInstance()
        {
            // Double-checked locking: the outer check skips the lock once the instance exists, and
            // the inner check stops a thread that waited on the lock from building a second
            // instance.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ParseEngineManager();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// 载入配置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void LoadConfig()
        {
            // Both collections are cleared first, so a repeat call replaces the earlier parsers
            // instead of appending to them.
            _propertiesMappings.Clear();
            currentPropertiesParseList.Clear();
            // The path is fixed relative to the application base directory; e.g. a base of C:\App\
            // gives C:\App\Bins\PropertiesMapping.xml. A missing file leaves the parser lists
            // empty.
            string profile = AppDomain.CurrentDomain.BaseDirectory + "Bins\\PropertiesMapping.xml";
            try
            {
                if (!File.Exists(profile))
                {
                    WriteLog("文件：" + profile + "不存在，读取配置失败！");
                    return;
                }
                ResumePropertiesMapping resumePropertiesMapping = this.Load<ResumePropertiesMapping>(profile);

                if (!currentPropertiesParseList.Keys.Contains(ParseEngineType.String))
                {
                    currentPropertiesParseList[ParseEngineType.String] = new List<IPropertiesParse>();
                }

                // Each mapping gets its own parser instance. A failure for one mapping is logged
                // and the loop goes on, while a failure reading or deserializing the file lands in
                // the outer catch.
                foreach (PropertiesMapping propertiesMapping in resumePropertiesMapping.PropertiesMappings)
                {
                    try
                    {
                        IPropertiesParse propertiesParse = null;
                        Type type = System.Type.GetType("EVLAVAN.HR.ParseEngine.StringPropertiesParse");
                        propertiesParse = (IPropertiesParse)Activator.CreateInstance(type);
                        propertiesParse.PropertiesMapping = propertiesMapping;
                        currentPropertiesParseList[ParseEngineType.String].Add(propertiesParse);
                    }
                    catch (Exception ex)
                    {
                        WriteLog(ex.ToString());
                    }
                }

            }
            catch
            {
                WriteLog("读取配置文件" + profile + "失败！");
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private T Load<T>(string fileName)
        {
            // The whole file is read into memory with the encoding detected by FilesHelper and
            // then deserialized into T; read or format errors propagate to the caller.
            string buf = LoadXml(fileName);
            using (TextReader reader = new StringReader(buf))
            {
                // 根据类型创建XmlSerializer
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // 反序列化
                return (T)serializer.Deserialize(reader);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private string LoadXml(string fileName)
        {
            return File.ReadAllText(fileName,FilesHelper.GetFileEncodeType(fileName));
        }

        public delegate void WriteLogingEventHandler(object sender, EventArgs e);
        [Description("写入日志时")]
        public event WriteLogingEventHandler WriteLoging;
        /// <summary>
        /// 将记录写入日志，推给上级
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public void WriteLog(string msg)
        {
            if (this.WriteLoging != null)
            {
                // The message string is passed as the sender and the event args are null, so
                // handlers read the text from sender; with no subscribers the message is dropped.
                this.WriteLoging(msg, null);
            }
        }

        /// <summary>
        /// 根据类型获取属性解析类
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public List<IPropertiesParse> GetPropertiesParse(ParseEngineType type)
        {

            // Returns the stored list itself, so a caller's changes affect later calls. LoadConfig
            // only adds the String entry, so other types get null.
            if (currentPropertiesParseList.ContainsKey(type))
            {
                return currentPropertiesParseList[type];
            }
            return null;
        }

        /// <summary>
        /// 智能分析文件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public ParseResume ParseByFilePath(string filePath)
        {
            FileReaderHelper fileReader = new FileReaderHelper();
            string fileStr = fileReader.ReadText(filePath);
            // Only an exact empty string returns null here; any other text goes on to parsing.
            if (fileStr == string.Empty)
            {
                return null;
            }
            return ParseByText(fileStr, filePath, fileReader.HtmlDocument, fileReader.resumeSource);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public ParseResume ParseByText(string strText, string filePath, HtmlDocument htmlDocument, ResumeSource resumeSource)
        {
            ParseResume paserIResume = new ParseResume();
            // The 51job HTML parser is used only when an HTML document exists and the source is
            // FiveOneJob; every other case parses the plain text.
            if (htmlDocument != null)
            {
                if (resumeSource == ResumeSource.FiveOneJob)
                {
                  TextResumeDetailParse pp1 = new TextResumeDetailParse();
                  paserIResume = pp1.Parse51jobHtm(htmlDocument);
                    
                }
                else
                {
                    paserIResume = Analyze(strText);
                }
            }
            else
            {
                paserIResume = Analyze(strText);
            }

            //最后更新时间为空时，取文件的最后更新时间
            if (string.IsNullOrEmpty(paserIResume.last_time))
            {
                // When no date was parsed, the file's last write time is used, formatted as year,
                // month and day. If the path does not exist, the server time from UserToken is
                // used instead.
                if (File.Exists(filePath))
                {
                    FileInfo fileInfo = new FileInfo(filePath);
                    paserIResume.last_time = fileInfo.LastWriteTime.ToString("yyyy年MM月dd日");
                }
                else
                {
                    paserIResume.last_time = paserIResume.last_time ?? UserToken.ServerTimeNow.ToString("yyyy年MM月dd日");
                }
            }
            //姓名为空时，取文件名来判断
            if (string.IsNullOrEmpty(paserIResume.name))
            {
                // Takes the part after the last backslash and uses the first run of two or three
                // CJK characters as the name; e.g. D:\简历\王小明.doc gives 王小明. With no such run, the
                // name becomes an empty string.
                string fileName = filePath.Substring(filePath.LastIndexOf("\\") + 1);
                paserIResume.name = Regex.Match(fileName, @"[\u4e00-\u9fa5]{2,3}").Value;
            }
            return paserIResume;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private static ParseResume Analyze(string strText)
        {
            ParseResume paserIResume = new ParseResume();
            // Any exception from the text parser is swallowed and the empty ParseResume created
            // above is returned, so a parser failure yields an empty result instead of an
            // exception.
            try
            {
                TextResumeDetailParse pp = new TextResumeDetailParse();
                paserIResume = pp.Parse(strText);
            }
            catch
            {
            }
            return paserIResume;
        }
    }
}
