/*
 * Adds the editor's file, image and text actions, plus the handlers that keep the cached HTML in
 * step with the embedded page. Save writes the cached HTML to a chosen .htm file. Open and
 * picture-insert build an HTML fragment and pass it to InsertNode, which, like InsertText, runs a
 * KEditor script call with the text escaped as a JavaScript string. onChangeBrowser replaces the
 * cached HTML with the content it receives. Script failures go to onError instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;

namespace Knote.Widgets
{
    partial class NewKEditor
    {
        /// <summary>
        /// 获取HTML内容
        /// </summary>
        /// <returns></returns>
        public String GetHtmlContent()
        {
            // Returns the cached copy, not a fresh read of the page, so it is only as current as
            // the last onChangeBrowser call or Html assignment.
            return _html;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        [BelriRio.JSFunctin(3162113)]
        public void onSaveButtonClick()
        {
            //打开文件对话框
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "网页文件|*.htm";
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                // Html returns the cached field, so the file holds whatever was last pushed into
                // that cache.
                System.IO.File.WriteAllText(sfd.FileName, this.Html);
            }

        }





        /// <summary>
        /// 编辑框获取到焦点之后
        /// </summary>
        [Description("编辑框获取到焦点之后")]
        public event HtmlFocusedEventHandler HtmlFocused;

        /// <summary>
        /// 编辑框获取到焦点
        /// </summary>
        [BelriRio.JSFunctin(3215362)]
        public void OnFocused()
        {
            // Raised with no arguments; nothing happens when no handler is attached.
            if (HtmlFocused != null)
                HtmlFocused();
        }

        public delegate void HtmlFocusedEventHandler();


        /// <summary>
        /// 打开文件
        /// </summary>
        [BelriRio.JSFunctin(3215363)]
        public void onOpenFileButtonClick()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "网页文件|*.htm";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                String txt = System.IO.File.ReadAllText(ofd.FileName);
                // The whole file text goes through insertNode rather than the Html setter, so the
                // page content is not replaced through ChangeHtmlContent.
                InsertNode(txt);
            }
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        [BelriRio.JSFunctin(3215364)]
        public void onInsertPictureButtonClick()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图片文件|*.jpg;*.png";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // The local path becomes the src as it stands, e.g. C:\pics\a.png gives <img
                // src="C:\pics\a.png"/>.
                String txt = "<img src=\"" + ofd.FileName + "\"/>";
                InsertNode(txt);
            }
        }

        [BelriRio.JSFunctin(3215365)]
        public void onChangeBrowser(string content)
        {
            // Only the cache is updated; no script is sent back to the page here.
            this._html = content;
        }


        public void InsertNode(string html)
        {
            try
            {
                // JavaScriptStringEncode escapes quotes, backslashes and control characters so the
                // fragment stays inside the single-quoted script literal.
                kBrowser1.InvokeJSWVoid(string.Format("KEditor.insertNode('{0}');", HttpUtility.JavaScriptStringEncode(html)));
            }
            catch (Exception ex)
            {

                onError(ex);
            }
        }

        /// <summary>
        /// 插入文本
        /// </summary>
        /// <param name="text"></param>
        public void InsertText(String text)
        {
            try
            {
                kBrowser1.InvokeJSWVoid(string.Format("KEditor.insertText('{0}');", HttpUtility.JavaScriptStringEncode(text)));
            }
            catch (Exception ex)
            {
                onError(ex);
            }
        }
    }
}
