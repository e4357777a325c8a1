/*
 * Converts email template bodies between two forms: a stored form, where placeholders are plain
 * text such as {{姓名}} or [THLINK_12], and an editor form, where each placeholder is a styled span
 * marked with itemscope. ConvertToLable builds those spans through CreateHtmlLable, and
 * ConvertToNoLable parses the HTML and turns them back into text, so the two form a round trip.
 * The span id carries the key: the label name without braces for system labels, or the company id
 * for links.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Common
{
    public class EamilDemoManage
    {
        /// <summary>
        /// Fixed placeholder set. ConvertToLable searches for each entry verbatim, and
        /// ConvertToNoLable restores a span only if its id, wrapped in double braces, is in this
        /// array.
        /// </summary>
        public static string[] systemLabel = new string[] { "{{姓名}}", "{{电话}}", "{{岗位}}", "{{公司主页}}", "{{公司名称}}", "{{求职者姓名}}", "{{求职者电话}}", "{{求职者邮箱}}", "{{求职者岗位}}" };
        /// <summary>
        /// 生成标签内容
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string CreateHtmlLable(string id, string text, bool isEable = true)
        {
            // Both variants carry itemscope, which is what ConvertToNoLable selects on. Only the
            // enabled one sets contenteditable false, so the editor treats the span as one unit;
            // the disabled one is grey with a not-allowed cursor. id and text go into the markup
            // as given, without escaping.
            if (isEable)
            {
                string html = "<span id='{0}' itemscope contenteditable=\"false\" style=\"font-size: 12px;color:#145394; font-family: 'Microsoft YaHei UI';\">{1}</span>";
                string label = string.Format(html, id, text);
                return label;
            }
            else
            {
                string html = "<span id='{0}' itemscope style=\"font-size: 12px;color:#949696; font-family: 'Microsoft YaHei UI';cursor:not-allowed\">{1}</span>";
                string label = string.Format(html, id, text);
                return label;
            }
        }

        /// <summary>
        /// 将HTML文档内容里面的标签包含的ID替换成字符串
        /// </summary>
        /// <param name="html"></param>
        /// <param name="list_company"></param>
        /// <returns></returns>
        public static string ConvertToNoLable(string html, List<EmailCompany> list_company = null)
        {
            if (string.IsNullOrEmpty(html))
                return string.Empty;
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            //选择当前的文档内容itemscope标签的节点
            string selectNodeStr = "//span[@itemscope]";
            //获取内容部分
            string str_body = doc.DocumentNode.OuterHtml;
            HtmlNodeCollection nodeListScope = doc.DocumentNode.SelectNodes(selectNodeStr);
            if (nodeListScope != null)
            {
                foreach (HtmlNode node in nodeListScope)
                {
                    // The format string yields double braces, so a span with id 姓名 is checked as
                    // {{姓名}} and written back as that text. A company span with id 12 becomes
                    // [THLINK_12].
                    if (systemLabel.Contains(string.Format("{{{{{0}}}}}", node.Id)))
                    {
                        str_body = str_body.Replace(node.OuterHtml, string.Format("{{{{{0}}}}}", node.Id));
                    }
                    else if (list_company != null && list_company.Exists(k => k.id.ToString() == node.Id))
                    {
                        str_body = str_body.Replace(node.OuterHtml, string.Format("[THLINK_{0}]", node.Id));
                    }
                    else
                    {
                        str_body = str_body.Replace(node.OuterHtml, "");//删除其他的标签，必须要一次标签之后，对于嵌套标签可以避免解析错误
                    }
                }
            }
            return str_body;
        }

        /// <summary>
        /// 获取HTML标签字符串
        /// </summary>
        /// <param name="html"></param>
        /// <param name="list_company"></param>
        /// <returns></returns>
        public static string ConvertToLable(string html, List<EmailCompany> list_company,bool isEnable = true)
        {
            string str_body = html;
            //1.先替换系统变量
            foreach (var item in systemLabel)
            {
                if (str_body.Contains(item))
                {
                    // Stripping the braces gives both the span id and its visible text, e.g.
                    // {{岗位}} becomes a span with id and text 岗位, which ConvertToNoLable maps back.
                    string preFix_id = item.Replace("}", "").Replace("{", "");
                    str_body = str_body.Replace(item,CreateHtmlLable(preFix_id, preFix_id, isEnable));
                }
            }
            //2.替换公司主页字段
            Regex reg = new Regex(@"\[THLINK_(\d+)\]");
            Match match = reg.Match(str_body);
            // NextMatch walks the matches of the string as it was before any replacement. Replace
            // removes every copy of a tag on its first hit, so later copies find nothing left to
            // replace. Link spans use the default enabled style whatever isEnable is, and an id
            // with no matching company is dropped.
            while (match.Success)
            {
                EmailCompany data = list_company.Find(k => string.Format("[THLINK_{0}]", k.id) == match.Value);
                if (data != null)
                {
                    str_body = str_body.Replace(match.Value, CreateHtmlLable(data.id.ToString(), data.tpl_name));
                }
                else
                {
                    str_body = str_body.Replace(match.Value, "");
                }
                match = match.NextMatch();
            }
            return str_body;
        }
    }
}
