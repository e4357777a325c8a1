/*
 * Applies one flat scrollbar style to several DSkin controls and resets a tree view's scroll
 * position. SetScrollBar picks a branch by the control's exact runtime type and reaches the
 * scrollbar that control exposes. It sets width, rounded corners, no arrows, colors and zero
 * padding, then pins the bar to the control's right edge. The normal, hover and press colors come
 * from TextManage.GetName text parsed as HTML color strings, so that text must hold a color
 * ColorTranslator can read. RemoveScroll is separate and only touches a tree view's list position.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// Holds only static helpers and keeps no state, so each call works from the control passed in.
    /// </summary>
    public class ScrollbarManage
    {
        /// <summary>
        /// obj must not be null, since GetType is called on it; a value of any type not listed
        /// falls through every branch and is left unchanged.
        /// </summary>
        public static void SetScrollBar(object obj)
        {
            int scrollbarWidth = 8;//滚动条宽度
            // All style values are built on every call, before the type is known, and shared by
            // every branch.
            Color BackColor = Color.FromArgb(245, 245, 245);//滚动条背景颜色
            Color ScrollBarNormalColor = ColorTranslator.FromHtml(TextManage.GetName(45238)); //滚动条正常时颜色
            // Hover and press read the same text entry, so those two colors always match.
            Color ScrollBarHoverColor = ColorTranslator.FromHtml(TextManage.GetName(45256)); //滚动条鼠标停留时颜色
            Color ScrollBarPressColor = ColorTranslator.FromHtml(TextManage.GetName(45256)); //滚动条按下时颜色

            // Exact type comparison: a class derived from DSkinListBox matches no branch and gets
            // no styling.
            if (obj.GetType() == typeof(DSkinListBox))
            {
                DSkinListBox temp = obj as DSkinListBox;
                if (temp != null)
                {
                    temp.InnerScrollBar.Width = scrollbarWidth;
                    temp.InnerScrollBar.Fillet = true;
                    temp.InnerScrollBar.ShowArrow = false;
                    temp.InnerScrollBar.BackColor = BackColor;
                    temp.InnerScrollBar.ScrollBarNormalColor = ScrollBarNormalColor;
                    temp.InnerScrollBar.ScrollBarHoverColor = ScrollBarHoverColor;
                    temp.InnerScrollBar.ScrollBarPressColor = ScrollBarPressColor;
                    temp.InnerScrollBar.ScrollBarPadding = 0;
                    // Moves the bar flush right while keeping its Y: with a control 300 wide and
                    // the width of 8 set above, X becomes 292.
                    temp.InnerScrollBar.Location = new Point(temp.Width - temp.InnerScrollBar.Width, temp.InnerScrollBar.Location.Y);
                }
            }
            else if (obj.GetType() == typeof(DSkinNewPanel))
            {
                // DSkinNewPanel exposes its vertical bar as DSkinVScrollBar, so this branch
                // repeats the same settings on that member.
                DSkinNewPanel temp = obj as DSkinNewPanel;
                if (temp != null)
                {
                    temp.DSkinVScrollBar.Width = scrollbarWidth;
                    temp.DSkinVScrollBar.Fillet = true;
                    temp.DSkinVScrollBar.ShowArrow = false;
                    temp.DSkinVScrollBar.BackColor = BackColor;
                    temp.DSkinVScrollBar.ScrollBarNormalColor = ScrollBarNormalColor;
                    temp.DSkinVScrollBar.ScrollBarHoverColor = ScrollBarHoverColor;
                    temp.DSkinVScrollBar.ScrollBarPressColor = ScrollBarPressColor;
                    temp.DSkinVScrollBar.ScrollBarPadding = 0;
                    temp.DSkinVScrollBar.Location = new Point(temp.Width - temp.DSkinVScrollBar.Width, temp.DSkinVScrollBar.Location.Y);
                }
            }
            else if (obj.GetType() == typeof(DuiTextBox))
            {
                DuiTextBox temp = obj as DuiTextBox;
                if (temp != null)
                {
                    temp.InnerScrollBar.Width = scrollbarWidth;
                    temp.InnerScrollBar.Fillet = true;
                    temp.InnerScrollBar.ShowArrow = false;
                    temp.InnerScrollBar.BackColor = BackColor;
                    temp.InnerScrollBar.ScrollBarNormalColor = ScrollBarNormalColor;
                    temp.InnerScrollBar.ScrollBarHoverColor = ScrollBarHoverColor;
                    temp.InnerScrollBar.ScrollBarPressColor = ScrollBarPressColor;
                    temp.InnerScrollBar.ScrollBarPadding = 0;
                    temp.InnerScrollBar.Location = new Point(temp.Width - temp.InnerScrollBar.Width, temp.InnerScrollBar.Location.Y);
                }
            }
            else if (obj.GetType() == typeof(DSkinComboBox))
            {
                DSkinComboBox temp = obj as DSkinComboBox;
                if (temp != null)
                {
                    // A combo box styles the scrollbar of its drop-down list box, reached through
                    // InnerListBox.
                    temp.InnerListBox.InnerScrollBar.Width = scrollbarWidth;
                    temp.InnerListBox.InnerScrollBar.Fillet = true;
                    temp.InnerListBox.InnerScrollBar.ShowArrow = false;
                    temp.InnerListBox.InnerScrollBar.BackColor = BackColor;
                    temp.InnerListBox.InnerScrollBar.ScrollBarNormalColor = ScrollBarNormalColor;
                    temp.InnerListBox.InnerScrollBar.ScrollBarHoverColor = ScrollBarHoverColor;
                    temp.InnerListBox.InnerScrollBar.ScrollBarPressColor = ScrollBarPressColor;
                    temp.InnerListBox.InnerScrollBar.ScrollBarPadding = 0;
                    // X is measured from the combo box's own Width, not the inner list box's.
                    temp.InnerListBox.InnerScrollBar.Location = new Point(temp.Width - temp.InnerListBox.InnerScrollBar.Width, temp.InnerListBox.InnerScrollBar.Location.Y);
                }
            }
            else if (obj.GetType() == typeof(DSkinTreeView))
            {
                DSkinTreeView temp = obj as DSkinTreeView;
                if (temp != null)
                {
                    temp.InnerScrollBar.Width = scrollbarWidth;
                    temp.InnerScrollBar.Fillet = true;
                    temp.InnerScrollBar.ShowArrow = false;
                    temp.InnerScrollBar.BackColor = BackColor;
                    temp.InnerScrollBar.ScrollBarNormalColor = ScrollBarNormalColor;
                    temp.InnerScrollBar.ScrollBarHoverColor = ScrollBarHoverColor;
                    temp.InnerScrollBar.ScrollBarPressColor = ScrollBarPressColor;
                    temp.InnerScrollBar.ScrollBarPadding = 0;
                    temp.InnerScrollBar.Location = new Point(temp.Width - temp.InnerScrollBar.Width, temp.InnerScrollBar.Location.Y);
                }
            }
            else if (obj.GetType() == typeof(DSkinHtmlLabel))
            {
                // DSkinHtmlLabel and DSkinGridList name their bar VScrollBar; the settings are
                // otherwise the same.
                DSkinHtmlLabel temp = obj as DSkinHtmlLabel;
                if (temp != null)
                {
                    temp.VScrollBar.Width = scrollbarWidth;
                    temp.VScrollBar.Fillet = true;
                    temp.VScrollBar.ShowArrow = false;
                    temp.VScrollBar.BackColor = BackColor;
                    temp.VScrollBar.ScrollBarNormalColor = ScrollBarNormalColor;
                    temp.VScrollBar.ScrollBarHoverColor = ScrollBarHoverColor;
                    temp.VScrollBar.ScrollBarPressColor = ScrollBarPressColor;
                    temp.VScrollBar.ScrollBarPadding = 0;
                    temp.VScrollBar.Location = new Point(temp.Width - temp.VScrollBar.Width, temp.VScrollBar.Location.Y);
                }
            }
            else if (obj.GetType() == typeof(DSkinGridList))
            {
                DSkinGridList temp = obj as DSkinGridList;
                if (temp != null)
                {
                    temp.VScrollBar.Width = scrollbarWidth;
                    temp.VScrollBar.Fillet = true;
                    temp.VScrollBar.ShowArrow = false;
                    temp.VScrollBar.BackColor = BackColor;
                    temp.VScrollBar.ScrollBarNormalColor = ScrollBarNormalColor;
                    temp.VScrollBar.ScrollBarHoverColor = ScrollBarHoverColor;
                    temp.VScrollBar.ScrollBarPressColor = ScrollBarPressColor;
                    temp.VScrollBar.ScrollBarPadding = 0;
                    // Same flush-right rule as the list box: X is the grid's width minus the bar
                    // width.
                    temp.VScrollBar.Location = new Point(temp.Width - temp.VScrollBar.Width, temp.VScrollBar.Location.Y);
                }
            }
        }

        /// <summary>
        /// 滚动条隐藏时（内容已能全部显示）把滚动位置退回顶部
        /// </summary>
        public static void RemoveScroll(DSkinTreeView tv)
        {
            // InnerScrollBar is only read here; the reset goes to InnerListBox.Value, and while
            // the bar is visible the position is left as it is.
            if (!tv.InnerScrollBar.Visible)
            {
                // Only Value is written; the bar's visibility is not changed.
                tv.InnerListBox.Value = 0;
            }
        }
    }
}
