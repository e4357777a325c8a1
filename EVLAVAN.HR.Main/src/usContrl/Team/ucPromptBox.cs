/*
 * Shows a bordered box holding a text box with a grey hint label inside it, plus a red label below
 * that starts hidden. Clicking or typing hides the hint, and leaving the text box with blank text
 * shows it again. The width and textbox properties only store values, which the Load handler
 * applies once to size the parts and set the hint text.
 */
namespace EVLAVAN.HR.Main.usContrl.Team
{
    using DSkin;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using StringProtection;

    /// <summary>
    /// Bordered text box with a grey hint label inside it and a hidden label below it.
    /// </summary>
    public class ucPromptBox : DSkinUserControl
    {
        /// <summary>
        /// Stays 0 until width is set, and Load sizes every part from it.
        /// </summary>
        private int _width;
        private string _textbox;
        private IContainer components = null;
        internal DSkinBaseControl baseCtrl;
        private DuiLabel dui_lblDes;
        internal DSkinLabel dSk_lblText;
        /// <summary>
        /// Internal, so other code in this assembly can read the typed text and reach these parts
        /// directly.
        /// </summary>
        internal DSkinTextBox txt_box;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucPromptBox()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.dSk_lblText = new DSkinLabel();
            this.baseCtrl = new DSkinBaseControl();
            this.txt_box = new DSkinTextBox();
            this.dui_lblDes = new DuiLabel();
            base.SuspendLayout();
            this.dSk_lblText.AutoSize = false;
            this.dSk_lblText.Font = new Font(StringDecoder.Decode(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.dSk_lblText.ForeColor = Color.FromArgb(0xfb, 0x4c, 0x4d);
            this.dSk_lblText.Location = new Point(0, 0x24);
            this.dSk_lblText.Name = StringDecoder.Decode(430826);
            this.dSk_lblText.Size = new Size(0xdb, 14);
            this.dSk_lblText.TabIndex = 0x75;
            this.dSk_lblText.Text = StringDecoder.Decode(69776);
            this.dSk_lblText.Visible = false;
            this.baseCtrl.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.baseCtrl.Borders.AllColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.baseCtrl.Borders.BottomColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.baseCtrl.Borders.LeftColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.baseCtrl.Borders.RightColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.baseCtrl.Borders.TopColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.baseCtrl.DuiBackgroundRender.BorderColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.baseCtrl.DuiBackgroundRender.Radius = 2;
            this.baseCtrl.DuiBackgroundRender.RenderBorders = true;
            this.baseCtrl.Location = new Point(0, 0);
            this.baseCtrl.Name = StringDecoder.Decode(379282);
            this.baseCtrl.Size = new Size(0xdb, 0x24);
            this.baseCtrl.TabIndex = 120;
            this.baseCtrl.Text = StringDecoder.Decode(75100);
            this.txt_box.BitmapCache = false;
            this.txt_box.Borders.AllColor = Color.Transparent;
            this.txt_box.Borders.BottomColor = Color.Transparent;
            this.txt_box.Borders.LeftColor = Color.Transparent;
            this.txt_box.Borders.RightColor = Color.Transparent;
            this.txt_box.Borders.TopColor = Color.Transparent;
            this.txt_box.DUIControls.Add(this.dui_lblDes);
            this.txt_box.FocusedBorderColor = Color.White;
            this.txt_box.Font = new Font(StringDecoder.Decode(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.txt_box.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.txt_box.HoverBorderColor = Color.White;
            this.txt_box.Location = new Point(4, 7);
            this.txt_box.MaxLength = 0x7530;
            this.txt_box.Name = StringDecoder.Decode(379302);
            this.txt_box.Size = new Size(0xd4, 0x17);
            this.txt_box.TabIndex = 300;
            this.txt_box.TransparencyKey = Color.Empty;
            this.txt_box.WaterFont = new Font(StringDecoder.Decode(51026), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txt_box.WaterText = "";
            this.txt_box.WaterTextOffset = new Point(0, 0);
            this.txt_box.Click += new EventHandler(this.txt_box_Click);
            this.txt_box.KeyDown += new KeyEventHandler(this.txt_box_KeyDown);
            this.dui_lblDes.AutoSize = true;
            this.dui_lblDes.DesignModeCanResize = false;
            this.dui_lblDes.Font = new Font(StringDecoder.Decode(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.dui_lblDes.ForeColor = Color.FromArgb(0xbb, 0xbb, 0xbb);
            this.dui_lblDes.Location = new Point(5, 3);
            this.dui_lblDes.Name = StringDecoder.Decode(430852);
            this.dui_lblDes.Size = new Size(0x2a, 0x12);
            this.dui_lblDes.Text = StringDecoder.Decode(70032);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.txt_box);
            base.Controls.Add(this.baseCtrl);
            base.Controls.Add(this.dSk_lblText);
            base.Name = StringDecoder.Decode(430876);
            base.Size = new Size(0xdb, 50);
            base.Load += new EventHandler(this.ucPromptBox_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_box_Click(object sender, EventArgs e)
        {
            // Hides the hint even if the box already holds text, so the hint never covers typed
            // input.
            this.dui_lblDes.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_box_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key, including arrows or Shift, hides the hint, so it can stay hidden over an
            // empty box until focus leaves.
            this.dui_lblDes.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_box_LostFocus(object sender, EventArgs e)
        {
            // The hint returns only when the text is empty or whitespace.
            if (string.IsNullOrEmpty(this.txt_box.Text.Trim()))
            {
                this.dui_lblDes.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucPromptBox_Load(object sender, EventArgs e)
        {
            // width must be set before Load. The text box is 20 narrower than the rest, so 219
            // gives 199.
            base.Width = this.width;
            this.baseCtrl.Width = this.width;
            this.dSk_lblText.Width = this.width;
            this.txt_box.Width = this.width - 20;
            // Hint text is read only here, so setting textbox after Load has no effect.
            this.dui_lblDes.Text = this.textbox;
            // Puts the caret after any existing text with nothing selected.
            this.txt_box.Select(this.txt_box.TextLength, 0);
            // Attached at Load, so the hint cannot reappear before the control has loaded.
            this.txt_box.LostFocus += new EventHandler(this.txt_box_LostFocus);
            // Replaces the transparent borders set in InitializeComponent with white ones.
            this.txt_box.Borders.AllColor = Color.White;
        }

        /// <summary>
        /// Setting this does not resize anything by itself; the stored value is applied once in the
        /// Load handler.
        /// </summary>
        public int width
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._width;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._width = value;
            }
        }

        public string textbox
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._textbox;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._textbox = value;
            }
        }
    }
}
