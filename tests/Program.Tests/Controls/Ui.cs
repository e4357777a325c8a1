using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Program.Tests.Controls
{
    /// <summary>Finds controls by name and clicks them the way Windows Forms delivers a click.</summary>
    internal static class Ui
    {
        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls.Cast<Control>().ToList())
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static T Find<T>(Control root, string name) where T : Control => All(root).OfType<T>().First(c => c.Name == name);

        /// <summary>A control the owner keeps to itself, e.g. its drop-down's content.</summary>
        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public static void Click(Control c)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick", "OnClick" })
                typeof(Control).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { m == "OnClick" ? EventArgs.Empty : args });
            Application.DoEvents();
        }
    }
}
