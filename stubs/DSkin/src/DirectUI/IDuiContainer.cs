// Stand-in for the DSkin skin library: what a Dui element's Parent is (a Dui element or a host control).
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public interface IDuiContainer
    {
        /// <summary>The Dui element that holds the container's Dui children.</summary>
        DuiBaseControl InnerDuiControl { get; }
        object Tag { get; set; }
        int Height { get; set; }
        Control Parent { get; }
    }

    /// <summary>An element of a text layout (DuiTextBox.Items).</summary>
    public interface ILayoutElement
    {
        Size Size { get; }
    }

    /// <summary>One character of a DuiTextBox.</summary>
    public class DuiChar : ILayoutElement
    {
        internal DuiChar(char c, Font font) { Char = c; Font = font; }
        internal char Char { get; }
        public Font Font { get; set; }
        public Size Size => TextRenderer.MeasureText(Char.ToString(), Font, Size.Empty, TextFormatFlags.NoPadding);
    }
}
