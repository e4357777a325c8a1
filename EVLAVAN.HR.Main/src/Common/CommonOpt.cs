/*
 * Shared helpers for the WinForms client: they forward candidate status changes to the web API,
 * pick the operator's display name from the static user token, open the customer-service page,
 * close a drop-down menu on selected window messages, wrap text in small HTML fragments or full
 * styled documents, and dispose open forms by name. Every member except ShowToolTip is static and
 * keeps no state of its own. ShowToolTip is the one instance method, and it reuses a single
 * ToolTip held by that instance. No call order is needed between the members.
 */
using DSkin.Controls;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EVLAVAN.HR.Common.WinApi;

namespace EVLAVAN.HR.Main.Common
{
    public class CommonOpt
    {
        /// <summary>
        /// 设置候选人（逗号分隔的人才ID）的招聘流程状态
        /// </summary>
        public static void SetStatus(string rids, int status, int gid, string userName)
        {
            // Passes rids and status straight to WebApi.SetManageStatus, so the comma-separated ID
            // string reaches the server unchanged.
            EVLAVAN.HR._2haoZP.Common.WebApi.SetManageStatus(rids, status);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static string GetOptName()
        {
            string mark = string.Empty;
            // Prefers the real name. The nickname is returned whenever realname is null or empty,
            // even if the nickname is empty too.
            if (!string.IsNullOrEmpty(HR.Common.Modl.UserToken.realname))
            {
                mark = HR.Common.Modl.UserToken.realname;
            }
            else
            {
                mark = HR.Common.Modl.UserToken.nickName;
            }

            return mark;
        }
        /// <summary>
        /// Created on first use and kept afterwards, so every control passed to ShowToolTip on one
        /// CommonOpt instance shares this ToolTip and its delay settings.
        /// </summary>
        private ToolTip toolTip;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public void ShowToolTip(Control ctrl, string caption)
        {
            if (toolTip == null)
            {
                toolTip = new ToolTip();
            }
            this.toolTip.SetToolTip(ctrl, caption);
            // In WinForms, setting AutomaticDelay resets the other delays from it. With 5000 that
            // gives AutoPopDelay 50000, InitialDelay 5000 and ReshowDelay 1000. The next two lines
            // must come after it, because they lower InitialDelay and ReshowDelay back to 100.
            this.toolTip.AutomaticDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        internal static void OpenQQ(Control c)
        {
            string url = HR.Common.Modl.UserToken.customerServiceQQ;
            if (string.IsNullOrEmpty(url))
            {
                // Fallback page on the home domain, used whenever the token carries no
                // customer-service URL.
                url = UrlManage.homeDomainName + "/a/huodongVolunteerFair.html";
            }
            try
            {
                if (url.Contains("tencent"))
                {

                    // Appends "&auth=" without checking for an existing '?', so the configured URL
                    // is expected to hold a query string already. If GetAuth throws, url keeps its
                    // earlier value and the catch below opens that value instead.
                    url = url + "&auth=" + HR._2haoZP.Common.WebApi.GetAuth();
                }
                else if (UrlManage.IsContainsDomain(url))
                {
                    // This rebuilds from url. If customerServiceQQ is empty, url here is the
                    // fallback page on the home domain.
                    url = UrlManage.LoginGotoUrl(url);
                }
                // Any exception from building the URL or from this call is caught below, so the
                // method itself never throws.
                SingleCustomerService.GetInstance().OpenUrl(url);
            }
            catch
            {
                // Hands the URL to the shell, which opens it in the default browser. This is the
                // same call OpenUrlInBrowser makes.
                WindowsAPI.ShellExecute(IntPtr.Zero, "open", url, null, null, WindowsAPI.SW_SHOWNORMAL);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static void OpenUrlInBrowser(string url)
        {
            WindowsAPI.ShellExecute(IntPtr.Zero, "open", url, null, null, WindowsAPI.SW_SHOWNORMAL);
        }

        /// <summary>
        /// 处理自动隐藏的弹出菜单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static void WndProc(Message m, DSkinToolStripDropDown dropDownCtrl)
        {
            // WM_PARENTNOTIFY, WM_ACTIVATE, WM_MOVE
            if (m.Msg == 0x0210 ||

                m.Msg == 0x0006 || m.Msg == 0x0003)

            {
                // LParam is compared with the drop-down's own handle, so a message carrying that
                // handle leaves the menu open. The IsHandleCreated check skips a menu that has no
                // window yet.
                if (dropDownCtrl != null && m.LParam != dropDownCtrl.Handle && dropDownCtrl.IsHandleCreated)
                {
                    if (dropDownCtrl.Visible)
                    {
                        dropDownCtrl.Tag = "";
                        dropDownCtrl.Close();
                    }

                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static string SetProccessStatusName(string name)
        {
            // Each listed in-progress label loses its trailing "中..." suffix. Any other name,
            // including null, passes through unchanged before wrapping.
            switch (name)
            {
                case "顺丰高效中...":
                    name = "顺丰高效";
                    break;
                case "58丰富中...":
                    name = "58丰富";
                    break;
                case "58升级中...":
                    name = "58升级";
                    break;
                case "58精品中...":
                    name = "58精品";
                    break;
                case "58定制中...":
                    name = "58定制";
                    break;
                case "猎聘顶尖中...":
                    name = "猎聘顶尖";
                    break;
                case "自动投递中...":
                    name = "自动投递";
                    break;
                case "赶集VIP中...":
                    name = "赶集VIP";
                    break;
                case "智联职位分享中...":
                    name = "智联职位分享";
                    break;
            }
            // Wraps the label in an amber "skinbar-text" anchor. ClearProccessStatus builds the
            // same anchor in white and without underline.
            string str = string.Format("<a class=\"skinbar-text\" style=\"color: #f3b245;\">{0}</a>", name);

            return str;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static string ClearProccessStatus(string info)
        {
            string str = string.Format("<a class=\"skinbar-text\" style=\"color: white;text-decoration: none\">{0}</a>", info);

            return str;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static System.Drawing.Image GetPic(int id)
        {
            // Only ids 1 to 10 map to embedded images. Zero, negatives and anything above 10
            // return null, so callers must handle a missing picture.
            if (id == 1)
            {
                return HR.Main.Properties.Resources.pic_trick_1;
            }
            else if (id == 2)
            {
                return HR.Main.Properties.Resources.pic_trick_2;
            }
            else if (id == 3)
            {
                return HR.Main.Properties.Resources.pic_trick_3;
            }
            else if (id == 4)
            {
                return HR.Main.Properties.Resources.pic_trick_4;
            }
            else if (id == 5)
            {
                return HR.Main.Properties.Resources.pic_trick_5;
            }
            else if (id == 6)
            {
                return HR.Main.Properties.Resources.pic_trick_6;
            }
            else if (id == 7)
            {
                return HR.Main.Properties.Resources.pic_trick_7;
            }
            else if (id == 8)
            {
                return HR.Main.Properties.Resources.pic_trick_8;
            }
            else if (id == 9)
            {
                return HR.Main.Properties.Resources.pic_trick_9;
            }
            else if (id == 10)
            {
                return HR.Main.Properties.Resources.pic_trick_10;
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static int GetSourId(HR.Common.Enums.EnumAccountType accountType)
        {
            // Defaults to 0. Mian keeps that 0, and so does any account type not listed. For
            // example, ZhiLian gives 11 and ChangYing gives 3.
            int sourceId = 0;
            switch (accountType)
            {
                case HR.Common.Enums.EnumAccountType.LiePin:
                    sourceId = 1;
                    break;

                case HR.Common.Enums.EnumAccountType.FiveOne:
                    sourceId = 2;
                    break;

                case HR.Common.Enums.EnumAccountType.ZhiLian:
                    sourceId = 11;
                    break;

                case HR.Common.Enums.EnumAccountType.Mian:
                    break;

                case HR.Common.Enums.EnumAccountType.ChangYing:
                    sourceId = 3;
                    break;
            }

            return sourceId;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static string GetHtmlFont(string str)
        {
            // Only the exact spelling "color:#000000", without a space, is softened to #333333.
            // The fragment is then placed in a body styled with Tahoma 9pt. A null str throws
            // here.
            str = str.Replace("color:#000000", "color:#333333");
            str = "<html><head><style type=\"text/css\">"
                + "body" +
                "{font-family: Tahoma;font-size: 9pt;" + "color: #333333;" + "}"
   + ".hrtitle{FONT-WEIGHT: bold;color: #0099CC;text-indent:3em;margin:10px 0px 2px;}"
   + "li" + "{" + "color: #333333;" + "}"
   + ".hrul{padding:0px; margin:0px; list-style:none;text-indent:0;}"
   + ".hrli{padding:0; margin:10px 0px 10px 40px; list-style:none;text-indent:0;}" + "</style></head>"
                + "<body>" + str
                + "</body></html>";


            return str;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static string GetOptHtml(string str)
        {
            // Matches opening tags with or without attributes, and closing tags, whose name is a
            // lowercase letter followed by lowercase letters or digits (h4). Each match is passed
            // through regSpa below.
            Regex reg = new Regex(@"<[a-z][a-z0-9]*[\s]+[^>]*>|<[a-z][a-z0-9]*>?|</[a-z][a-z0-9]*>");
            // A tag whose name is not one of those listed is removed whole; a listed one is kept as
            // it is, attributes and all.
            Regex regSpa = new Regex(@"^(?!</?(color|br|li|ul|strong|a|p|div|span|h4|font)\b)[\s\S]*");
            // Each matched tag is tested against the allow-list. For example, "<p
            // class=x>hi<b>y</b><abbr>" becomes "<p class=x>hiy", because "b" is not listed and
            // "abbr" fails the \b after "a". Uppercase tags such as "<B>" are not matched and
            // stay. An unclosed "<b" in "a<b" matches the second pattern, so it is removed, giving
            // "a".
            str = reg.Replace(str, m => regSpa.Replace(m.Value, ""));
            str = "<html><head><style type=\"text/css\">"
                + "body {" + "font-family: Tahoma;" + "font-size: 9pt;" + "color: #333333;" + "}" + ".hrtitle{FONT    -WEIGHT:    " +
             "bold;color: #0099CC;text-indent:3em;margin:10px 0px 2px;}" + "li {" + "color: #333333;" + "}" + ".hrul{    padding:0;    margin:0;    list-style:none;text-indent:0;}" + ".hrli{padding:0; margin:10px 0px 10px 40px; list-style:none;text-indent:0;}"
                + "</style></head>" + "<body>" + str
                + "</body></html>";


            return str;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        public static void CloseOpenForms(string formName1, string formName2 = "", string formName3 = "")
        {
            // The FormCollection indexer looks a form up by its Name and returns null when none
            // matches. A missing form is therefore skipped, and so is an empty argument.
            FormCollection fc = Application.OpenForms;
            if (!string.IsNullOrEmpty(formName1))
            {
                // Dispose is used directly rather than Close, and a form that is already disposed
                // is left alone.
                Form form1 = fc[formName1];
                if (form1 != null && !form1.IsDisposed)
                    form1.Dispose();
            }

            if (!string.IsNullOrEmpty(formName2))
            {
                Form form2 = fc[formName2];
                if (form2 != null && !form2.IsDisposed)
                    form2.Dispose();
            }
            if (!string.IsNullOrEmpty(formName3))
            {
                Form form3 = fc[formName3];
                if (form3 != null && !form3.IsDisposed)
                    form3.Dispose();
            }
        }
    }
}
