// Stand-in for the DSkin skin library: the scroll bar control (a Dui scroll bar placed among Windows Forms controls).
using System.ComponentModel;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinScrollBar : DuiScrollBar, ISupportInitialize
    {
        internal override bool IsElement => false;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The scroll position in whole pixels, as the callers read and set it.</summary>
        public new int Value { get => (int)base.Value; set => base.Value = value; }
    }

    /// <summary>Images DSkin's scroll bars may be drawn with; kept here, the bars draw with colours.</summary>
    public static class ScrollBarDrawImage
    {
        public static System.Drawing.Image ScrollVertArrow { get; set; }
        public static System.Drawing.Image ScrollVertShaft { get; set; }
        public static System.Drawing.Image ScrollVertThumb { get; set; }
    }
}
