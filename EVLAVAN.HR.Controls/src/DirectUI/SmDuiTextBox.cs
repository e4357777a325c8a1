/*
 * A text box whose length limit is counted in gb2312 bytes rather than characters, with an
 * optional "used/limit" counter drawn in its bottom-right corner. Key presses are dropped and
 * pasted text is cut short so the byte count stays within MaxLength. SetWaterCount recomputes the
 * counter's text, alignment and position, and runs after size, layout, scroll and real text
 * changes. The counter shows only while IsShowWordsCount is on and the box is Multiline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Controls.DirectUI
{
    public class SmDuiTextBox : DSkin.DirectUI.DuiTextBox
    {
        public SmDuiTextBox()
        {
            old_text = string.Empty;
            AllowPasteImage = false;//禁止粘贴图片
            //管理字数的水印
            lbWaterCount = new DuiIcon();
            // The counter is a child of this box, so its Location is in the box's own coordinates.
            lbWaterCount.Parent = this;
            lbWaterCount.AutoSize = true;
            lbWaterCount.Virtualization = true;
            lbWaterCount.ForeColor = Color.FromArgb(187, 187, 187);
            lbWaterCount.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

            InnerScrollBar.ShowArrow = false;
            InnerScrollBar.BackColor = Color.FromArgb(245, 245, 245);
            InnerScrollBar.Fillet = true;
            InnerScrollBar.ScrollBarPadding = 0;

            InnerScrollBar.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#c7c7c7");
            InnerScrollBar.ScrollBarHoverColor = System.Drawing.ColorTranslator.FromHtml("#b4363c");
            InnerScrollBar.ScrollBarPressColor = System.Drawing.ColorTranslator.FromHtml("#b4363c");
            InnerScrollBar.Width = 8;

            // The counter's position depends on the scroll value, so scrolling must move it.
            InnerScrollBar.ValueChanged += InnerScrollBar_ValueChanged;
        }

        void InnerScrollBar_ValueChanged(object sender, EventArgs e)
        {
            SetWaterCount();
        }

        protected override void OnLayoutContented(EventArgs e)
        {
            SetWaterCount();
            base.OnLayoutContented(e);
        }
        private void SetWaterCount()
        {
            if (lbWaterCount != null)
            {
                if (_isShowWordsCount && Multiline)
                {
                    lbWaterCount.Visible = true;
                    // Both numbers are halved, so a two-byte Chinese character counts as one. For
                    // example, Text "ab中" is 1+1+2 = 4 bytes, shown as 2, and MaxLength 200 shows
                    // as 100, giving "2/100".
                    int count = System.Text.Encoding.GetEncoding("gb2312").GetByteCount(Text);
                    lbWaterCount.Text = string.Format("{0}/{1}", (count / 2), MaxLength / 2);
                    if (Lines.Count == 1)
                    {
                        lbWaterCount.TextAlign = ContentAlignment.MiddleRight;
                    }
                    else
                    {
                        lbWaterCount.TextAlign = ContentAlignment.BottomRight;

                    }
                    if (!InnerScrollBar.Visible)
                    {
                        lbWaterCount.Location = new Point(Width - lbWaterCount.Width - (InnerScrollBar.Visible ? this.InnerScrollBar.Width : 0), Height - lbWaterCount.Height);
                    }
                    else
                    {
                        //计算垂直偏移量.
                        int offset = (int)(1.0 * (InnerScrollBar.Maximum - InnerScrollBar.Value) / InnerScrollBar.Maximum * (ContentHeight - Height));
                        // The offset is the unscrolled part of the content. With Maximum 100,
                        // Value 0, ContentHeight 300 and Height 100 it is 200; at Value 100 it is
                        // 0.
                        lbWaterCount.Location = new Point(Width - lbWaterCount.Width - (InnerScrollBar.Visible ? this.InnerScrollBar.Width : 0), Height - lbWaterCount.Height + offset);
                    }
                }
                else
                {
                    lbWaterCount.Visible = false;
                }
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetWaterCount();
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // old_text starts empty, so the first non-empty Text passes. Later, setting the same
            // Text again does not raise TextChanged or redraw the counter.
            if (old_text != Text)//避免出现两次触发文本的情况 
            {
                old_text = this.Text;
                base.OnTextChanged(e);
                SetWaterCount();
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Read-only input, no limit (MaxLength 0) and control characters such as backspace go
            // through unchecked.
            if (ReadOnly)
            {
                base.OnKeyPress(e);
                return;
            }
            else if (MaxLength == 0)
            {
                base.OnKeyPress(e);
                return;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                base.OnKeyPress(e);
                return;
            }
            // The selected bytes are subtracted because typing replaces the selection. With
            // MaxLength 10, 9 bytes of text and no selection, a two-byte character gives 11 > 10
            // and is dropped because base is never called.
            int newLen = System.Text.Encoding.GetEncoding("gb2312").GetByteCount(Text + e.KeyChar.ToString());
            int curSelectLen = System.Text.Encoding.GetEncoding("gb2312").GetByteCount(SelectedText);
            //累计长度内
            if (newLen - curSelectLen > MaxLength)
            {
                return;
            }
            base.OnKeyPress(e);
        }

        public override void Paste()
        {
            //从控件的当前文本中替换所选的文本，并且将剪贴板的内容粘贴到所选内容的位置。
            if (ReadOnly)
            {
                return;
            }
            string txt = null;
            // Only text is pasted; without text on the clipboard nothing changes.
            if (Clipboard.ContainsText())
            {
                txt = Clipboard.GetText();
            }
            if (txt == null)
            {
                return;
            }
            if (!Multiline)
            {
                // Single-line boxes get pasted line breaks removed, so several lines join into
                // one.
                txt = txt.Replace("\n", string.Empty);
                txt = txt.Replace("\r", string.Empty);
            }
            if (SelectedText != string.Empty)
            {
                if (Char.IsWhiteSpace(this.PasswordChar))
                {
                    // In this branch string.Replace swaps every occurrence of the selected text,
                    // not only the selected range.
                    txt = this.Text.Replace(this.SelectedText, txt);
                }
                else
                {
                    txt = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, txt);
                }
            }
            else
            {
                txt = this.Text.Insert(this.CaretIndex, txt);
            }

            if (MaxLength > 0)
            {
                int byteSize = System.Text.Encoding.GetEncoding("gb2312").GetByteCount(txt);
                if (byteSize > MaxLength)//超出长度
                {
                    System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("gb2312");
                    // The search starts at MaxLength/2 characters, which fits even if every
                    // character is two bytes. It then steps forward by half the remaining byte
                    // budget, or by 1 when that is 0. For MaxLength 10 and 12 ASCII characters, i
                    // goes 5, 7, 8, 9, 10, 11. At 11 the bytes are 11 > 10, so the text is cut to
                    // 10 characters.
                    int i = MaxLength >> 1;//一个汉字2字节
                    while (i <= txt.Length)
                    {
                        int len = encoding.GetByteCount(txt.Substring(0, i));
                        if (len <= MaxLength)
                        {
                            int touLen = (MaxLength - len) >> 1;
                            if (touLen > 0)
                            {
                                i += touLen;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        else
                        {
                            //截取掉多余的
                            txt = txt.Substring(0, i - 1);
                            break;
                        }
                    }
                }
            }
            //替换内容
            this.Text = txt;
        }

        private bool _isShowWordsCount;
        public bool IsShowWordsCount
        {
            get
            {
                return _isShowWordsCount;
            }

            set
            {
                // Turning the flag on only resets the text to "0/limit". Visibility and position
                // wait for the next SetWaterCount call.
                if (_isShowWordsCount != value)
                {
                    _isShowWordsCount = value;
                    if (_isShowWordsCount)
                    {
                        lbWaterCount.Text = string.Format("{0}/{1}", 0, MaxLength / 2);
                    }
                }
            }
        }

        private DuiLabel lbWaterCount;

        /// <summary>
        /// Holds the last Text that OnTextChanged passed through, so repeated notifications for the
        /// same text are ignored.
        /// </summary>
        private string old_text;

        protected override void Dispose(bool disposing)
        {
            // The counter is disposed here as well as by the base class (not from the finalizer,
            // where other controls must not be touched).
            if (disposing)
                lbWaterCount.Dispose();
            base.Dispose(disposing);
        }
    }
}
