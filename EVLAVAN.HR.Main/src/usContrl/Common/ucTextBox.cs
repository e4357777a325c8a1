/*
 * Builds a single-line input from a borderless DSkinTextBox laid over a DSkinBaseControl that
 * draws a rounded border. Mouse enter and leave on either child swap the border between
 * NormalBorderColor and HoverBorderColor, so the frame highlights while the pointer is anywhere
 * over the control. The inner box's TextChanged, Click and KeyDown are re-raised through this
 * control's own events, and TxtBox exposes the inner box for direct use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucTextBox : DSkin.Controls.DSkinUserControl
    {
        private IContainer components = null;
        private DSkin.Controls.DSkinBaseControl baseCtrl;
        private DSkin.Controls.DSkinTextBox txt_box;

        [Category("描边颜色")]
        [Description("描边正常的颜色")]
        public Color NormalBorderColor { get; set; } = ColorTranslator.FromHtml("#e8e8e8");
        [Category("描边颜色")]
        [Description("描边鼠标悬浮的颜色")]
        public Color HoverBorderColor { get; set; } = ColorTranslator.FromHtml("#007aff");

        public delegate void TextChangedEventHandler(object sender, EventArgs e);
        public delegate void TextClickEventHandler(object sender, EventArgs e);
        public delegate void TextKeyDownEventHandler(object sender, KeyEventArgs e);

        [Description("文本框对象")]
        [Category("属性")]
        public DSkin.Controls.DSkinTextBox TxtBox { get; set; }

        [Description("文本触发焦点事件")]
        [Category("事件")]
        public event TextChangedEventHandler TextChanged;

        [Category("事件")]
        [Description("点击事件")]
        public event TextClickEventHandler TextClick;

        [Description("键盘按下事件")]
        [Category("事件")]
        public event TextKeyDownEventHandler TextKeyDown;

        public ucTextBox()
        {
            InitializeComponent();
            TxtBox = txt_box;
            // Property initializers run before this body, so the designer's fixed grey is replaced
            // by NormalBorderColor's current value; a later change to that property shows only
            // after the next mouse leave.
            baseCtrl.DuiBackgroundRender.BorderColor = NormalBorderColor;
        }

        private void baseCtrl_MouseEnter(object sender, EventArgs e)
        {
            baseCtrl.DuiBackgroundRender.BorderColor = HoverBorderColor;
        }

        private void baseCtrl_MouseLeave(object sender, EventArgs e)
        {
            baseCtrl.DuiBackgroundRender.BorderColor = NormalBorderColor;
        }

        /// <summary>
        /// The forwarded sender is the inner text box, not this control.
        /// </summary>
        private void txt_box_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
            {
                TextChanged(sender, e);
            }
        }

        private void txt_box_Click(object sender, EventArgs e)
        {
            if (TextClick != null)
            {
                TextClick(sender, e);
            }
        }

        private void txt_box_KeyDown(object sender, KeyEventArgs e)
        {
            if (TextKeyDown != null)
            {
                TextKeyDown(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_box is added to Controls before baseCtrl, which puts it in front of the border; it
        /// sits at (10,5) inside the 200x26 frame, and both are anchored left and right so they
        /// widen together.
        /// </summary>
        private void InitializeComponent()
        {
            baseCtrl = new DSkin.Controls.DSkinBaseControl();
            txt_box = new DSkin.Controls.DSkinTextBox();
            SuspendLayout();
            // 
            // baseCtrl
            // 
            baseCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            baseCtrl.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            baseCtrl.DuiBackgroundRender.Radius = 2;
            baseCtrl.DuiBackgroundRender.RenderBorders = true;
            baseCtrl.Location = new Point(0, 0);
            baseCtrl.Name = "baseCtrl";
            baseCtrl.Size = new Size(200, 26);
            baseCtrl.TabIndex = 0;
            baseCtrl.Text = "";
            baseCtrl.MouseEnter += new EventHandler(baseCtrl_MouseEnter);
            baseCtrl.MouseLeave += new EventHandler(baseCtrl_MouseLeave);
            // 
            // txt_box
            // 
            txt_box.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_box.BackColor = Color.White;
            txt_box.BitmapCache = false;
            txt_box.BorderStyle = BorderStyle.None;
            txt_box.Font = new Font(DefaultFont.FontFamily, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            txt_box.ForeColor = Color.FromArgb(51, 51, 51);
            txt_box.Location = new Point(10, 5);
            txt_box.Name = "txt_box";
            txt_box.Size = new Size(186, 16);
            txt_box.TabIndex = 114;
            txt_box.TransparencyKey = Color.Empty;
            txt_box.WaterColor = Color.FromArgb(187, 187, 187);
            txt_box.WaterFont = new Font(DefaultFont.FontFamily, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            txt_box.WaterText = "";
            txt_box.WaterTextOffset = new Point(0, -1);
            txt_box.Click += new EventHandler(txt_box_Click);
            txt_box.TextChanged += new EventHandler(txt_box_TextChanged);
            txt_box.KeyDown += new KeyEventHandler(txt_box_KeyDown);
            txt_box.MouseEnter += new EventHandler(baseCtrl_MouseEnter);
            txt_box.MouseLeave += new EventHandler(baseCtrl_MouseLeave);
            // 
            // ucTextBox
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(txt_box);
            Controls.Add(baseCtrl);
            Name = "ucTextBox";
            Size = new Size(200, 26);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
