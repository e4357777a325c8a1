// Stand-in for the DSkin skin library: what every DSkin Windows Forms control carries to host Dui elements
// (DUIControls, InnerDuiControl) and to draw its DSkin border and background.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    class DuiHost
    {
        readonly Control control;

        internal DuiHost(Control control)
        {
            this.control = control;
            Controls = new DuiControlCollection(control);
            Element = new DuiHostElement(control);
            Borders = new Borders(control);
            Render = new DuiBackgroundRender(control);
        }

        internal DuiControlCollection Controls { get; }
        internal DuiBaseControl Element { get; }
        internal Borders Borders { get; }
        internal DuiBackgroundRender Render { get; }

        /// <summary>True when Windows Forms should paint the plain background (no rounded corners).</summary>
        internal bool PlainBackground => Render.Radius == 0 || control.BackColor.A < 255;

        internal void PaintBackground(PaintEventArgs e) => Render.PaintBackground(e.Graphics, control, control.BackColor);

        internal void PaintBorders(PaintEventArgs e)
        {
            Render.PaintBorder(e.Graphics, control.ClientRectangle);
            Borders.Paint(e.Graphics, control.ClientRectangle);
        }
    }
}
