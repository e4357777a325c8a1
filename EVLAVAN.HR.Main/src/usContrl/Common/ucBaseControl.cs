/*
 * Gives a skinned control a border that changes color on hover. The constructor sets default
 * normal and hover colors, paints all borders in the normal color and sizes the control to 100x26.
 * Mouse enter and leave then switch Borders.AllColor between the two stored colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.Forms;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 公用控件基础
    /// </summary>
    public partial class ucBaseControl : DSkinBaseControl
    {
        private Color _NormalBorderColor;//正常的描边颜色
        private Color _HoverBorderColor;//鼠标悬浮的描边颜色


        /// <summary>
        /// 描边正常的颜色
        /// </summary>  
        [Description("描边正常的颜色")]
        [Category("描边颜色")]
        public Color NormalBorderColor
        {
            get
            {
                return _NormalBorderColor;
            }
            // Only stores the color; the border shows it on the next mouse leave, not at once.
            set
            {
                _NormalBorderColor = value;
            }
        }

        /// <summary>
        /// 描边鼠标悬浮的颜色
        /// </summary>
        [Category("描边颜色")]
        [Description("描边鼠标悬浮的颜色")]
        public Color HoverBorderColor
        {
            get
            {
                return _HoverBorderColor;
            }
            // Only stores the color; it shows on the next mouse enter.
            set
            {
                _HoverBorderColor = value;
            }
        }


      

        public ucBaseControl()
        {
            InitializeComponent();
            _NormalBorderColor = ColorTranslator.FromHtml("#DDDDDD"); ;
            _HoverBorderColor = ColorTranslator.FromHtml("#1890FF");

            // Without this, the border keeps its base default until the first mouse leave.
            this.Borders.AllColor = _NormalBorderColor;
            this.Size = new Size(100, 26);
        
        }

        /// <summary>
        /// 当鼠标进入的时候触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The base handler runs first, then the border switches to the hover color.
            this.Borders.AllColor = _HoverBorderColor;
        }


        /// <summary>
        ///鼠标离开的时候触发
        /// </summary>
        /// <param name="e"></param>

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Restores whatever the normal color is when the mouse leaves.
            this.Borders.AllColor = _NormalBorderColor;
        }  
    }
}
