/*
 * Tab item that switches its text colour between two configurable colours. The hover colour is
 * used while the item is selected, hovered or pressed, and the normal colour otherwise. The
 * property setters, the state-change override and mouse-leave all apply the same Selected test, so
 * ForeColor is right whichever of them runs last. Mouse enter and mouse down set the hover colour
 * without checking Selected.
 */
using System;
using DSkin.DirectUI;
using DSkin.Forms;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;

using DSkin.Controls;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucDSkinTabItem:DSkinTabItem
	{
        private enum MouseAction : int
		{
			Leave = 0,
			Over = 1,
			Click = 2
		}

		private Color _hoverTextColor;
		[Description( "鼠标移入时文本的颜色" )]
		[Category( "自定义" )]
		public Color HoverTextColor
		{
			get
			{
				return _hoverTextColor;
			}
			set
			{
				_hoverTextColor = value;

				// Setting either colour reapplies the rule at once, so a change shows without
				// waiting for a state change.
				if ( base.Selected )
				{
					this.ForeColor = this._hoverTextColor;
				}
				else
				{
					this.ForeColor = this._norTextColor;
				}
			}
		}
		private Color _norTextColor;
		[Description( "默认的字体颜色" ), Category( "自定义" )]
		public Color NorTextColor
		{
			get
			{
				return _norTextColor;
			}
			set
			{
				_norTextColor = value;

				if ( base.Selected )
				{
					this.ForeColor = this._hoverTextColor;
				}
				else
				{
					this.ForeColor = this._norTextColor;
				}
			}
		}

		public ucDSkinTabItem()
		{
			this.IsDrawText = true;
			this.IsPureColor = true;
		}

		protected override void OnControlStateChanged( EventArgs e )
		{
			if ( base.Selected )
			{
				this.ForeColor = this._hoverTextColor;
			}
			else
			{
				this.ForeColor = this._norTextColor;
			}

			base.OnControlStateChanged( e );
		}

		/// <summary>
		/// The base handler runs first, then this restores the normal colour unless the item is
		/// selected, undoing the hover colour that OnMouseEnter or OnMouseDown set.
		/// </summary>
		protected override void OnMouseLeave( EventArgs e )
		{
			base.OnMouseLeave( e );

			if ( base.Selected )
			{
				this.ForeColor = this._hoverTextColor;
			}
			else
			{
				this.ForeColor = this._norTextColor;
			}
		}

		protected override void OnMouseEnter( MouseEventArgs e )
		{
			base.OnMouseEnter( e );

			this.ForeColor = this._hoverTextColor;
		}

		protected override void OnMouseDown( DuiMouseEventArgs mevent )
		{
			base.OnMouseDown( mevent );

			this.ForeColor = this._hoverTextColor;
		}
	}
}
