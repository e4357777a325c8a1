/*
 * A list item template showing one keyword bound from its data item. OnLoad fills the label text
 * and tooltip from "keywordText". The mouse and selection handlers switch between two looks: a
 * dark #1E262D background with white text, and a white background with grey text. Hover changes
 * are skipped while the item is selected. A click sends the trimmed label text as a "workList"
 * task to the owning list.
 */
using EVLAVAN.HR.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempLeftKeywordList : DSkinListItemTemplate
    {
        /// <summary>
        /// Set true on mouse enter and false on leave, and only while the item is not selected;
        /// selection changes never reset it.
        /// </summary>
        public bool blIsFocus = false;

        public tempLeftKeywordList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any failure while binding, such as a missing "keywordText" value giving a null Eval result,
        /// is swallowed, and the label keeps its designer text.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                duiLabel_keyword.Text = Eval("keywordText").ToString();
                duiLabel_keyword.ToolTip = Eval("keywordText").ToString();
            }
            catch (Exception)
            {
            }
        }

        private void tempLeftKeywordList_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!IsSelected)
            {
                // Hover uses the same dark background and white text as the selected look, so the
                // IsSelected check only stops hover from touching an item that is already
                // selected.
                BackgroundRender.BorderColor = ColorTranslator.FromHtml("#2882c8");
                duiLabel_keyword.ForeColor = Color.White;
                BackColor = ColorTranslator.FromHtml("#1E262D");
                blIsFocus = true;
            }
        }

        private void tempLeftKeywordList_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                BackgroundRender.BorderColor = ColorTranslator.FromHtml("#2882c8");
                // Leaving restores grey text at RGB 144,146,165 and a white background.
                duiLabel_keyword.ForeColor = Color.FromArgb(144, 146, 165);
                BackColor = Color.White;
                blIsFocus = false;
            }
        }

        private void tempLeftKeywordList_IsSelectedChanged(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                BackgroundRender.BorderColor = ColorTranslator.FromHtml("#2882c8");
                duiLabel_keyword.ForeColor = Color.FromArgb(144, 146, 165);
                BackColor = Color.White;
            }
            else
            {
                // The selected border is #2883c2, while every other state here uses #2882c8.
                BackgroundRender.BorderColor = ColorTranslator.FromHtml("#2883c2");
                duiLabel_keyword.ForeColor = Color.White;
                BackColor = ColorTranslator.FromHtml("#1E262D");
            }
        }
        private void tempLeftKeywordList_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // If binding failed in OnLoad, the label still holds the designer text "关键词", and that
            // is what gets sent.
            SendTask("workList", duiLabel_keyword.Text.Trim());
        }

        private void tempLeftKeywordList_MouseMove(object sender, DuiMouseEventArgs e)
        {
            // Reapplies the hover look on each move. For example, if the item is deselected while
            // the pointer is over it, IsSelectedChanged turns it white, and the next move makes it
            // dark again.
            if (!IsSelected)
            {
                BackgroundRender.BorderColor = ColorTranslator.FromHtml("#2882c8");
                duiLabel_keyword.ForeColor = Color.White;
                BackColor = ColorTranslator.FromHtml("#1E262D");
            }
        }

        public void _IsSelectedChanged()
        {
            // Applies the dark look whatever the value of IsSelected, and leaves blIsFocus
            // unchanged.
            BackgroundRender.BorderColor = ColorTranslator.FromHtml("#2882c8");
            duiLabel_keyword.ForeColor = Color.White;
            BackColor = ColorTranslator.FromHtml("#1E262D");
        }
    }
}
