// Stand-in for the DSkin skin library: the HTML label control (see DuiHtmlLabel).
using System;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinHtmlLabel : DuiHtmlLabel
    {
        internal override bool IsElement => false;
        /// <summary>The control's own MouseEnter (the label is a control, so its handlers take EventArgs).</summary>
        public new event EventHandler MouseEnter
        {
            add => ((System.Windows.Forms.Control)this).MouseEnter += value;
            remove => ((System.Windows.Forms.Control)this).MouseEnter -= value;
        }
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
