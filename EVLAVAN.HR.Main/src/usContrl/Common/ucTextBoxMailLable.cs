/*
 * A mail-recipient input that turns typed or loaded addresses into removable token labels inside a
 * flow panel, with a watermark, an add button and its own scrollbar. The flow panel pnl_main keeps
 * text boxes and tokens alternating (box, token, box, …, box), so text boxes sit at even indices
 * and each token has a box on both sides. Arrow, Home/End, Backspace and Delete handling and
 * DeleteLable all rely on that order. Typed text that holds an '@' and ends an entry with ';' or
 * ',' goes through InsertLable, which parses it with GetEmail, drops addresses already present as
 * tokens and otherwise calls SplitLabel to place a token and a new empty box after the split box.
 * SetValue loads a ';'-separated string the same way, GetText and GetEmailString read tokens and
 * parseable typed text back in panel order, and SetPnl refits the height and drives
 * ScrollBar_variable after each change.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using EVLAVAN.HR.Main.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public partial class ucTextBoxMailLable : DSkinUserControl
    {
        #region 全局变量
        /// <summary>
        /// Height in pixels given to each new text box and its wrapper. SetPnl and the designer
        /// sizes use 26-pixel rows as literals, so a different value only changes newly created
        /// boxes.
        /// </summary>
        private int _lineHeight = 26;//默认行高
        private bool _isMultiline = false;//默认为单行
        /// <summary>
        /// Width that CreateTextBox and SetTextBoxAutoWidth give a box with no text, so an empty
        /// box is 5 pixels wide rather than zero.
        /// </summary>
        private int _emptyTextWidth = 5;//文本框空白时默认宽度
        private string _watermake = string.Empty;
        /// <summary>
        /// Index in pnl_main.Controls of the text box that last gained focus, set by the box's
        /// FocusedChanged handler and by SetFocus. InsertLable writes into and splits around the
        /// box at this index, so it has to name a text box (an even index), not a token.
        /// </summary>
        private int _focusIndex;
        #endregion

        #region 属性
        /// <summary>
        /// Read only when a text box is created; changing it afterwards leaves existing boxes at
        /// their old height.
        /// </summary>
        public int LineHeight
        {
            get { return _lineHeight; }
            set { _lineHeight = value; }
        }

        public bool IsMultiline
        {
            get { return _isMultiline; }
            set
            {
                _isMultiline = value;
                // Before the handle exists only the field is stored, and ucTextBoxLable_Load
                // copies it to pnl_main.WrapContents. Afterwards Invoke applies it at once on the
                // thread that owns the handle.
                if (this.IsHandleCreated)
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pnl_main.WrapContents = _isMultiline;
                    }));
                }
            }
        }

        public int EmptyTextWidth
        {
            get { return _emptyTextWidth; }
            set { _emptyTextWidth = value; }
        }

        public string Watermake
        {
            set
            {
                _watermake = value;
                // Set straight onto the grey watermark label; SetWatermark decides whether that
                // label is shown.
                lb_watermark.Text = _watermake;
            }
            get
            {
                return _watermake;
            }
        }
        #endregion

        #region 事件
        //获取焦点事件
        public event EventHandler GotFocus;

        /// <summary>
        /// 添加搜索关键字
        /// </summary>
        [Description("添加搜索事件")]
        public event AddSelectClickEventHandler AddSelectClick;
        /// <summary>
        /// Raised only from btn_add_MouseClick, with the add button as sender.
        /// </summary>
        public delegate void AddSelectClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 文本框点击回车,搜索关键字
        /// </summary>
        [Description("当按键弹起时")]
        public event KeyUpEventHandler KeyUp;
        /// <summary>
        /// Like GotFocus, this event has the same name as an inherited Control event and hides it.
        /// Every text box forwards its key-up here after the caret navigation has run.
        /// </summary>
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e);

        /// <summary>
        /// 当文本框内容发生改变之后
        /// </summary>
        [Description("当文本框内容发生改变之后")]
        public event TextChangeEventHandler TextChange;
        /// <summary>
        /// Raised after every text box change, following the width update and any token creation,
        /// with the inner box as sender.
        /// </summary>
        public delegate void TextChangeEventHandler(object sender, EventArgs e);
        #endregion

        /// <summary>
        /// Only builds the designer layout; the first text box is added in ucTextBoxLable_Load, so
        /// pnl_main holds no controls before the Load event.
        /// </summary>
        public ucTextBoxMailLable()
        {
            InitializeComponent();
        }

        #region 控件加载事件
        private void ucTextBoxLable_Load(object sender, EventArgs e)
        {
            // In the designer nothing runtime-specific is added: no text box, no wheel handler, no
            // scrollbar styling.
            if (DesignMode)
            {
                return;
            }
            // Wheel scrolling drives ScrollBar_variable through pnl_variable_MouseWheel, not the
            // built-in VScrollBar styled below.
            pnl_main.MouseWheel += pnl_variable_MouseWheel;
            pnl_main.VScrollBar.ShowArrow = false;
            pnl_main.VScrollBar.ShowBorder = false;
            pnl_main.VScrollBar.BackColor = System.Drawing.Color.Transparent;
            pnl_main.VScrollBar.Fillet = true;
            pnl_main.VScrollBar.BackgroundRender.RenderBorders = false;
            pnl_main.VScrollBar.ScrollBarPadding = 0;
            pnl_main.VScrollBar.ScrollBarLenght = 50;
            pnl_main.VScrollBar.Borders.AllWidth = 0;
            // Colours come from hex strings in CommonColorManage and are parsed with
            // ColorTranslator.FromHtml.
            pnl_main.VScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml(EVLAVAN.HR.Main.Common.CommonColorManage.user_BottomLineColor);//RGB(211, 215, 221)
            pnl_main.VScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml(EVLAVAN.HR.Main.Common.CommonColorManage.user_BottomShowLineColor);//RGB(153, 164, 178)
            pnl_main.VScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml(EVLAVAN.HR.Main.Common.CommonColorManage.user_BottomShowLineColor);//RGB(153, 164, 178)
            pnl_main.VScrollBar.Width = 8;
            pnl_main.VScrollBar.Value = 0;
            // Pins the built-in bar to the panel's right edge once its width is 8.
            pnl_main.VScrollBar.Location = new Point(pnl_main.Width - pnl_main.VScrollBar.Width, pnl_main.VScrollBar.Location.Y);
            pnl_main.WrapContents = _isMultiline; //设置是否允许换行
            // The first box gets a 5-pixel left margin; SetFirstBaseCtrl gives that margin back
            // whenever deletions leave a single box again.
            DSkinBaseControl dsBase = CreateTextBox("", false, 5); //初始化文本框
            pnl_main.Controls.Add(dsBase);
            SetPnl(); //调整大小
        }

        #endregion

        #region 创建文本框
        /// <summary>
        /// 创建文本框
        /// </summary>
        /// <param name="text">文本框默认文本</param>
        /// <param name="isFocus">是否获取焦点</param>
        /// <param name="left">左边距</param>
        /// <returns></returns>
        private DSkinBaseControl CreateTextBox(string text = "", bool isFocus = false, int left = 0)
        {
            // The wrapper is what sits in pnl_main.Controls and takes part in flow layout and in
            // the box/token alternation; the DuiTextBox lives in its DUIControls.
            DSkinBaseControl baseC = new DSkinBaseControl();
            baseC.Margin = new Padding(left, 0, 0, 0);
            baseC.Padding = new Padding(0);
            baseC.Size = new Size(_emptyTextWidth, _lineHeight);
            baseC.BackColor = Color.Transparent;
            baseC.Location = new Point(0, 0);

            DuiTextBox txt = new DuiTextBox();
            txt.ForeColor = this.ForeColor;
            txt.Font = new System.Drawing.Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txt.Dock = DockStyle.Fill;
            txt.Location = new System.Drawing.Point(0, 0);
            txt.Size = new System.Drawing.Size(_emptyTextWidth, _lineHeight);
            txt.BackColor = System.Drawing.Color.Transparent;
            txt.TextAlign = HorizontalAlignment.Left;
            // GetTextBox, GetTextBoxText, SetTextBoxText, SetFocus and GetTextBoxWithLable all
            // find the inner box by this name, so it must stay "txt".
            txt.Name = "txt";
            txt.Text = text;
            txt.Margin = new Padding(0);
            baseC.DUIControls.Add(txt);

            // The text was set before the handlers below are attached, so the width is fitted here
            // instead of by TextChanged.
            SetTextBoxAutoWidth(baseC, txt);

            #region  绑定事件
            //文本框文本改变事件,自动设置文本框宽度
            txt.TextChanged += (obj, e) =>
            {
                // A disposed box is left alone: no watermark update, resizing, parsing or
                // forwarding.
                if (txt.IsDisposed)
                {
                    return;
                }
                SetWatermark();
                SetTextBoxAutoWidth(baseC, txt);

                int lastIndex = txt.Text.LastIndexOf(",");
                if (txt.Text.Contains("@") && (txt.Text.Contains(";") || (lastIndex > 0 && lastIndex == txt.Text.Length - 1)))
                {
                    string entered = txt.Text;
                    if (entered.Trim().TrimEnd(';').Contains(";"))
                    {
                        // Several addresses entered at once are loaded one by one, as SetValue does.
                        txt.Text = "";
                        SetValue(entered);
                    }
                    else
                    {
                        // The raw text, including its ';' or ',', is passed on; IsExistText and
                        // GetEmail strip those characters when comparing and when building the
                        // token's model.
                        InsertLable(null, txt.Text, true);
                    }
                }

                if (TextChange != null)
                {
                    TextChange(obj, e);
                }
            };
            txt.KeyUp += (obj, e) =>
            {
                // Left, Right, Home and End only jump between boxes when the caret is at position
                // 0 or the box is empty; otherwise the key acts inside the box as usual.
                if (e.KeyCode == Keys.Left)
                {
                    if ((!string.IsNullOrEmpty(txt.Text) && txt.CaretIndex == 0) || string.IsNullOrEmpty(txt.Text))
                    {
                        int currentIndex = pnl_main.Controls.IndexOf(baseC);
                        if (currentIndex > 0)
                        {
                            // Text boxes sit at even indices, so the box before the token on the
                            // left is two slots back. currentIndex is then at least 2, so the
                            // index never goes negative.
                            SetFocus(currentIndex - 2);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Right)
                {
                    if ((!string.IsNullOrEmpty(txt.Text) && txt.CaretIndex == 0) || string.IsNullOrEmpty(txt.Text))
                    {
                        int currentIndex = pnl_main.Controls.IndexOf(baseC);

                        if (currentIndex >= 0)
                        {
                            // Two slots on skips the token to reach the next box; SetFocus(int)
                            // does nothing when that passes the end of the panel.
                            SetFocus(currentIndex + 2);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Home)
                {
                    if ((!string.IsNullOrEmpty(txt.Text) && txt.CaretIndex == 0) || string.IsNullOrEmpty(txt.Text))
                    {
                        int currentIndex = pnl_main.Controls.IndexOf(baseC);

                        if (currentIndex > 0)
                        {
                            SetFocus(0);
                        }
                    }
                }
                else if (e.KeyCode == Keys.End)
                {
                    if ((!string.IsNullOrEmpty(txt.Text) && txt.CaretIndex == 0) || string.IsNullOrEmpty(txt.Text))
                    {
                        if (pnl_main.Controls.Count > 1)
                        {
                            // The last control is a text box, because every token is inserted
                            // together with a box after it.
                            SetFocus(pnl_main.Controls.Count - 1);
                        }
                    }
                }
                if (KeyUp != null)
                {
                    KeyUp(obj, e);
                }
            };
            txt.MouseClick += (obj, e) =>
            {
                txt.Focus();
            };
            txt.KeyDown += (obj, e) =>
            {
                try
                {
                    // Backspace at the very start removes the token to the left; DeleteLable then
                    // appends this box's text to the previous box and puts the caret at the join.
                    if (e.KeyCode == Keys.Back)
                    {
                        if (txt.CaretIndex == 0)
                        {
                            int currentIndex = pnl_main.Controls.IndexOf(baseC);
                            if (currentIndex > 0)
                            {
                                DSkinLabel leftLable = pnl_main.Controls[currentIndex - 1] as DSkinLabel;
                                DeleteLable(leftLable);
                                SetFirstBaseCtrl();
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        // Delete at the very end removes the token to the right, pulling the
                        // following box's text onto this one. The bound check keeps currentIndex +
                        // 1 inside the panel, and a control there that is not a token casts to
                        // null, which DeleteLable ignores.
                        if (txt.CaretIndex == txt.Text.Length)
                        {
                            int currentIndex = pnl_main.Controls.IndexOf(baseC);
                            if (currentIndex >= 0 && currentIndex < pnl_main.Controls.Count - 1)
                            {
                                DSkinLabel lab = pnl_main.Controls[currentIndex + 1] as DSkinLabel;
                                DeleteLable(lab);
                                SetFirstBaseCtrl();
                            }
                        }
                    }
                }
                catch
                {

                }
            };
            txt.FocusedChanged += (obj, e) =>
            {
                // On leaving a box the selection is dropped. The add button and the blue border
                // stay only while the pointer is on the button, so moving from the box onto the
                // button does not hide it before it is clicked.
                if (!txt.Focused)
                {
                    txt.SelectionLength = 0;
                    txt.SelectionStart = 0;

                    if (btn_add.IsMouseEnter)
                    {
                        btn_add.Visible = true;
                        SetBorder(true);
                    }
                    else
                    {
                        btn_add.Visible = false;
                        SetBorder(false);
                    }
                }
                else
                {
                    btn_add.Visible = true;
                    SetBorder(true);
                    // Remembered so that a later InsertLable writes into and splits around this
                    // box.
                    _focusIndex = pnl_main.Controls.IndexOf(baseC);

                    if (GotFocus != null)
                    {
                        // Raised with null EventArgs, as in every place this event fires.
                        GotFocus(this, null);
                    }
                }
            };
            #endregion

            if (isFocus)
            {
                txt.Focus();
            }

            return baseC;
        }

        /// <summary>
        /// Switches the control's outer border between the focus colour and the default colour,
        /// both hex strings from CommonColorManage.
        /// </summary>
        private void SetBorder(bool isEnterShowBorder)
        {
            if (isEnterShowBorder)
            {
                this.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml(EVLAVAN.HR.Main.Common.CommonColorManage.user_TextBoxEntryFoucsColor);//RGB(76, 137, 251)
            }
            else
            {
                this.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml(EVLAVAN.HR.Main.Common.CommonColorManage.user_DefaultTextBorderColor);//RGB(193, 200, 209)
            }
        }

        //根据文本框文本自动设置宽度
        private void SetTextBoxAutoWidth(DSkinBaseControl baseC, DuiTextBox txt)
        {
            // An empty box collapses to _emptyTextWidth on both the wrapper and the inner box.
            if (txt.Text == "")
            {
                txt.Width = _emptyTextWidth;
                baseC.Width = _emptyTextWidth;
            }
            else
            {
                Size size = TextRenderer.MeasureText(txt.Text, txt.Font);

                //计算文本框文本中包含的空格数量
                int count = txt.Text.Count((k) => k == ' ');
                // The measured width gets 2 extra pixels per space. Example: text "a b" measuring
                // 20 pixels gives a width of 22 for both the wrapper and the inner box.
                baseC.Width = size.Width + count * 2;//输入空格，强制文本框变大
                txt.Width = baseC.Width;
            }
        }
        #endregion

        #region 创建文本框+做拆分
        /// <summary>
        /// 创建标签
        /// </summary>
        /// <param name="model">标签数据</param>
        /// <returns></returns>
        private DSkinLabel CreateLable(CollaboratorModel model)
        {
            // A token is a DSkinLabel holding two DUI labels, the name and the address in angle
            // brackets. Its Tag keeps the CollaboratorModel that GetText and IsExistText read
            // back.
            DSkinLabel lb_email = new DSkinLabel();
            DuiLabel lb_name = new DuiLabel();
            DuiLabel lb_address = new DuiLabel();

            lb_email.Tag = model;
            lb_email.AutoSize = false;

            lb_name.AutoSize = true;
            lb_name.DesignModeCanResize = false;
            lb_name.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            lb_name.Location = new System.Drawing.Point(0, 0);
            lb_name.Name = "lb_name";
            lb_name.Text = model.name;

            lb_address.AutoSize = true;
            lb_address.DesignModeCanResize = false;
            lb_address.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_address.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            // The address starts 5 pixels before the name's right edge, and the token's width is
            // both widths minus 10, so the two texts sit tight and the token is trimmed to match.
            lb_address.Location = new System.Drawing.Point(lb_name.Location.X + lb_name.Width - 5, 0);
            lb_address.Name = "lb_lable";
            lb_address.Text = string.Format("<{0}>", model.mail);

            lb_email.DUIControls.Add(lb_name);
            lb_email.DUIControls.Add(lb_address);
            
            // A 4-pixel top margin plus an 18-pixel height keeps the token within the 26-pixel row
            // of the text boxes.
            lb_email.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            lb_email.Name = "dsk_lb";
            lb_email.Size = new System.Drawing.Size(lb_name.Width + lb_address.Width - 10, 18);
            lb_email.TabIndex = 0;
            
            lb_email.Click += (obj, e) =>
            {
                // Clicking focuses the token itself so that its KeyDown handler below receives
                // Delete and Backspace.
                lb_email.Focus();
                if (GotFocus != null)
                {
                    GotFocus(this, null);
                }
            };
            lb_email.KeyDown += (obj, e) =>
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    // DeleteLable merges the boxes on either side of this token into the left one.
                    DeleteLable(lb_email);
                    SetFirstBaseCtrl();
                }
            };
            return lb_email;
        }
        #endregion

        #region  获取 文本框带有标签的控件
        private void pnl_main_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on empty panel space hands the focus to the last text box, as SetFocus()
            // focuses the boxes in order.
            SetFocus();

        }
        /// <summary>
        /// 设置文本框背景色
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Disabled, the control turns light grey and each token gets grey colours; enabled,
            // tokens get blue text on a light blue background. Only controls whose exact type is
            // DSkinLabel, the tokens, are touched.
            if (Enabled)
            {
                this.BackColor = Color.White;
            }
            else
            {
                this.BackColor = Color.FromArgb(244, 244, 244);//RGB(244, 244, 244)
            }

            foreach (var item in pnl_main.Controls)
            {
                if (item.GetType() == typeof(DSkinLabel))
                {
                    DSkinLabel lb = item as DSkinLabel;
                    lb.Enabled = Enabled;
                    if (Enabled)
                    {
                        lb.ForeColor = Color.FromArgb(76, 137, 251);
                        lb.BackColor = Color.FromArgb(232, 240, 255);
                    }
                    else
                    {
                        lb.ForeColor = Color.FromArgb(153, 153, 153);
                        lb.BackColor = Color.FromArgb(238, 238, 238);
                    }
                }
            }
        }
        /// <summary>
        /// 获取文本框是否至少有一个邮箱
        /// </summary>
        private DSkinBaseControl GetTextBoxWithLable(out CollaboratorModel model)
        {
            // One model object is created here and refilled for every box visited.
            model = new CollaboratorModel();
            for (int i = 0; i < pnl_main.Controls.Count; i++)
            {
                if (pnl_main.Controls[i].GetType() == typeof(DSkinBaseControl))
                {
                    DSkinBaseControl baseC = pnl_main.Controls[i] as DSkinBaseControl;
                    DuiTextBox txt = baseC.DUIControls.Find((k) => k.Name == "txt") as DuiTextBox;
                    string name = string.Empty;
                    string mail = string.Empty;

                    // Each box visited is parsed and then emptied, including boxes before the one
                    // returned. The first box whose text yields both a name and a mail is
                    // returned, or null when none does.
                    GetEmail(txt.Text.Trim(), out name, out mail);
                    model.name = name;
                    model.mail = mail;
                    txt.Text = ""; //清空所有内容,防止死循环
                    if (!string.IsNullOrEmpty(model.name) && !string.IsNullOrEmpty(model.mail))
                    {
                        return baseC;
                    }
                }
            }
            return null;
        }
        public void GetEmail(string txtEmail, out string name, out string mail)
        {
            name = string.Empty;
            mail = string.Empty;
            if (!string.IsNullOrEmpty(txtEmail))
            {
                int nameEndIndex;
                if (txtEmail.Contains("<") == false && txtEmail.Contains(">") == false)
                {
                    nameEndIndex = txtEmail.LastIndexOf('@');
                    if (nameEndIndex > 0)
                    {
                        name = txtEmail.Substring(0, nameEndIndex);
                    }
                    mail = txtEmail;
                }
                else if (txtEmail.Contains("<") && txtEmail.Contains(">"))
                {
                    nameEndIndex = txtEmail.LastIndexOf('<');
                    if (nameEndIndex > 0)
                    {
                        name = txtEmail.Substring(0, nameEndIndex);
                        mail = txtEmail.Substring(nameEndIndex + 1).Replace("<", "").Replace(">", "");
                    }
                }
                else
                {
                    // With only one of '<' or '>', the text is handled like a plain address, so
                    // that bracket stays in both name and mail.
                    nameEndIndex = txtEmail.LastIndexOf('@');
                    if (nameEndIndex > 0)
                    {
                        name = txtEmail.Substring(0, nameEndIndex);
                    }
                    mail = txtEmail;
                }
                // Semicolons are stripped because the entries are split and joined on ";".
                // A trailing comma typed as a terminator is dropped as well.
                mail = mail.Replace(";", "").TrimEnd(',');
            }
        }
        /// <summary>
        /// 设置要匹配的邮箱收件人
        /// </summary>
        private string MatchingLabel(string txt)
        {
            //先直接处理特殊字符
            String[] specialItems = EVLAVAN.HR.Main.Common.EamilDemoManage.systemLabel;
            // An entry of EamilDemoManage.systemLabel found inside the text is returned as is,
            // checked in array order.
            foreach (string item in specialItems)
            {
                if (txt.Contains(item))
                {
                    return item;
                }
            }

            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\s[^ ]+<"); //空格开始截取
            System.Text.RegularExpressions.Match m = reg.Match(txt);
            return m.Value;
        }

        /// <summary>
        /// 获取文本框内文本
        /// </summary>
        /// <param name="baseC"></param>
        /// <returns></returns>
        private string GetTextBoxText(DSkinBaseControl baseC)
        {
            // This helper and the two below find the inner box by the name "txt" given in
            // CreateTextBox.
            DuiTextBox txt = baseC.DUIControls.Find((k) => k.Name == "txt") as DuiTextBox;
            return txt.Text;
        }

        /// <summary>
        /// 获取文本框
        /// </summary>
        /// <param name="baseC"></param>
        /// <returns></returns>
        private DuiTextBox GetTextBox(DSkinBaseControl baseC)
        {
            DuiTextBox txt = baseC.DUIControls.Find((k) => k.Name == "txt") as DuiTextBox;
            return txt;
        }

        /// <summary>
        /// 设置文本框内文本
        /// </summary>
        /// <param name="baseC"></param>
        /// <param name="text"></param>
        private void SetTextBoxText(DSkinBaseControl baseC, string text)
        {
            DuiTextBox txt = baseC.DUIControls.Find((k) => k.Name == "txt") as DuiTextBox;
            txt.Text = text;
        }
        #endregion

        #region  拆分标签

        /// <summary>
        /// 拆分文本框内邮箱
        /// </summary>
        private void SplitLabel()
        {
            //获取文本框的文本
            CollaboratorModel model;
            // GetTextBoxWithLable both picks the box to split and empties every box it scans on
            // the way.
            DSkinBaseControl baseC = GetTextBoxWithLable(out model);//DSkinBaseControl

            if (baseC != null)
            {
                if (model != null)
                {
                    // The split box loses its left margin; only SetFirstBaseCtrl gives the 5-pixel
                    // margin back.
                    baseC.Margin = new Padding(0);
                    //获取当前文本框在面板中的位置
                    int currentIndex = pnl_main.Controls.IndexOf(baseC);

                    string text = GetTextBoxText(baseC);//获取文本框中的文本内容
                    // The box keeps only the part of its text before the first '@'.
                    SetTextBoxText(baseC, text.Split(new string[] { "@" }, StringSplitOptions.None)[0]);
                    //创建标签
                    DSkinLabel lab = CreateLable(model);

                    //向面板中添加标签
                    pnl_main.Controls.Add(lab);
                    //设置新增标签的顺序
                    pnl_main.Controls.SetChildIndex(lab, currentIndex + 1);

                    //增加文本框
                    DSkinBaseControl new_base = CreateTextBox("");
                    pnl_main.Controls.Add(new_base);

                    // Add appends at the end, so SetChildIndex moves the token to currentIndex + 1
                    // and the new empty box to currentIndex + 2, keeping box, token, box in order.
                    // Example: with a single box at 0, the panel becomes box 0, token 1, box 2.
                    pnl_main.Controls.SetChildIndex(new_base, currentIndex + 2);
                }
                else //去掉多余的@
                {
                    SetTextBoxText(baseC, GetTextBoxText(baseC).Replace("@",""));

                }
            }
            // Runs whether or not a token was made, refitting height and scrollbar.
            SetPnl();
        }
        #endregion

        #region 删除标签
        /// <summary>
        /// 开始删除标签
        /// </summary>
        /// <param name="lb">标签</param>
        private void DeleteLable(DSkinLabel lb)
        {
            if (lb != null)
            {
                int currentIndex = pnl_main.Controls.IndexOf(lb);
                // By the alternation rule the token's neighbours at currentIndex - 1 and + 1 are
                // both text boxes. Example: left "ab" and right "cd" leave the left box holding
                // "abcd" with the caret at 2, where the two texts met.
                DSkinBaseControl left_Base = pnl_main.Controls[currentIndex - 1] as DSkinBaseControl;
                DSkinBaseControl curr_Base = pnl_main.Controls[currentIndex + 1] as DSkinBaseControl;

                string text_1 = GetTextBoxText(curr_Base);
                string text_2 = GetTextBoxText(left_Base);
                // The token and the right box leave the panel; only the left box remains, holding
                // the merged text.
                pnl_main.Controls.Remove(lb);
                lb.Dispose();
                pnl_main.Controls.Remove(curr_Base);

                SetTextBoxText(left_Base, text_2 + text_1);
                SetTextBoxFocus(left_Base, text_2.Length);
                SetPnl();
            }
        }
        #endregion

        #region 设置文本框获取焦点
        /// <summary>
        /// 设置文本框获取焦点
        /// </summary>
        /// <param name="baseC"></param>
        private void SetTextBoxFocus(DSkinBaseControl baseC, int CaretIndex)
        {
            // Focuses first, then places the caret; CaretIndex is an offset into the box's text.
            DuiTextBox txt = baseC.DUIControls.Find((k) => k.Name == "txt") as DuiTextBox;
            txt.Focus();
            txt.CaretIndex = CaretIndex;
        }
        #endregion

        #region 获取焦点文本框
        /// <summary>
        /// 获取焦点文本款
        /// </summary>
        /// <returns></returns>
        private DSkinBaseControl GetFocusTextBox()
        {
            // Returns the first box whose inner DuiTextBox has focus; if none has, the last
            // control, which by the alternation rule is a text box.
            for (int i = 0; i < pnl_main.Controls.Count; i++)
            {
                if (pnl_main.Controls[i].GetType() == typeof(DSkinBaseControl))
                {
                    DuiTextBox txt = GetTextBox(pnl_main.Controls[i] as DSkinBaseControl);

                    if (txt.Focused)
                    {
                        return pnl_main.Controls[i] as DSkinBaseControl;
                    }
                }
            }
            return pnl_main.Controls[pnl_main.Controls.Count - 1] as DSkinBaseControl;
        }
        #endregion

        #region 设置值
        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="mailStr"></param>
        public void SetValue(string mailStr)
        {
            if (string.IsNullOrEmpty(mailStr))
            {
                return;
            }
            string[] mailItems = mailStr.Split(new char[] { ';' });
            if (mailItems != null && mailItems.Count() > 0)
            {
                for (int i = 0; i < mailItems.Count(); i++)
                {
                    if (string.IsNullOrEmpty(mailItems[i]))
                    {
                        continue;
                    }
                    string name, mail;
                    GetEmail(mailItems[i], out name, out mail);


                    CollaboratorModel model = new CollaboratorModel();
                    model.name = name;
                    model.mail = mail;
                    // Focus is not moved, so every token is built around the box at _focusIndex.
                    // InsertLable writes "name<mail>" or the bare mail into the box; that text has
                    // no ';' and no trailing ',', so the box's TextChanged check does not insert
                    // it a second time.
                    InsertLable(model, "", false);
                }
            }
            pnl_main.Refresh();
        }
        #endregion

        #region  设置文本框焦点
        /// <summary>
        /// 设置选中焦点
        /// </summary>
        public void SetFocus()
        {
            // The watermark is updated and GotFocus raised first. Then each text box is focused in
            // turn from first to last, so the last box ends with the focus, _focusIndex on it and
            // the caret at the end of its text.
            SetWatermark();

            if (GotFocus != null)
            {
                GotFocus(this, null);
            }

            if (pnl_main.Controls.Count > 0)
            {
                for (int i = 0; i < pnl_main.Controls.Count; i++)
                {
                    if (pnl_main.Controls[i].GetType() == typeof(DSkinBaseControl))
                    {
                        DSkinBaseControl baseC = pnl_main.Controls[i] as DSkinBaseControl;
                        DuiTextBox txt = baseC.DUIControls.Find((k) => k.Name == "txt") as DuiTextBox;

                        txt.Focus();
                        _focusIndex = i;

                        txt.SelectionLength = 0;
                        txt.SelectionStart = 0;
                        txt.CaretIndex = txt.Text.Length;
                    }
                }
            }
        }

        /// <summary>
        /// 设置选中焦点
        /// </summary>
        public void SetFocus(int index)
        {
            // Indices past the end are ignored; the index has to name a text box (an even index),
            // not a token.
            if (pnl_main.Controls.Count <= index || pnl_main.Controls[index] == null)
            {
                return;
            }
            DSkinBaseControl baseC = pnl_main.Controls[index] as DSkinBaseControl;
            DuiTextBox txt = baseC.DUIControls.Find((k) => k.Name == "txt") as DuiTextBox;

            txt.Focus();
            _focusIndex = index;

            txt.SelectionLength = 0;
            txt.SelectionStart = 0;
            // Caret at the end of the text, or 0 when the box is empty.
            txt.CaretIndex = !string.IsNullOrEmpty(txt.Text)?txt.Text.Length:0;

            if (GotFocus != null)
            {
                GotFocus(this, null);
            }
        }
        #endregion

        #region 获取文本内容
        /// <summary>
        /// 获取文本
        /// </summary>
        /// <returns></returns>
        public List<CollaboratorModel> GetText()
        {
            // Walks the panel in display order. Tokens contribute their Tag model as stored; typed
            // text in a box counts only when GetEmail finds a mail and Config.IsEmail accepts it,
            // so a half-typed entry is left out.
            List<CollaboratorModel> TextList = new List<CollaboratorModel>();
            foreach (Control ctrl in pnl_main.Controls)
            {
                CollaboratorModel model = new CollaboratorModel();
                if (ctrl.GetType() == typeof(DSkinBaseControl))
                {
                    string txtEmail = GetTextBoxText(ctrl as DSkinBaseControl);
                    string name = string.Empty;
                    string mail = string.Empty;
                    GetEmail(txtEmail, out name, out mail);
                    if (!string.IsNullOrEmpty(mail))
                    {
                        model.name = name;
                        model.mail = mail;
                        if (EVLAVAN.HR.Common.Config.IsEmail(model.mail))
                        {
                            TextList.Add(model);
                        }
                    }
                }
                else if (ctrl.GetType() == typeof(DSkinLabel))
                {
                    model = ctrl.Tag as CollaboratorModel;
                    TextList.Add(model);
                }
            }
            return TextList;
        }

        /// <summary>
        /// 获取文本
        /// </summary>
        /// <returns></returns>
        public string GetEmailString()
        {
            List<CollaboratorModel> TextList = GetText();
            List<string> TextList2 = new List<string>();
            if (TextList != null && TextList.Count > 0)
            {
                string address = string.Empty;
                foreach (var item in TextList)
                {
                    address = string.Empty;
                    if (!string.IsNullOrEmpty(item.name) && !string.IsNullOrEmpty(item.mail))
                    {
                        address = String.Format("{0}<{1}>", item.name, item.mail);
                    }
                    else
                    {
                        address = item.mail;
                    }
                    TextList2.Add(address);
                }
            }
            return string.Join(";", TextList2);
        }
        #endregion

        #region 插入标签【粘贴时使用】
        /// <summary>
        /// 插入标签
        /// </summary>
        /// <param name="model">标签Model</param>
        /// <param name="text">文本框内文本</param>
        /// <param name="isSetFocus">是否设置文本框焦点</param>
        public void InsertLable(CollaboratorModel model, string text = "", bool isSetFocus = true)
        {
            // Text is trimmed, and null becomes "".
            text = !string.IsNullOrEmpty(text) ? text.Trim() : "";
            // The target box is the one at _focusIndex, so that index has to name a text box in
            // the panel.
            DSkinBaseControl baseC = pnl_main.Controls[_focusIndex] as DSkinBaseControl; //当前点击的文本框控件找到文本框
            DuiTextBox txt = GetTextBox(baseC);

            StringBuilder t_text = new StringBuilder();
            // Given a model and no text, the box's content is replaced by "name<mail>", or by the
            // mail alone when the name is empty.
            if (model != null && string.IsNullOrEmpty(text.Trim()))
            {
                if (!string.IsNullOrEmpty(model.name) && !string.IsNullOrEmpty(model.mail))
                {
                    t_text.AppendFormat("{0}<{1}>", model.name, model.mail);
                }
                else
                {
                    t_text.AppendFormat("{0}", model.mail);
                }
                txt.Text = "";
                txt.InsertText(t_text.ToString());
            }

            //是否存在
            if (IsExistText(model, text))
            {
                // A duplicate, matched by mail against existing tokens, is dropped by emptying the
                // box, and no token is made.
                txt.Text = "";
            }
            else
            {
                // SplitLabel turns the parsed text into a token followed by a new box; with
                // isSetFocus the focus goes to the box two slots after _focusIndex.
                SplitLabel();
                //设置焦点
                if (isSetFocus)
                    SetFocus(_focusIndex + 2);
            }
        }
        #endregion

        #region 控制显示与隐藏水印
        /// <summary>
        /// The watermark shows when the panel has no controls or holds only one empty text box; any
        /// token or typed text hides it. Controls holds boxes and tokens only, since the watermark
        /// and add button are DUI children of pnl_main.
        /// </summary>
        private void SetWatermark()
        {
            if (pnl_main.Controls.Count > 1)
            {
                lb_watermark.Visible = false;
            }
            else if (pnl_main.Controls.Count == 1)
            {
                if (GetTextBoxText(pnl_main.Controls[0] as DSkinBaseControl) == string.Empty)
                {
                    lb_watermark.Visible = true;
                }
                else
                {
                    lb_watermark.Visible = false;
                }
            }
            else
            {
                lb_watermark.Visible = true;
            }
        }
        #endregion

        #region 增加文字
        private void pnl_main_ControlAdded(object sender, ControlEventArgs e)
        {
            // Runs after each box or token is added, so loading tokens hides the watermark at
            // once.
            SetWatermark();
        }
        #endregion

        #region 检查文本    [邮箱是否已存在]
        private bool IsExistText(CollaboratorModel model, string text)
        {
            bool result = false;
            foreach (Control ctrl in pnl_main.Controls)
            {
                if (ctrl.GetType() == typeof(DSkinLabel))
                {
                    CollaboratorModel model1 = ctrl.Tag as CollaboratorModel;
                    if (model1 != null)
                    {
                        if (model != null && model.mail == model1.mail)
                        {
                            result = true;
                            break;
                        }
                        else if (model1.mail == text.Replace(";", "").TrimEnd(','))
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        //当只剩一个文本框时,相应的显示
        private void SetFirstBaseCtrl()
        {
            // Counts the text boxes; when exactly one is left it gets back the 5-pixel left margin
            // the first box had at creation.
            DSkinBaseControl con = null;
            int index = 0;
            foreach (Control ctrl in pnl_main.Controls)
            {
                if (ctrl.GetType() == typeof(DSkinBaseControl))
                {
                    con = ctrl as DSkinBaseControl;
                    index++;
                }
            }
            if (index == 1)
            {
                con.Margin = new Padding(5, 0, 0, 0);
            }
        }
        #endregion

        #region 隐藏和显示添加联系按钮
        private void btn_add_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The button acts only when AddSelectClick has a subscriber; it hides itself and
            // resets the border before raising the event.
            if (this.AddSelectClick != null)
            {
                btn_add.Visible = false;
                SetBorder(false);
                AddSelectClick(sender, e); //触发添加
            }
        }
        #endregion

        #region 获取文本框输入的文本
        public string GetEngterText()
        {
            // Each later box overwrites the result, so the text of the last box in the panel is
            // returned; the result is empty when there are no boxes.
            string enteredText = string.Empty;
            foreach (Control ctrl in pnl_main.Controls)
            {
                if (ctrl.GetType() == typeof(DSkinBaseControl))
                {
                    enteredText = GetTextBoxText(ctrl as DSkinBaseControl);
                }
            }
            return enteredText;
        }
        #endregion

        #region 清空文本
        /// <summary>
        /// 清空文本
        /// </summary>
        public void ClearText()
        {
            // Removes every token and box, then adds one fresh box with the 5-pixel margin at
            // index 0, where _focusIndex now points.
            pnl_main.Controls.Clear();
            _focusIndex = 0;
            DSkinBaseControl baseC = CreateTextBox("", false, 5); //初始化文本框
            pnl_main.Controls.Add(baseC);
        }
        #endregion

        #region 自动滚动条
        /// <summary>
        /// 设置滚动条--内容高度底部线添加进去
        /// </summary>
        private void SetPnl()
        {
            if (pnl_main.Controls.Count > 0)
            {
                var lastp = pnl_main.Controls[pnl_main.Controls.Count - 1];
                // pnl_main's height becomes the bottom edge of its last control, which is the
                // content height.
                pnl_main.Height = lastp.Location.Y + lastp.Height;
                // When content outgrows the viewport pnl_content_main, the control grows to 52
                // pixels, the bar's Maximum becomes the overflow and the thumb length is the
                // visible share of the bar's height. Example: content 78 and viewport 52 give
                // Maximum 26, a thumb two-thirds of the bar, and Value 78 / 52 * 26 = 26 by
                // integer division.
                if (pnl_main.Height > pnl_content_main.Height)
                {
                    this.Height = 52;
                    ScrollBar_variable.Visible = true;
                    ScrollBar_variable.Maximum = pnl_main.Height - pnl_content_main.Height;
                    ScrollBar_variable.ScrollBarLenght = (int)(pnl_content_main.Height * 1.0d / pnl_main.Height * ScrollBar_variable.Height);
                    ScrollBar_variable.Value = pnl_main.Height / pnl_content_main.Height * 26;
                    ScrollBar_variable.Visible = true;
                }
                else
                {
                    // Content that fits moves the bar back by one 26-pixel row and hides it.
                    ScrollBar_variable.Value -= 26;
                    ScrollBar_variable.Visible = false;
                }

                // A control taller than its content shrinks back to a single 26-pixel row.
                if (pnl_main.Height < this.Height)//初始化控件问题
                {
                    this.Height = 26;
                }
            }
        }
        //移动滚动条
        private void ScrollBar_variable_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The value moves pnl_main up by that many pixels inside pnl_content_main. btn_add
                // is a DUI child of pnl_main, so it is moved down by the same amount and stays 5
                // pixels from the top of the visible area. Errors are logged through WebApi.Log.
                int value = ScrollBar_variable.Value;
                pnl_main.Location = new Point(pnl_main.Location.X, value * -1);
                btn_add.Location = new Point(btn_add.Location.X, 5 + value);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("【ucTextBoxLable滚动条ValueChanged错误】" + ex.ToString());
            }
        }
        //鼠标滚动事件
        private void pnl_variable_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // Wheel input scrolls only when the content is taller than the viewport. Delta is
                // negated, so a notch toward the user (Delta -120) adds 120 to Value; exceptions
                // from the assignment are logged.
                if (pnl_main.Height > pnl_content_main.Height)
                {
                    ScrollBar_variable.Value += e.Delta * -1;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("【ucTextBoxLable滚动条MouseWheel错误】" + ex.ToString());
            }
        }
        #endregion
    }
}
