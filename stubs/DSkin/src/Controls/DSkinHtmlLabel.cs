// Stand-in for the DSkin skin library: the HTML label control (see DuiHtmlLabel).
using System;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinHtmlLabel : DuiHtmlLabel
    {
        internal override bool IsElement => false;
        public DuiBackgroundRender DuiBackgroundRender => BackgroundRender;
        public DuiScrollBar VScrollBar { get; } = new DuiScrollBar { Visible = false };

        public event EventHandler LoadComplete;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            LoadComplete?.Invoke(this, e);
        }
    }
}
