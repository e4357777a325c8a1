using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮件地址处理
    /// </summary>
    public class email_function
    {
        /// <summary>
        /// 解析地址串（“名称 &lt;地址&gt;”、收信存下的“名称|地址”或纯地址，以逗号、分号或全角分号分隔）
        /// </summary>
        public static List<email_display> GetEmail(string emails)
        {
            var list = new List<email_display>();
            if (string.IsNullOrEmpty(emails))
            {
                return list;
            }
            foreach (string part in emails.Split(new[] { ',', ';', '；' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string item = part.Trim();
                int lt = item.IndexOf('<');
                int gt = item.LastIndexOf('>');
                var display = new email_display();
                if (lt >= 0 && gt > lt)
                {
                    display.email = item.Substring(lt + 1, gt - lt - 1).Trim();
                    display.display_name = item.Substring(0, lt).Trim().Trim('"');
                }
                else if (item.Contains("|"))
                {
                    display.email = item.Substring(item.IndexOf('|') + 1).Trim();
                    display.display_name = item.Substring(0, item.IndexOf('|')).Trim();
                }
                else
                {
                    display.email = item;
                }
                if (string.IsNullOrEmpty(display.display_name))
                {
                    display.display_name = display.email.Split('@')[0];
                }
                if (display.email.Length > 0)
                {
                    list.Add(display);
                }
            }
            return list;
        }
    }
}
