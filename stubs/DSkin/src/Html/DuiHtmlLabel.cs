// Stand-in for the DSkin skin library: HTML labels. No HTML renderer is rebuilt: the text is shown without its
// tags (line breaks kept), and a click raises LinkClicked for the first link in it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.Draw;
using DSkin.Html.Core;
using DSkin.Html.Core.Entities;

namespace DSkin.DirectUI
{
    public class DuiHtmlLabel : DuiBaseControl
    {
        string html = "", plain = "";
        Dictionary<string, string> link;

        public DuiHtmlLabel() { HtmlContainer = new HtmlContainer(this); }

        /// <summary>The HTML shown.</summary>
        public override string Text
        {
            get => html;
            set
            {
                html = value ?? "";
                plain = PlainText(html, out link);
                Cursor = link != null ? Cursors.Hand : Cursor;
                FitSize();
                Invalidate();
                OnTextChanged(EventArgs.Empty);
            }
        }

        public string BaseStylesheet { get; set; }
        public HtmlContainer HtmlContainer { get; }
        /// <summary>Keep the width, fit the height to the text.</summary>
        public bool AutoSizeHeightOnly { get; set; }
        public bool IsSelectionEnabled { get; set; }

        public event EventHandler<HtmlLinkClickedEventArgs> LinkClicked;

        internal Size Measure(int width) => Painter.MeasureText(plain, Font, width);

        void FitSize()
        {
            if (AutoSizeHeightOnly) Height = Measure(Width).Height;
            else if (AutoSize) Size = Measure(0);
        }

        protected override void OnFontChanged(EventArgs e) { FitSize(); base.OnFontChanged(e); }
        protected override void OnAutoSizeChanged(EventArgs e) { FitSize(); base.OnAutoSizeChanged(e); }

        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (link != null && e.Button == MouseButtons.Left) LinkClicked?.Invoke(this, new HtmlLinkClickedEventArgs(link));
        }

        internal override void PaintContent(PaintEventArgs e) =>
            Painter.DrawText(e.Graphics, plain, Font, ForeColor, ClientRectangle, ContentAlignment.TopLeft, false, !AutoSize || AutoSizeHeightOnly);

        /// <summary>The text of the HTML: tags dropped, breaks and block ends as new lines, entities decoded;
        /// link gets the attributes of the first link.</summary>
        internal static string PlainText(string html, out Dictionary<string, string> link)
        {
            link = null;
            Match a = Regex.Match(html, @"<a\b([^>]*)>", RegexOptions.IgnoreCase);
            if (a.Success)
            {
                link = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match m in Regex.Matches(a.Groups[1].Value, @"([\w-]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))"))
                    link[m.Groups[1].Value] = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
            }
            string s = Regex.Replace(html, @"<(style|script)\b.*?</\1\s*>|<!--.*?-->", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>|</(p|div|tr|li|h[1-6])\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = WebUtility.HtmlDecode(s).Replace('\u00a0', ' ');
            return Regex.Replace(s, @" *\n *", "\n").Trim();
        }
    }
}

namespace DSkin.Html.Core
{
    /// <summary>Layout result of an HTML label.</summary>
    public class HtmlContainer
    {
        readonly DSkin.DirectUI.DuiHtmlLabel label;

        internal HtmlContainer(DSkin.DirectUI.DuiHtmlLabel label) { this.label = label; }

        /// <summary>The size the text takes at the label's width.</summary>
        public SizeF ActualSize => label.Measure(label.AutoSize && !label.AutoSizeHeightOnly ? 0 : label.Width);
    }
}

namespace DSkin.Html.Core.Entities
{
    public class HtmlLinkClickedEventArgs : EventArgs
    {
        internal HtmlLinkClickedEventArgs(Dictionary<string, string> attributes) { Attributes = attributes; }
        /// <summary>The link's attributes (href …).</summary>
        public Dictionary<string, string> Attributes { get; }
    }
}
