/*
 * Static extension helpers for age and birth-date arithmetic, HTML tag and whitespace rewriting,
 * byte-based string length and truncation, keyword-to-code lookups for work experience and
 * education text, a reflection-based property copier, and saving and restoring a DataGridView's
 * scroll position and selection. The age methods all read the current moment from
 * UserToken.ServerTimeNow. RemoveHtmlTitle and ConvertToHtmlString rewrite tags in roughly
 * opposite directions (div to p, h1 to h3, strong to b, against p to div, h3 to h1, b to strong).
 * The only shared state is hashGridState, which carries a grid's saved view from BeginDisplayed to
 * a later EndDisplayed on the same grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using EVLAVAN.HR.Common.Modl;
using System.Data;


namespace EVLAVAN.HR.ParseEngine
{
    public static class StaticUtility
    {
       

        /// <summary>
        /// Returns the age in whole years as text, or an empty string when no birthday is given;
        /// ComputeAgeByBirthDay does the same arithmetic but returns an int? instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeAge(this DateTime? dtBirthDay)
        {
            if (dtBirthDay == null)
            {
                return "";
            }
            else
            {

                #region----计算年龄
                DateTime now = UserToken.ServerTimeNow;
                int yearNow = now.Year;
                int monthNow = now.Month;
                int dayOfMonthNow = now.Day;
                //比较的年份
                int yearBirth = dtBirthDay.Value.Year;
                int monthBirth = dtBirthDay.Value.Month;
                int dayOfMonthBirth = dtBirthDay.Value.Day;
                int age = yearNow - yearBirth;
                // The year difference drops by one until this year's birthday has passed. Born on
                // day 20 of month 5, and today is day 19 of month 5: a difference of 24 becomes
                // 23.
                if (monthNow < monthBirth || (monthNow == monthBirth && dayOfMonthNow < dayOfMonthBirth))
                {
                    // Keeps a birth date later in the current year from yielding -1; the result
                    // stays 0. A birth year in the future still gives a negative age.
                    if (age > 0)
                    {
                        age--;
                    }
                }
                #endregion

                return age.ToString();
            }
        }


        /// <summary>
        /// Same age rule as ComputeAge, but returns null for a missing birthday and a number
        /// otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? ComputeAgeByBirthDay(this DateTime? dtBirthDay)
        {
            if (dtBirthDay == null)
            {
                return null;
            }
            else
            {
                #region----计算年龄
                DateTime now = UserToken.ServerTimeNow;
                int yearNow = now.Year;
                int monthNow = now.Month;
                int dayOfMonthNow = now.Day;
                //比较的年份
                int yearBirth = dtBirthDay.Value.Year;
                int monthBirth = dtBirthDay.Value.Month;
                int dayOfMonthBirth = dtBirthDay.Value.Day;
                int age = yearNow - yearBirth;
                if (monthNow < monthBirth || (monthNow == monthBirth && dayOfMonthNow < dayOfMonthBirth))
                {
                    if (age > 0)
                    {
                        age--;
                    }
                }
                #endregion

                return age;
            }
        }
        /// <summary>
        /// Turns an age back into an approximate birth date, the inverse of ComputeAgeByBirthDay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime? ComputeBirthDayByAge(this  int? age)
        {
            if (age == null)
            {
                return null;
            }
            else
            {

                #region----年龄换算出生日期
                DateTime now = UserToken.ServerTimeNow;
                DateTime dtNow10 = now.AddYears(-age.Value);
                // The day is always forced to 1, so only the year and month come from the age. For
                // age 30 the result is the first day of the current month, 30 years back. A
                // negative age gives a future date.
                DateTime birthday = new DateTime(dtNow10.Year, dtNow10.Month, 1);
                #endregion

                return birthday;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReplaceEx(this string value,string oldvalue,string newvalue)
        { 
            // Returns the input unchanged for a null or empty string or an empty search text;
            // string.Replace would throw on an empty oldValue.
            if(string.IsNullOrEmpty(value)||string.IsNullOrEmpty(oldvalue))
            {
                return value;
            }
            return value.Replace(oldvalue,newvalue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveHtmlTitle(this  string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
            // Rewrites HTML into the smaller tag set used here: div becomes p, h1 becomes h3, h2
            // becomes h4, strong becomes b, em becomes i, and class and style attributes are
            // dropped. The steps run in order, each on the output of the one before.
            html = Regex.Replace(html, "<div>", "<p>");
            html = Regex.Replace(html, "<div>", "<p>");
            html = Regex.Replace(html, " ", "  ");
            html = Regex.Replace(html, "<h1>", "<h3>");
            html = Regex.Replace(html, "</h1>", "</h3>");
            html = Regex.Replace(html, "/<init(.*?)[/init][ ]*>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "/<link(.*?)[/link][ ]*>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "/<body[^>]*>|<\\/body>/", "<br/>", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "/<meta[ ]*[charset|http-equiv](.*?)[meta][ ]*>/i", "<br/>", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "/<meta[ ]*(.*?)[meta][ ]*>/", "<br/>", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "/<h1[^>]*>([^<])*<\\/h1>/", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "/<\\/?h1(</?div[^>]*>|.*?)*>/", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "class=\"ResumeDetail\"", "");
            // Removes every inline style="..." attribute. The lazy .*? stops at the first closing
            // quote, so each attribute is removed on its own.
            html = Regex.Replace(html, @"style=""(.*?)""", "");
            html = Regex.Replace(html, @"<br/>", "<br>");
            html = Regex.Replace(html, @"<BR>", "<br>");
            html = Regex.Replace(html, "  ", "  ");
            html = Regex.Replace(html, " ", "  ");
            html = Regex.Replace(html, @"<style>(.*?)</style>", "  ");
            html = Regex.Replace(html, @"<style(.*?)[/style][ ]*>", "  ");
            html = Regex.Replace(html, "\t", "  ");
            // Replaces the text "span" anywhere, not only in tags. A bare <span> becomes <div>
            // here and then <p> at the later <div> step.
            html = Regex.Replace(html, "span", "div");
            html = Regex.Replace(html, "<strong>", "<b>");
            html = Regex.Replace(html, "</strong>", "</b>");
            html = Regex.Replace(html, "<h3 >", "");
            html = Regex.Replace(html, "<div>", "<p>");
            html = Regex.Replace(html, "<em>", "<i>");
            html = Regex.Replace(html, "<h2>", "<h4>");
            html = Regex.Replace(html, "</h2>", "  ");
            html = Regex.Replace(html, "<h1>", "  ");
            html = Regex.Replace(html, "</h1>", "  ");
            html = Regex.Replace(html, @"&ensp;", "");

            return html;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveSpace(this  string html)
        {
            // Removes all whitespace, including &nbsp; entities in any case, ideographic
            // full-width spaces and every \s run, so words are joined with no separator.
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
    
            html = Regex.Replace(html, "&nbsp;", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"\s{1,}", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"　　", "", RegexOptions.IgnoreCase);
            html = html.Replace("　", "");
            html = html.Replace("  ", "");
            html = html.Replace(" ", "");

            return html;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertToHtmlString(this  string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            // Plain string replacements that map the reduced tag set back to fuller HTML. Order
            // matters: <p> first becomes <div>, and the "div" step below then turns it into
            // <span>, so "<p>x" ends up as "<span>x".
            text = text.Replace("<p>", "<div>");
            text = text.Replace("  ", " ");
            text = text.Replace("　", " ");
            text = text.Replace("</h4>", "</h2>");
            text = text.Replace("<h4>", "<h2>");
            // Replaces "div" wherever it appears, so both <div> and </div> become span tags.
            text = text.Replace("div", "span");
            text = text.Replace("<b>", "<strong>");
            text = text.Replace("</b>", "</strong>");
            text = text.Replace("<h3>", "<h1>");
            text = text.Replace("</h3>", "</h1>");
            // Only the exact "<br>" is rewritten; other forms of the break tag pass through
            // unchanged.
            text = text.Replace("<br>", "<br />");

            return text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertToString(this  string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
            // Strips layout tags to leave mostly text with headings and line breaks: opening div
            // and p tags are removed, h1 and h2 closers are mapped to h3 and h4, and style
            // attributes and one fixed image address are dropped. The result is trimmed at both
            // ends.
            html = Regex.Replace(html, "<div>", "");
            html = Regex.Replace(html, "<div>", "");
            html = Regex.Replace(html, " ", "  ");
            html = Regex.Replace(html, "<h1>", "<h3>");
            html = Regex.Replace(html, "</h1>", "</h3>");
            html = Regex.Replace(html, "</h2>", "</h4>");
            html = Regex.Replace(html, @"style=""(.*?)""", "");
            html = Regex.Replace(html, "<br/>", "<br>");
            html = Regex.Replace(html, "<BR>", "<br>");
            html = Regex.Replace(html,"http://resume.51job.com/Images/icon_dot.gif","");
            html = Regex.Replace(html, "<p>", "");
            html = html.Replace("<p>", "");
            // Removes the "<div" prefix of opening div tags that carry attributes, which the exact
            // "<div>" pattern above does not match.
            html = html.Replace("<div", "");
            return html.Trim();
        }
        /// <summary>
        /// 替换非法文件名
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReplaceInvalidCharInFileName(this  string filename, char replaceChar = '.')
        {
            // Each of / \ : * ? " < > | becomes replaceChar, so "a:b?c" gives "a.b.c" with the
            // default '.'. Regex.Replace throws on a null filename.
            return Regex.Replace(filename, @"[/\\:\*\?""<>\|]", replaceChar.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Clone<T>(this T value)
        {
            // Null is rejected up front; a non-nullable value type never reaches this throw.
            if (value == null)
            {
                throw new ArgumentNullException();
            }

            T c;
            Type t = value.GetType();
            // Types in the System namespace, such as int, string and DateTime, are returned as
            // they are, with no new instance made.
            if (t.Namespace == "System")
            {
                c = value;
            }
            else
            {
                // Creates a new instance by full type name, which needs a public parameterless
                // constructor, then copies each public property from the source.
                c = (T)t.Assembly.CreateInstance(t.FullName);
                PropertyInfo[] props = t.GetProperties();
                Type threadType = c.GetType();
                foreach (var ps in props)
                {
                    if (ps.PropertyType.Namespace == "System")
                    {
                        // Properties of System-namespace types are assigned directly, so strings
                        // and primitives are shared or copied by value.
                        ps.SetValue(c, ps.GetValue(value, null), null);
                    }
                    else if (ps.PropertyType.Namespace == "System.Collections.Generic")
                    {
                        object sourceCollection = ps.GetValue(value, null);
                        if (sourceCollection == null)
                        {
                            continue;
                        }
                        Type genType = ps.PropertyType.GetGenericArguments()[0];
                        // Generic collection properties get a new collection of the same type,
                        // filled through its Add method one source item at a time. The items
                        // themselves are not cloned, so both objects refer to the same elements.
                        object temp = Activator.CreateInstance(ps.PropertyType);
                        var enumerable = sourceCollection as IEnumerable;
                        foreach (var item in enumerable)
                        {
                            MethodInfo mi = temp.GetType().GetMethod("Add");
                            mi.Invoke(temp, new object[] { item });
                        }
                        ps.SetValue(c, temp, null);
                    }
                    else
                    {
                        object temp = ps.PropertyType.Assembly.CreateInstance(ps.PropertyType.FullName);
                        object obj = ps.GetValue(value, null);
                        // Any other property type is assigned by reference, so nested objects are
                        // shared with the source and not copied.
                        ps.SetValue(c, obj, null);
                    }
                }
            }
            return c;
        }
        /// <summary>
        /// Saved view per grid instance: the first displayed row index and the indexes of the
        /// selected rows. An entry lives from BeginDisplayed until EndDisplayed removes it.
        /// </summary>
        private static Dictionary<DataGridView, KeyValuePair<int,List<int>>> hashGridState = new Dictionary<DataGridView, KeyValuePair<int,List<int>>>();
        /// <summary>
        /// 保存首行位置和选中行
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginDisplayed(this DataGridView dataGrid)
        {
            int first = dataGrid.FirstDisplayedScrollingRowIndex;
            List<int> lstSelectIndex = new List<int>();
            foreach (DataGridViewRow row in dataGrid.SelectedRows)
            {
                lstSelectIndex.Add(row.Index);
            }
            // A second BeginDisplayed on the same grid before EndDisplayed overwrites the earlier
            // snapshot.
            hashGridState[dataGrid] = new KeyValuePair<int, List<int>>(first, lstSelectIndex);

        }

        /// <summary>
        /// 恢复首行位置和选中行
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EndDisplayed(this DataGridView dataGrid)
        {
            // Does nothing unless BeginDisplayed ran first for this grid.
            if (hashGridState.ContainsKey(dataGrid))
            {
                KeyValuePair<int, List<int>> gridState = hashGridState[dataGrid];
                int first = gridState.Key;
                int count = dataGrid.Rows.Count;
                if (first >= 0 && count > 0)
                {
                    // Clamps the saved first row to the current row count: a saved index of 50
                    // with 30 rows now scrolls to row 29.
                    dataGrid.FirstDisplayedScrollingRowIndex = (first < count) ? first : count - 1;
                }
                dataGrid.ClearSelection();
                foreach (int item in gridState.Value)
                {
                    // Indexes that no longer exist after the rows changed are skipped and not
                    // selected.
                    if (item >= 0 && item < count)
                        dataGrid.Rows[item].Selected = true;
                }
                // The snapshot is removed here, so each BeginDisplayed call can be restored only
                // once.
                hashGridState.Remove(dataGrid);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 指定长度取字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="Len"></param>
        /// <returns></returns>
        public static string GetLenString(this  string str, int Len)
        {
            // Grows a prefix one character at a time and measures it with the platform's default
            // encoding. The first prefix whose byte count reaches Len is returned with "..."
            // added. For "abcdef" with Len 4 in a single-byte encoding the result is "abcd...". A
            // string whose full length stays under Len, such as "abcd" with Len 4, comes back
            // unchanged, and Len 0 gives just "...".
            for (int i = 0; i < str.Length; i++)
            {
                int length = Encoding.Default.GetByteCount(str.Substring(0, i));
                if (length - Len >= 0)
                {
                    return str.Substring(0, i) + "...";
                }
            }
            return str;
        }

        /// <summary>
        /// 字符串的长度（字节）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int GetByteLength(this string str)
        {
            // Throws on null because .Length is read first.
            if (str.Length == 0)
            {
                return 0;
            }            
            ASCIIEncoding ascii = new ASCIIEncoding();
            int count = 0;
            byte[] byteArry = ascii.GetBytes(str);
            foreach (byte b in byteArry)
            {
                // ASCIIEncoding turns each non-ASCII character into '?' (63), so such characters
                // count as two bytes. "ab中" gives 1 + 1 + 2 = 4, and a literal '?' also counts as
                // two.
                if (b == 63)  //?
                {
                    count += 2;
                }
                else
                {
                    count += 1;
                }
            }
            return count;
        }

        /// <summary>
        /// 全局文本重设
        /// 指定的长度替换原始长度
        /// </summary>
        /// <param name="value"></param>
        /// <param name="size"></param>
        /// <param name="istrim">AR控件需要去掉换行</param>
        /// <returns></returns>
        public static string SetValue(this string value, int size, bool istrim = false)
        {
            // Null gives null and empty gives empty. A value longer than size is cut to its first
            // size characters with no trimming, and trimming happens only when the value already
            // fits. "abcdef" with size 3 gives "abc".
            if (value == null)
            {
                return null;
            }
           
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            if (value.Length <= size)
            {
                if (istrim == true)
                {
                    // Trim() removes surrounding whitespace, and the further trims then strip any
                    // remaining \n, \r and \t at the ends.
                    string temp = value.Trim().Trim('\n');
                    string temp1 = temp.Trim('\r');
                    string temp2 = temp1.Trim('\t');
                    return temp2;
                }
                return value;
            }
            else
            {
                string tempValue = value.Substring(0, size);
                return tempValue;
            }
        }                        
            
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FileName(this string value)
        {
                // Removes each ".." pair from left to right: "a..b" gives "ab" and "...." gives an
                // empty string. A null value throws.
                value = Regex.Replace(value, "\\.\\.", "");
                return value;            
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FilterSpecial(this  string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // Each fragment is removed as plain text wherever it occurs, in list order. Removing
            // "div" therefore turns "<div>" into "<>", and the single Chinese characters are
            // dropped from inside longer words as well.
            string[] noallow = new[] { "div", "mm", "<i>", "<h3>", "</h3>", "也", "了", "其", "在", "和", "与", "及", "即", 
                "或", "为", "由", "<p>", "同", "经", "还", "  ", "就", "便"};
            for (int i = 0; i < noallow.Length; i++)
            {
                value = value.Replace(noallow[i], string.Empty);
            }

            return value;

        }

        /// <summary>
        /// 获取工作年限数字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetWorkYearNumber(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "0";
            }
            // First looks for a number of one or two digits with an optional decimal part: "工作3年"
            // gives "3", "3.5年" gives "3.5" and "10年" gives "10". The match is returned as found,
            // before any table lookup.
            Regex rx = new Regex(@"(\d{1,2}){0,1}\.{0,1}\d{1,2}");//方法内在生成正则表达式    
            string temp = rx.Match(value).Value;
            if (string.IsNullOrEmpty(temp)==false)
            {
                return temp;
            }
            Dictionary<string, int> dicValue = new Dictionary<string, int>();
            dicValue.Add("十一年以上", 11);
            dicValue.Add("十二年及以上", 12);            
            dicValue.Add("十三年以上", 13);            
            dicValue.Add("十五年及以上", 15);            
            dicValue.Add("十五年以上", 15);            
            dicValue.Add("十年以上", 10);            
            dicValue.Add("九年及以上", 9);            
            dicValue.Add("八年及以上", 8);
            dicValue.Add("七年及以上",7);            
            dicValue.Add("六年及以上",6);            
            dicValue.Add("五年及以上",5);            
            dicValue.Add("四年及以上",4);            
            dicValue.Add("三年及以上",3);
            dicValue.Add("二年及以上",2);
            dicValue.Add("一年及以上",1);
            dicValue.Add("应届毕业生",0);
            dicValue.Add("在校生",0);
            dicValue.Add("无经验", 0);
            // Keys are tested as substrings in enumeration order, and the first hit wins, so a
            // longer key comes before a shorter one that it contains ("十二年及以上" before
            // "二年及以上").
            foreach (var item in dicValue)
            {
                if (value.IndexOf(item.Key) > -1)
                {
                    return item.Value.ToString();
                }
            }
            // "0" is the result when neither a number nor any key phrase is found.
            return "0";
        }

        /// <summary>
        /// 学历枚举
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetEducationEnum(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "0";
            }
            // Maps an education phrase to a numeric code by substring search, keys checked in the
            // order added, first hit wins. "博士后" comes before "博士", so "博士后研究" gives 8 and not 9.
            // Text that matches no key gives "0".
            Dictionary<string, int> dicValue = new Dictionary<string, int>();
            dicValue.Add("博士后", 8);
            dicValue.Add("博士", 9);
            dicValue.Add("硕士", 13);
            dicValue.Add("MBA", 7);
            dicValue.Add("本科", 12);
            dicValue.Add("大专", 5);
            dicValue.Add("大学专科", 5);
            dicValue.Add("高中", 4);
            dicValue.Add("中专", 3);
            dicValue.Add("技校", 1);
                
            dicValue.Add("学历不限", 10);
            dicValue.Add("无要求", 11);
            foreach (var item in dicValue)
            {
                if (value.IndexOf(item.Key) > -1)
                {
                    return item.Value.ToString();
                }
            }
            return "0";
        }
    }
}
