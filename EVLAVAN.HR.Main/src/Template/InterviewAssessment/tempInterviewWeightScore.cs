/*
 * Shows one interview turn as a list item: its name in a label and an editable score in a
 * bracketed box, with the typed score written straight back into the row's
 * InterviewTurnContentModel. OnLoad reads the model from RowData, fills both controls and then
 * sizes and places them, which also widens the item and makes the owning DSkinListBox lay out
 * again. Key handlers filter what can be typed, TextChanged parses the result into score_rate, and
 * mouse and focus handlers colour the border of the box.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model.InterviewAssessment;

namespace EVLAVAN.HR.Main.Template.InterviewAssessment
{
    public partial class tempInterviewWeightScore : DSkinListItemTemplate
    {
        /// <summary>
        /// Row model that OnLoad reads from and txt_score_TextChanged writes the score into.
        /// </summary>
        InterviewTurnContentModel _interviewTurn;
        bool _isFirstLoad = false;
        public tempInterviewWeightScore()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!_isFirstLoad)
            {
                // While _isFirstLoad is false, the model is taken again from RowData on each load.
                _interviewTurn = base.RowData as InterviewTurnContentModel;
            }
            this.lb_title.Text = _interviewTurn.self_turns_name;
            // A score of 0 is shown as an empty box, matching txt_score_TextChanged, which stores
            // 0 for an empty box.
            this.txt_score.Text = _interviewTurn.score_rate == 0 ? String.Empty : _interviewTurn.score_rate.ToString();
            // Runs after the title text is set, because the sizing measures the label's auto-sized
            // width.
            SetContrlWidth();
        }
        /// <summary>
        /// For example, a title that auto-sizes to 100 px is cut to 80 px with an ellipsis,
        /// base_score moves to x = 80, and the item becomes 80 + 65 = 145 px wide.
        /// </summary>
        private void SetContrlWidth() {
            // Auto-size comes first, so the width checked below reflects the current text.
            this.lb_title.AutoSize = true;
            if (this.lb_title.Width > 80)
            {
                this.lb_title.AutoSize = false;
                this.lb_title.AutoEllipsis = true;
                this.lb_title.Width = 80; //多余的使用省略号代替
            }

            #region  重新定位

            //lb_title
            this.lb_title.Location = new Point(0, (this.Height - this.lb_title.Height) / 2);

            //base_score
            this.base_score.Location = new Point(this.lb_title.Width, 0);

            #endregion

            //重设 itemTemplate 已占用的宽度
            base.Width = this.base_score.Location.X + this.base_score.Width; 
            //让面试列表进行重新布局，给各个itemTemplate进行重新定位
            base.DSkinListBox.LayoutContent();
        }

        /// <summary>
        /// 分数输入框外层 mouseenter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void base_score_MouseEnter(object sender, MouseEventArgs e)
        {
            // The border turns blue while the pointer is over the box, and MouseLeave returns it
            // to grey only when the box is not focused.
            this.base_score.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
        }

        /// <summary>
        /// 分数输入框外层 MouseLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void base_score_MouseLeave(object sender, EventArgs e)
        {
            if (!this.base_score.Focused)
            {
                this.base_score.BackgroundRender.BorderColor = Color.FromArgb(217,217,217);
            }
        }

        /// <summary>
        /// 分数输入框外层 FocusedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void base_score_FocusedChanged(object sender, EventArgs e)
        {
            // The border stays blue for as long as the box holds focus and turns grey when focus
            // leaves.
            if (!this.base_score.Focused)
            {
                this.base_score.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
            else
            {
                this.base_score.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
            }
        }

        /// <summary>
        /// 当分数改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_score_TextChanged(object sender, EventArgs e)
        {
            // An empty or blank box stores 0, which OnLoad shows again as an empty box.
            if (this.txt_score.Text.Trim() == String.Empty)
            {
                this._interviewTurn.score_rate = 0;
            }
            else
            {
                double score = 0;
                // Parsing uses the trimmed text, and on failure the box is emptied instead of the
                // bad text being stored.
                if (Double.TryParse(this.txt_score.Text.Trim(), out score))
                {
                    this._interviewTurn.score_rate = score;
                }
                else {
                    this.txt_score.Text = String.Empty;
                }
            }
        }

        /// <summary>
        /// 限制输入控制按键值 key press
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_score_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region 限制只能输入有效小数

            // Only digits, punctuation and control keys such as Backspace go on to the checks
            // below, and any other key is swallowed.
            if (!(Char.IsNumber(e.KeyChar)
                || Char.IsPunctuation(e.KeyChar)
                || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true; //这一次输入的字符无效
            }

            else if (Char.IsPunctuation(e.KeyChar))  //判断是否是标点符号
            {
                // "." 字符不能作为第一个字符
                if (e.KeyChar != '.' || txt_score.Text.Length == 0)
                {
                    e.Handled = true; //这一次输入的字符无效
                }

                //"."字符不能重复输入
                if (!(this.txt_score.Text.LastIndexOf('.') == -1))
                {
                    e.Handled = true; //这一次输入的字符无效
                }
            }
            else if (Char.IsNumber(e.KeyChar))  //判断是否是数字
            {
                #region 限制数据格式首尾必须为数字且中间只能有一个小数点

                // Once the box holds a dot, the text as it would look after this keystroke is
                // rebuilt to see where the dot ends up.
                if (!(this.txt_score.Text.LastIndexOf('.') == -1))
                {
                    string vcText = e.KeyChar.ToString();   //刚刚输入的文本
                    string currentText = this.txt_score.Text;  //原有的文本
                    if (this.txt_score.SelectedText != String.Empty)
                    {
                        // A selection is replaced by the typed digit, just as the text box itself
                        // would replace it.
                        vcText = currentText.Remove(this.txt_score.SelectionStart, this.txt_score.SelectionLength).Insert(this.txt_score.SelectionStart, vcText);
                    }
                    else
                    {
                        vcText = currentText.Insert(this.txt_score.CaretIndex, vcText);
                    }
                    // The digit is refused when the resulting dot sits past index 2. For example,
                    // "12.5" is accepted but "123.5" is not.
                    if (vcText.LastIndexOf('.') > 2)
                    {
                        e.Handled = true;//这一次输入的字符无效
                    }
                }
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// 限制输入控制按键值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_score_KeyDown(object sender, KeyEventArgs e)
        {
            #region 不允许 Ctrl + V 粘贴

            // Ctrl+V is blocked, so text only arrives through keystrokes, which txt_score_KeyPress
            // filters one at a time.
            if (e.Control && e.KeyCode == Keys.V)
            {
                e.Handled = true;
            }

            #endregion
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base class disposes the
            // template.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
