/*
 * Extracts named fields from a block of text or HTML by cutting it into segments and recording
 * where each known label or value pattern occurs in each segment. ParsePropertiesList loads the
 * string-type property parsers, runs TagNameCut over every segment and then UsuallyCut over every
 * segment, and both passes collect KeyInfo entries in info, with offsets into docStringLine.
 * SetUsuallyResult then publishes the keys that already carry a value. SetTagNameResult fills
 * label-only keys from the text that follows the label, so it depends on docStringLine and info
 * still describing the same trimmed segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
namespace EVLAVAN.HR.ParseEngine
{
    public class StringIntelligentParse : IParseEngine<object>
    {
        /// <summary>
        /// Segments of the normalised source. A KeyInfo.RowNumber is an index into this array, and
        /// its Start and End are offsets into the trimmed segment stored here.
        /// </summary>
        private string[] docStringLine = null;
        /// <summary>
        /// Every key found by both passes, in discovery order: first all tag-pass keys by row, then
        /// pattern-pass keys by row. An entry with an empty KeyValue stands for a label whose value
        /// SetTagNameResult must still cut from the text.
        /// </summary>
        public List<KeyInfo> info = new List<KeyInfo>();

        /// <summary>
        /// Final output, keyed by property mapping name. Neither this nor info is cleared in
        /// ParsePropertiesList, so entries from an earlier call on the same instance stay in place.
        /// </summary>
        private Dictionary<string, ResultMapping> _parseResult = new Dictionary<string, ResultMapping>();
        private string host;
        /// <summary>
        /// 网站域名 
        /// </summary>
        public string Host { get { return host; } set { host = value; } }

        /// <summary>
        /// 智能解析IPropertiesParse
        /// </summary>
        private List<IPropertiesParse> propertiesParseList;
        /// <summary>
        /// 智能解析IPropertiesParse
        /// </summary>
        public List<IPropertiesParse> IPropertiesParseList { get { return propertiesParseList; } set { propertiesParseList = value; } }


        /// <summary>
        /// Only whole-document parsing through ParsePropertiesList is handled; asking for a single
        /// property always throws.
        /// </summary>
        public ResultMapping ParseProperties(object Source, string PropertiesName)
        {
            throw new NotSupportedException();
        }

        public Dictionary<string, ResultMapping> ParsePropertiesList(object Source, List<string> PropertiesNameList)
        {
            // Removing line feeds and the listed markup here means that only the separators in the
            // split below start a new segment, and the inline tags cannot break a label or value
            // apart.
            var _originalSource = Source
                .ToString()
                .Replace("\n", "")
                .Replace("\f", "")
                .Replace("<o:p>", "")
                .Replace("</o:p>", "")
                .Replace("&nbsp;", "");
                

            // PropertiesNameList is not read; the set of properties comes entirely from the
            // string-type parsers registered with the manager, minus the one mapped as "Dividing".
            List<IPropertiesParse> allPropertiesParseList = ParseEngineManager.GetInstance().GetPropertiesParse(ParseEngineType.String);

            IPropertiesParse[] iproperties = allPropertiesParseList.FindAll(o => o.PropertiesMapping != null && o.PropertiesMapping.Name != "Dividing").ToArray();
            // This replaces any list assigned through the property. Both passes below read it, and
            // it shrinks as they run when projectDescription is found.
            IPropertiesParseList = iproperties.ToList();



            //以换行为分割
            docStringLine = _originalSource.ToString().Split(new string[] { "\r", "\f", "。", "</p>", "<br />" }, StringSplitOptions.RemoveEmptyEntries);
            // RemoveEmptyEntries drops empty pieces between adjacent separators, so row numbers
            // count only non-empty segments. The "\f" entry never matches, because form feeds were
            // removed above.
            var length = docStringLine.Length;
            for (int i = 0; i < length; i++)
            {

                try
                {
                    // The trimmed text is written back so that the offsets recorded by TagNameCut
                    // match the strings that SetTagNameResult later slices. An exception on a line
                    // is swallowed, and only that line's remaining parsers are lost.
                    docStringLine[i] = docStringLine[i].Trim(); //去掉前后空格
                    TagNameCut(docStringLine[i].Trim(), i);//进行标签解析
                }
                catch
                {
                }
            }
            // The pattern pass runs only after every label is known, so its overlap test can
            // reject values that sit on top of a label anywhere in the same row.
            for (int i = 0; i < length; i++)
            {
                try
                {
                    UsuallyCut(docStringLine[i].Trim(), i);//进行常规解析
                }
                catch
                {
                }
            }
            // Valued keys are published first, so a name resolved by a pattern is not filled again
            // from label text. The multi-key branch of SetTagNameResult can still overwrite it.
            SetUsuallyResult();

            SetTagNameResult();

            return _parseResult;

        }
        /// <summary>
        /// 标签解析
        /// </summary>
        /// <param name="strInfo"></param>
        private void TagNameCut(string strInfo, int rownumber)
        {
            strInfo = strInfo.Trim();

            // Selects the parsers whose label mapping says the segment contains their label.
            // Because parsers may be removed from IPropertiesParseList during the loop, later rows
            // can match fewer parsers.
            List<IPropertiesParse> matchedParseList = IPropertiesParseList.FindAll(o => o.PropertiesMapping != null && o.PropertiesMapping.TagNameMapping != null && o.PropertiesMapping.TagNameMapping.IsContain(strInfo));

            if (matchedParseList != null && matchedParseList.Count > 0)
            {

                foreach (IPropertiesParse parse in matchedParseList)
                {
                    // A property is labelled once at most, at the first row where it is accepted.
                    // A row that is rejected by the checks below does not block later rows.
                    if (info.FindAll(o => o.KeyName == parse.PropertiesMapping.Name).Count <= 0)
                    {
                        string sKeyName = parse.PropertiesMapping.TagNameMapping.GetTagName(strInfo);
                        // The label text is turned into a loose pattern by getmatch, and the
                        // actual matched text is used as the key. With no match the value is "",
                        // and IndexOf then gives offset 0.
                        sKeyName = Regex.Match(strInfo, getmatch(sKeyName)).Value;
                        int start = strInfo.IndexOf(sKeyName);

                        KeyInfo key = new KeyInfo();
                        key.RowNumber = rownumber;
                        key.KeyName = parse.PropertiesMapping.Name;
                        key.CurrentKeyName = sKeyName;

                        // The label is removed before the value test so that the label's own
                        // characters cannot satisfy the value pattern. A zero-length sKeyName
                        // makes Replace throw, and the caller's catch ends the processing of that
                        // line.
                        if (parse.PropertiesMapping.UsuallyCharMapping != null &&
                            parse.PropertiesMapping.UsuallyCharMapping.IsUsually(strInfo.Replace(sKeyName, "")))
                        {
                            var result = parse.PropertiesMapping.UsuallyCharMapping.GetParseResult(strInfo);
                            //去掉正则表达式
                            result = Regex.Match(strInfo, result).Value;
                            key.Start = strInfo.IndexOf(result);
                            key.End = key.Start + result.Length;
                            key.KeyValue = result;

                            if (parse.PropertiesMapping.ValidationsMapping != null)
                            {
                                key.KeyValue = parse.PropertiesMapping.ValidationsMapping.GetValidationResult(key.KeyValue);
                            }
                        }
                        else
                        {
                            // With no inline value, the span covers the label itself, and KeyValue
                            // stays null. This marks the key for SetTagNameResult, which takes the
                            // text after End.
                            key.Start = strInfo.IndexOf(sKeyName);
                            key.End = key.Start + sKeyName.Length;
                        }
                        key.IsList = parse.PropertiesMapping.IsList;

                        // Another key on the same row that starts or ends at the same offset means
                        // the span is already claimed, so this key is dropped.
                        var existsKeyList = info.FindAll(o => o.RowNumber == key.RowNumber && (o.Start == key.Start || o.End == key.End));

                        var isTrue = true;
                        if (parse.PropertiesMapping.IsList)
                        {
                            // A list-type property is accepted only when the label fills the whole
                            // segment, that is, on a heading line. Its content is then the
                            // following rows.
                            isTrue = sKeyName.Trim() == strInfo.Trim();
                        }
                        if ((existsKeyList == null || existsKeyList.Count == 0) && isTrue)
                        {

                            info.Add(key);

                            if (key.KeyName == "projectDescription")
                            {
                                // Once a project description is recorded, the technology stack and
                                // responsibility parsers are removed. They are no longer matched
                                // on any later row or in the pattern pass.
                                IPropertiesParseList.RemoveAll(o => o.PropertiesMapping.Name == "technologyStack");
                                IPropertiesParseList.RemoveAll(o => o.PropertiesMapping.Name == "responsibility");
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// 常规解析
        /// </summary>
        /// <param name="strInfo"></param>
        private void UsuallyCut(string strInfo, int rownumber)
        {
            strInfo = strInfo.Trim();

            // Selects every parser whose value pattern fires on the segment. Each one yields its
            // own candidate key.
            List<IPropertiesParse> matchedParseList = IPropertiesParseList.FindAll(o => o.PropertiesMapping != null && o.PropertiesMapping.UsuallyCharMapping != null && o.PropertiesMapping.UsuallyCharMapping.IsUsually(strInfo));

            if (matchedParseList != null && matchedParseList.Count > 0)
            {

                foreach (IPropertiesParse parse in matchedParseList)
                {



                    var result = parse.PropertiesMapping.UsuallyCharMapping.GetParseResult(strInfo);

                    //去掉正则表达式
                    result = Regex.Match(strInfo, result).Value;
                    KeyInfo key = new KeyInfo();
                    key.RowNumber = rownumber;
                    key.KeyName = parse.PropertiesMapping.Name;
                    key.CurrentKeyName = result;
                    key.Start = strInfo.IndexOf(result);
                    key.End = key.Start + result.Length;
                    key.KeyValue = result;
                    if (parse.PropertiesMapping.ValidationsMapping != null)
                    {
                        key.KeyValue = parse.PropertiesMapping.ValidationsMapping.GetValidationResult(key.KeyValue);
                    }
                    key.IsList = parse.PropertiesMapping.IsList;

                    // The ranges are compared inclusively at both ends, so a value that merely
                    // touches an existing key's boundary on this row also counts as overlapping.
                    var existsKeyList = info.Exists(o => o.RowNumber == key.RowNumber && (
                         (o.Start >= key.Start && o.Start <= key.End) ||
                         (o.End >= key.Start && o.End <= key.End) ||
                         (key.Start >= o.Start && key.Start <= o.End) ||
                         (key.End >= o.Start && key.End <= o.End)));

                    // A value is not added for a property that already has an unfilled label key;
                    // that label's following text takes priority. Several valued keys with the
                    // same name can be added, and SetUsuallyResult keeps the first.
                    if (!info.Exists(o => o.KeyName == parse.PropertiesMapping.Name && string.IsNullOrEmpty(o.KeyValue)) && !existsKeyList)
                    {
                        info.Add(key);
                        if (key.KeyName == "projectDescription")
                        {
                            IPropertiesParseList.RemoveAll(o => o.PropertiesMapping.Name == "technologyStack");
                            IPropertiesParseList.RemoveAll(o => o.PropertiesMapping.Name == "responsibility");
                        }


                    }

                }
            }
        }


        /// <summary>
        /// Puts "*" between characters, so "abc" becomes "a*b*c". Every character except the last
        /// may then repeat or be absent, while the last must appear once. The characters are not
        /// escaped, so regex metacharacters in a label keep their regex meaning.
        /// </summary>
        private string getmatch(string tagName)
        {
            string r = "";
            for (var i = 0; i < tagName.Length; i++)
            {
                r += tagName.Substring(i, 1);
                if (i != tagName.Length - 1)
                {
                    r += "*";
                }
            }

            return r;
        }

        private void SetUsuallyResult()
        {
            //将有结果值的 赋值
            List<KeyInfo> valuedKeyList = info.FindAll(o => !string.IsNullOrEmpty(o.KeyValue));
            foreach (KeyInfo key in valuedKeyList)
            {
                // The first valued key for a name in info order wins. This means tag-pass values
                // come before pattern-pass values.
                if (!_parseResult.ContainsKey(key.KeyName))
                {
                    _parseResult[key.KeyName] = new ResultMapping() { ContentText = key.KeyValue };
                }
            }
        }

        private void SetTagNameResult()
        {
            // Only label-only keys, ordered by row. OrderBy is stable, so keys on the same row
            // keep their discovery order.
            List<KeyInfo> emptyKeyList = info.FindAll(o => string.IsNullOrEmpty(o.KeyValue)).OrderBy(o => o.RowNumber).ToList();
            for (int i = 0; i < emptyKeyList.Count; i++)
            {
                try
                {
                    //如果循环到的key没有绑定值，那么就处理
                    if (!_parseResult.ContainsKey(emptyKeyList[i].KeyName) && !string.IsNullOrEmpty(emptyKeyList[i].KeyName))//此处多一个不为空的验证 为了去掉  string.empty 没进行绑定从而出现的空问题
                    {
                        //同一行存放的key
                        var keySameRow = emptyKeyList.FindAll(o => o.RowNumber == emptyKeyList[i].RowNumber);
                        //根据开始位置 排序
                        keySameRow = keySameRow.OrderBy(o => o.Start).ToList();
                        //说明此行只有一个key，且手头上这个也是空的，
                        //那么这一行其实就是关于该key的文本
                        if (keySameRow.Count == 1)
                        {
                            string valueText = string.Empty;

                            // A list-type label collects every following row up to, but not
                            // including, the row of the next label taken as a boundary. For
                            // example, a heading at row 5 with the next label at row 9 gathers
                            // rows 6 to 8, joined with "\r".
                            if (emptyKeyList[i].IsList)
                            {
                                var docLength = 0;
                                //当“项目描述”和“工作职责与业绩”的开始行数在同一行 说明这部分内容是交叉的，为了在解析的时候防止数据错误，我们在这里做出适当调整。
                                if (i + 1 < emptyKeyList.Count)
                                {
                                    docLength = emptyKeyList[i + 1].RowNumber;
                                    //"工作职责与业绩"将它放置于【项目描述】后面，
                                    //解决【项目描述】在  数组里是 “工作职责与业绩” 后，错误的数据方法。
                                    if (emptyKeyList[i].KeyName == "projectDescription")
                                    {

                                        // For a project description, the boundary skips later
                                        // resume and selfAssessment labels and stops at the first
                                        // other label. If every later label is skipped, docLength
                                        // stays at the immediately following label's row.
                                        for (var j = i + 1; j < emptyKeyList.Count; j++)
                                        {
                                            if (emptyKeyList[j].KeyName != "resume" &&
                                                emptyKeyList[j].KeyName != "selfAssessment"
                                                )
                                            {
                                                docLength = emptyKeyList[j].RowNumber;
                                                break;
                                            }
                                        }
                                    }
                                    //"个人简历"将它放置于【项目描述】后面，
                                    //解决【项目描述】在  数组里是 “个人简历” 后，错误的数据方法。
                                    if (emptyKeyList[i].KeyName == "responsibility")
                                    {

                                        for (var j = i + 1; j < emptyKeyList.Count; j++)
                                        {
                                            if (emptyKeyList[j].KeyName != "projectDescription" &&
                                                emptyKeyList[j].KeyName != "selfAssessment"
                                                )
                                            {
                                                docLength = emptyKeyList[j].RowNumber;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The last label-only key has no boundary, so its content runs
                                    // to the end of the document.
                                    docLength = docStringLine.Length;
                                }
                                valueText = docStringLine[emptyKeyList[i].RowNumber].Substring(emptyKeyList[i].End).Trim();
                                for (int l = emptyKeyList[i].RowNumber + 1; l < docLength; l++)
                                {
                                    valueText = valueText + (string.IsNullOrEmpty(valueText) ? "" : "\r") + docStringLine[l];
                                }

                            }
                            else
                            {
                                valueText = docStringLine[emptyKeyList[i].RowNumber].Substring(emptyKeyList[i].End).Trim();
                                // A single-value label with nothing after it on its row takes the
                                // whole next row, passed through StaticUtility.RemoveSpace.
                                if (string.IsNullOrEmpty(valueText) && emptyKeyList[i].RowNumber + 1 < docStringLine.Length)
                                {
                                    string nextLine = StaticUtility.RemoveSpace(docStringLine[emptyKeyList[i].RowNumber + 1]);
                                    valueText = nextLine;
                                }
                            }

                            _parseResult[emptyKeyList[i].KeyName] = new ResultMapping() { ContentText = valueText };
                        }
                        //如果有多个key一行 那么久按照顺序排序，取出值进行处理
                        else
                        {
                            // Each key on a shared row takes the text between its own End and the
                            // next key's Start. For example, End 2 and next Start 4 give
                            // characters 2 and 3. The last key takes the rest of the row, and an
                            // overlap, where the difference is negative, gives an empty string.
                            for (var j = 0; j < keySameRow.Count; j++)
                            {
                                var k = keySameRow[j];
                                string sentence = string.Empty;
                                if (j + 1 < keySameRow.Count)
                                {
                                    var difLength = keySameRow[j + 1].Start - k.End;
                                    sentence = docStringLine[k.RowNumber].Substring(k.End, difLength > -1 ? difLength : 0);
                                }
                                else
                                {
                                    sentence = docStringLine[emptyKeyList[i].RowNumber].Substring(k.End);
                                }
                                // The indexer overwrites, so every key on the row is assigned
                                // here, even names already set. Later iterations for the same row
                                // are then skipped by the ContainsKey check.
                                _parseResult[k.KeyName] = new ResultMapping() { ContentText = sentence };
                            }
                        }
                    }

                }
                catch
                {
                }
            }
        }
    }
    /// <summary>
    /// One label or value found in a segment. Start is inclusive and End exclusive, both offsets
    /// into the trimmed segment at RowNumber, and an empty KeyValue marks a label whose value is
    /// cut from the text later.
    /// </summary>
    public class KeyInfo
    {
        /// <summary>
        /// 行数
        /// </summary>
        public int RowNumber { get; set; }
        /// <summary>
        /// 关键字名称
        /// </summary>
        public string KeyName { get; set; }
        /// <summary>
        /// 当前被标签解析出来的关键词
        /// </summary>
        public string CurrentKeyName { get; set; }
        /// <summary>
        /// 关键字的值
        /// </summary>
        public string KeyValue { get; set; }
        /// <summary>
        /// 关键字开始位置
        /// </summary>
        public int Start { get; set; }
        /// <summary>
        /// 关键字截断位置
        /// </summary>
        public int End { get; set; }
        /// <summary>
        /// 是否为列表类型
        /// </summary>
        public bool IsList { get; set; }
    }
}
