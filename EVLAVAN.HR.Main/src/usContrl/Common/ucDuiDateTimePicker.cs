/*
 * Date picker drawn as a combo box whose drop-down hosts either a single-date calendar or a
 * two-date range panel. OnLoad chooses between them once, using SelectMaxDay. A pick from either
 * panel writes Text, _selectionRange and _selectDateTime, hides the drop-down and raises
 * SelectTime. A clear restores DefaultText and raises SelectTime with a null range. After each
 * change, IsDateTime works out the icon visibility and text colour again from whatever Text now
 * holds. Settings given before OnLoad stay in fields until a panel exists to receive them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using DSkin.Forms;

using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.usContrl.Common
{
	/// <summary>
    /// 日历时间选择
	/// </summary>
    public class ucDuiDateTimePicker : DSkin.DirectUI.DuiComboBox
	{
		/// <summary>
		/// 选择日期事件
		/// </summary>
		public delegate void SelectTimeEventHandler( object sender, TimeEventArgs e );
		/// <summary>
		/// Raised after a pick or a clear; on a clear the args carry DateTime.Now and a null
		/// SelectionRange.
		/// </summary>
		[Description( "选择时间后" )]
        public event SelectTimeEventHandler SelectTime;

		/// <summary>
		/// 图片
		/// </summary>
		private DSkin.DirectUI.DuiPictureBox pic;
		/// <summary>
		/// 日期组件
		/// </summary>
		private ucCalanderTime monthCalendar1;
        /// <summary>
        /// 时间范围
        /// </summary>
        private ucSelectTime ucSelectTime1;

		public DateTime SelectDateTime
		{
			get
			{
				return this._selectDateTime;
			}
			set
			{
				// Only a changed value does any work. The text uses the default ToString(), not
				// DateTimeFormat, so it follows the current culture's general format, which
				// includes the time of day.
				if ( this._selectDateTime != value )
				{
					this._selectDateTime = value;

					if ( this._isShowDateTime )
					{
						this.Text = this._selectDateTime.ToString();

						IsDateTime();
					}

					// monthCalendar1 is null before OnLoad and in range mode, so in those cases
					// the value is kept only in the field; OnLoad does not push it into the
					// calendar later.
					if ( this.monthCalendar1 != null )
					{
						this.monthCalendar1.SelectedDateTime = this._selectDateTime;
					}
				}
			}
		}
        /// <summary>
        /// 选择的最多天数
        /// </summary>
        public int SelectMaxDay
        {
            // Read only in OnLoad: any value above 1 selects the range panel, while 1 or less
            // selects the calendar, so it must be set before the control loads.
            get 
            {
                return this._selectMaxDay;
            }
            set 
            {
                this._selectMaxDay = value;
            }
        }
        /// <summary>
        /// 选择的两个时间
        /// </summary>
        public SelectionRange SelectionRange
        {
            get 
            {
                return this._selectionRange;
            }
            set 
            {
                this._selectionRange = value;

                // Before OnLoad the range panel does not exist, so the range is only stored here
                // and OnLoad applies it when it creates the panel. The text is Start and End, each
                // formatted with DateTimeFormat and joined by a single '-'.
                if ( this._selectionRange != null && this.ucSelectTime1!=null )
                {
                    this.ucSelectTime1.Begin_Time = this._selectionRange.Start;
                    this.ucSelectTime1.End_Time = this._selectionRange.End;

                    if ( this._isShowDateTime )
                    {
                        this.Text = this._selectionRange.Start.ToString( this._dateTimeFormat )
                                    + "-" + this._selectionRange.End.ToString( this._dateTimeFormat );

                        IsDateTime();
                    }
                }
            }
        }
		/// <summary>
		/// 是否显示时间
		/// </summary>
		public bool IsShowDateTime
		{
			get
			{
				return this._isShowDateTime;
			}
			set
			{
				this._isShowDateTime = value;
			}
		}
		/// <summary>
		/// 是否显示图片
		/// </summary>
		public bool IsShowPbImg
		{
			get
			{
				return this._isShowPbImg;
			}
			set
			{
				this._isShowPbImg = value;
			}
		}
		/// <summary>
		/// 文本时间格式
		/// </summary>
		public string DateTimeFormat
		{
			get
			{
				return this._dateTimeFormat;
			}
			set
			{
				this._dateTimeFormat = value;
			}
		}
		/// <summary>
		/// 默认值
		/// </summary>
		public string DefaultText
		{
			get
			{
				return this._defaultText;
			}
			set
			{
				this._defaultText = value;
			}
        }
        /// <summary>
        /// 是否快速选择时间
        /// </summary>
        public bool IsShowShortTime
        {
            get
            {
                return this._isShowShortTime;
            }
            set
            {
                this._isShowShortTime = value;
            }
        }
        /// <summary>
        /// 是否显示清空按钮
        /// </summary>
        public bool IsShowClear
        {
            get
            {
                return this._isShowClear;
            }
            set
            {
                // Forwarded only when the value changes and the calendar exists; a value set
                // before load is copied in when OnLoad creates the calendar.
                if ( this._isShowClear != value )
                {
                    this._isShowClear = value;

                    if ( this.monthCalendar1 != null )
                    {
                        this.monthCalendar1.IsShowClear = this._isShowClear;
                    }
                }
            }
        }

		#region 私有字段
		/// <summary>
		/// 选择的日期
		/// </summary>
		private DateTime _selectDateTime = DateTime.Now;
        /// <summary>
        /// 选择的最多天数
        /// </summary>
        private int _selectMaxDay = 1;
        /// <summary>
        /// 两个时间
        /// </summary>
        SelectionRange _selectionRange = null;
		/// <summary>
		/// 是否显示时间
		/// </summary>
        private bool _isShowDateTime = true;
		/// <summary>
		/// 是否显示图片
		/// </summary>
		private bool _isShowPbImg = true;
		/// <summary>
		/// 文本时间格式
		/// </summary>
        private string _dateTimeFormat = "yyyy/MM/dd";
		/// <summary>
		/// 默认值
		/// </summary>
		private string _defaultText;
        /// <summary>
        /// 是否快速选择时间
        /// </summary>
        private bool _isShowShortTime = true;
        /// <summary>
        /// 是否显示清空按钮
        /// </summary>
        private bool _isShowClear;
		#endregion

		public ucDuiDateTimePicker()
		{
            InitializeComponent();

            this.IsDrawText = true;
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			// Removes any list items and earlier drop-down content, so the drop-down holds only
			// the one hosted panel added below.
			base.Items.Clear();
			base.AutoDrawSelecedItem = true;
			base.ToolStripDropDown.Items.Clear();

			if ( this._isShowPbImg )
			{
				this.pic.Visible = true;

				this.TextAlign = ContentAlignment.MiddleLeft;
				// The left padding leaves room for the icon docked at the left; without the icon,
				// the text is centred with no padding.
				base.TextInnerPadding = new Padding( 30, 0, 0, 0 );
			}
			else
			{
				this.pic.Visible = false;

				this.TextAlign = ContentAlignment.MiddleCenter;
				base.TextInnerPadding = new Padding( 0, 0, 0, 0 );
            }

            ToolStripControlHost host;
            // The mode is fixed here, and each load creates only one of ucSelectTime1 and
            // monthCalendar1; the other stays null, and that null is what the property setters
            // test.
            if ( this._selectMaxDay > 1 )
            {
                #region 选择时间选择
                this.ucSelectTime1 = new ucSelectTime();
                this.ucSelectTime1.OnSelectTimeClick += new ucSelectTime.OnSelectTimeClickEventHandler( ucSelectTime1_OnSelectTimeClick );
                this.ucSelectTime1.OnClearClick += new ucSelectTime.OnClearClickEventHandler( ucSelectTime1_OnClearClick );

                host = new ToolStripControlHost( this.ucSelectTime1 );
                
                this.ToolStripDropDown.Items.Add( host );
                base.ToolStripDropDown.Padding = new Padding( 1, 0, 0, 0 );

				// Applies a range that was set before load, because the SelectionRange setter
				// skipped the panel while ucSelectTime1 was still null.
				if ( this._selectionRange != null )
				{
                    this.ucSelectTime1.Begin_Time = this._selectionRange.Start;
                    this.ucSelectTime1.End_Time = this._selectionRange.End;

					if ( this._isShowDateTime )
					{
                        this.Text = this._selectionRange.Start.ToString( this._dateTimeFormat )
                                    + "-" + this._selectionRange.End.ToString( this._dateTimeFormat );

						IsDateTime();
					}
                }
                #endregion
            }
            else
            {
                #region 日期选择
                this.monthCalendar1 = new ucCalanderTime();
                // Copies settings stored before load into the new calendar; IsShowShortTime is
                // read nowhere else, so later changes to it are not passed on.
                this.monthCalendar1.IsShowClear = this._isShowClear;
                this.monthCalendar1.IsShowShortTime = this._isShowShortTime;
                this.monthCalendar1.SelectTime += new ucCalanderTime.SelectTimeEventHandler( this.monthCalendar1_SelectTime );
                this.monthCalendar1.OnClearClick += new ucCalanderTime.OnClearClickEventHandler( monthCalendar1_OnClearClick );

                host = new ToolStripControlHost( this.monthCalendar1 );
                this.ToolStripDropDown.Items.Add( host );
                #endregion
            }

			// Sets the icon visibility and colour from the current text, so the hint text such as
			// "开始时间" shows the icon in grey when IsShowPbImg allows it.
			IsDateTime();
		}

		/// <summary>
		/// 检查是否时间格式
		/// </summary>
		private void IsDateTime()
		{
			// Text counts as chosen when it parses as one date or as a start-end range. Then the
			// icon is hidden and the chosen colour is used. Any other text, including null or
			// DefaultText, shows the icon as IsShowPbImg allows and uses the hint colour.
			DateTime tm;
			if ( DateTime.TryParse( this.Text, out tm ) || IsRangeText( this.Text ) )
			{
				this.pic.Visible = false;

				this.ForeColor = ColorTranslator.FromHtml( "#4C89FB" );
			}
			else
			{
				this.pic.Visible = this._isShowPbImg;

				this.ForeColor = ColorTranslator.FromHtml( "#9B9B9B" );
			}
		}

		/// <summary>
		/// 检查是否时间段格式（开始-结束）
		/// </summary>
		private bool IsRangeText( string text )
		{
			if ( string.IsNullOrEmpty( text ) )
			{
				return false;
			}

			DateTime a, b;
			// Every '-' is tried as the split point, because a DateTimeFormat such as yyyy-MM-dd
			// puts dashes inside each date. The loop stops at the first split where both halves
			// parse, and it returns false if none do.
			for ( int i = text.IndexOf( '-' ); i >= 0; i = text.IndexOf( '-', i + 1 ) )
			{
				if ( DateTime.TryParse( text.Substring( 0, i ), out a ) && DateTime.TryParse( text.Substring( i + 1 ), out b ) )
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// 选择日期
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void monthCalendar1_SelectTime( object sender, TimeEventArgs e )
		{
			// The calendar's range and date are stored even when IsShowDateTime is false, so the
			// fields follow the pick while Text is left unchanged. The calendar's own sender and
			// args are forwarded as they are.
			if ( this.IsShowDateTime )
			{
				this.Text = e.SelectedDateTime.ToString( this._dateTimeFormat );
				IsDateTime();
            }

            this._selectionRange = e.SelectionRange;
			this._selectDateTime = e.SelectedDateTime;
            this.IsDrawText = true;
			this.ToolStripDropDown.Hide();

			if ( this.SelectTime != null )
			{
				this.SelectTime( sender, e );
			}
		}

        /// <summary>
        /// Text returns to DefaultText, which is null if it was never set. _selectDateTime and
        /// _selectionRange keep their old values; only the subscriber args carry the current time
        /// and a null range. IsDateTime runs last so that the icon and hint colour come back.
        /// </summary>
        private void monthCalendar1_OnClearClick( object sender, EventArgs e )
        {
            this.Text = this._defaultText;
            this.IsDrawText = true;
            this.ToolStripDropDown.Hide();

            if ( this.SelectTime != null )
            {
                TimeEventArgs e1 = new TimeEventArgs();
                e1.SelectedDateTime = DateTime.Now;
                e1.SelectionRange = null;
                this.SelectTime( sender, e1 );
            }

            IsDateTime();
        }

        private void ucSelectTime1_OnClearClick( object sender, EventArgs e )
        {
            this.Text = this._defaultText;
            this.IsDrawText = true;
            this.ToolStripDropDown.Hide();

            if ( this.SelectTime != null )
            {
                TimeEventArgs e1 = new TimeEventArgs();
                e1.SelectedDateTime = DateTime.Now;
                e1.SelectionRange = null;
                this.SelectTime( sender, e1 );
            }

            IsDateTime();
        }

        /// <summary>
        /// Reuses the range panel's clear handler with a null sender and null args. That handler
        /// touches only this control's own state, so ClearTime also works in calendar mode and
        /// before load.
        /// </summary>
        public void ClearTime()
        {
            this.ucSelectTime1_OnClearClick( null, null );
        }

        /// <summary>
        /// Builds a SelectionRange from the panel's start and end, and stores the start in the
        /// field directly, bypassing the SelectDateTime setter, so no text rewrite or calendar sync
        /// happens. Subscribers get fresh args built from the stored values.
        /// </summary>
        private void ucSelectTime1_OnSelectTimeClick( object sender, DateRangeEventArgs e )
        {
            if ( this.IsShowDateTime )
            {
                this.Text = e.Start.ToString( this._dateTimeFormat )
                            + "-" + e.End.ToString( this._dateTimeFormat );

                IsDateTime();
            }

            SelectionRange range = new SelectionRange( e.Start, e.End );
            this._selectionRange = range;
            this._selectDateTime = e.Start;
            this.IsDrawText = true;
            this.ToolStripDropDown.Hide();

            if ( this.SelectTime != null )
            {
                TimeEventArgs e1 = new TimeEventArgs();
                e1.SelectedDateTime = _selectDateTime;
                e1.SelectionRange = _selectionRange;
                this.SelectTime( sender, e1 );
            }
        }

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.pic = new DSkin.DirectUI.DuiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.AutoSize = false;
            this.pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_hov;
            this.pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic.DesignModeCanMove = false;
            this.pic.DesignModeCanResize = false;
            this.pic.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic.Images = null;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(37, 26);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic.Virtualization = true;
            // 
            // ucDuiDateTimePicker
            // 
            this.AdaptImage = false;
            this.AutoSize = true;
            this.BaseColor = System.Drawing.Color.Transparent;
            this.ButtonBorderColor = System.Drawing.Color.Empty;
            this.ButtonBorderWidth = 0;
            this.Controls.Add(this.pic);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanResize = false;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;
            this.IsPureColor = true;
            this.PressColor = System.Drawing.Color.Transparent;
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(90, 24);
            this.Text = "开始时间";
            this.TextInnerPadding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucDuiDateTimePicker_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucDuiDateTimePicker_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

		}

        /// <summary>
        /// Hover feedback: text that parses as a single date gets a hover colour; any other text
        /// gets an underlined font with the same face and size as the designer font.
        /// </summary>
        private void ucDuiDateTimePicker_MouseEnter( object sender, MouseEventArgs e )
        {
            DateTime tm;
            if ( DateTime.TryParse( this.Text, out tm ) )
            {
                this.ForeColor = ColorTranslator.FromHtml( "#2B7CFD" );
            }
            else
            {
                this.Font = new System.Drawing.Font( "微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel );
            }
        }

        /// <summary>
        /// Undoes MouseEnter using the same test: the colour goes back to the chosen colour, or the
        /// font goes back to regular.
        /// </summary>
        private void ucDuiDateTimePicker_MouseLeave( object sender, EventArgs e )
        {
            DateTime tm;
            if ( DateTime.TryParse( this.Text, out tm ) )
            {
                this.ForeColor = ColorTranslator.FromHtml( "#4C89FB" );
            }
            else
            {
                this.Font = new System.Drawing.Font( "微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel );
            }
        }

        /// <summary>
        /// Both hosted panels are disposed here when disposing, including the one created in OnLoad.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Each child is set to null after disposal, so a repeated Dispose call skips it.
            if ( disposing && this.pic != null )
            {
                this.pic.Dispose();
                this.pic = null;
            }
            if ( disposing && this.monthCalendar1 != null )
            {
                monthCalendar1.Dispose();
                this.monthCalendar1 = null;
            }

            if ( disposing && this.ucSelectTime1 != null )
            {
                this.ucSelectTime1.Dispose();
                this.ucSelectTime1 = null;
            }

            base.Dispose( disposing );
        }
	}
}
