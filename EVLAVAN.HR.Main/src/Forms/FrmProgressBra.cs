/*
 * Shows a small dialog whose progress bar is driven by a timer rather than by real work. When the
 * form is first shown it copies IntervalSpeed and TotalCount into the timer and the bar, then
 * starts the timer. Each tick advances the bar by AddNum and rewrites the label with TipsFormat.
 * Once the bar reaches its maximum, the timer stops, the close button may appear, and
 * ProgressFinished is raised. Callers can also end the bar early with Finish.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms
{
    public class FrmProgressBra : EVLAVAN.HR.Main.Forms.BaseForm.FrmBase
    {
        public event EventHandler ProgressFinished;
        /// <summary>
        /// 定时器的时间间隔默认100毫秒
        /// </summary>
        private int _intervalSpeed = 100;

        /// <summary>
        /// Read only when loading starts, so changing it while the timer runs has no effect.
        /// </summary>
        public int IntervalSpeed
        {
            get { return _intervalSpeed; }
            set { _intervalSpeed = value; }
        }
        /// <summary>
        /// 一次前进的大小
        /// 根据时间的远近决定这个值的大小
        /// </summary>
        private int _addNum = 1;

        public int AddNum
        {
            get { return _addNum; }
            set { _addNum = value; }
        }
        /// <summary>
        /// 进度总数
        /// 200条数据，每次前进1
        /// 200条数据，每次前进2
        /// 则总数是相同的
        /// </summary>
        private int _totalCount = 100;
        /// <summary>
        /// Becomes the bar's Maximum. With AddNum 1 and IntervalSpeed 100, the bar is full after
        /// 100 ticks (about 10 seconds), and the finish branch runs on the tick after that.
        /// </summary>
        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// {0} receives the bar's current value and {1} receives TotalCount, so a value of 37 out
        /// of 100 gives "37/100个人才".
        /// </summary>
        private string _tipsFormat = "{0}/{1}个人才";
        public string TipsFormat
        {
            get { return _tipsFormat; }
            set { _tipsFormat = value; }
        }

        private bool _isShowClose = false;
        /// <summary>
        /// 是否要加载完毕之后再显示关闭按钮，默认不显示。
        /// </summary>
        public bool IsShowClose
        {
            get => _isShowClose;
            set => _isShowClose = value;
        }

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinLabel lb_ImportingMsg;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        private System.Windows.Forms.Timer timer1;

        #region private methods
        public FrmProgressBra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 启动timer开始进度条
        /// </summary>
        /// <param name="msg">顶部显示的提示信息</param>
        private void StartLoading(string msg)
        {
            try
            {
                // Replaces the 500 ms interval set in InitializeComponent.
                timer1.Interval = _intervalSpeed;
                //进度条的长度
                pb_DownLoad.Maximum = _totalCount;

                lb_ImportingMsg.Text = msg;
                timer1.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("进度条启动异常" + ex.ToString());
            }

        }
        #endregion private methods

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The finish work happens on the first tick after the value reaches Maximum, not on
            // the tick that reaches it.
            if (pb_DownLoad.Value < pb_DownLoad.Maximum)
            {
                pb_DownLoad.Value = pb_DownLoad.Value + _addNum;

                lb_ImportingMsg.Text = string.Format(_tipsFormat, pb_DownLoad.Value, _totalCount);
            }
            else
            {
                pb_DownLoad.Value = pb_DownLoad.Maximum;
                timer1.Stop();
                if (_isShowClose)
                {
                    ControlBox = true;
                }
                // Handlers receive a null sender and null event args.
                ProgressFinished?.Invoke(null, null);
            }
        }

        private void FrmProgressBra_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here keeps ticks from updating controls after the form closes.
            timer1.Stop();
        }

        private void FrmProgressBra_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 手动告诉进度条，进度完成了
        /// </summary>
        public void Finish()
        {
            // Unlike the tick path, this raises no ProgressFinished and never shows the close
            // button.
            timer1.Stop();
            this.pb_DownLoad.Visible = false;
            this.lb_ImportingMsg.Text = "完成";
        }

        private void FrmProgressBra_Shown(object sender, EventArgs e)
        {
            // Properties must be set before the form is shown, because they are read here.
            StartLoading("处理中");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_ImportingMsg = new DSkin.Controls.DSkinLabel();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lb_ImportingMsg
            // 
            this.lb_ImportingMsg.AutoSize = false;
            this.lb_ImportingMsg.Font = new Font("UI_FONT_NAME", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_ImportingMsg.ForeColor = Color.FromArgb(146, 148, 167);
            this.lb_ImportingMsg.Location = new Point(30, 59);
            this.lb_ImportingMsg.Name = "lb_ImportingMsg";
            this.lb_ImportingMsg.Size = new Size(280, 18);
            this.lb_ImportingMsg.TabIndex = 20;
            this.lb_ImportingMsg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = Color.FromArgb(225, 230, 234);
            this.pb_DownLoad.Borders.AllWidth = 0;
            this.pb_DownLoad.Borders.BottomWidth = 0;
            this.pb_DownLoad.Borders.LeftWidth = 0;
            this.pb_DownLoad.Borders.RightWidth = 0;
            this.pb_DownLoad.Borders.TopWidth = 0;
            this.pb_DownLoad.DuiBackgroundRender.BorderColor = Color.White;
            this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
            this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
            this.pb_DownLoad.ForeColor = Color.White;
            this.pb_DownLoad.ForeColors = new Color[] {
                Color.FromArgb(76, 137, 251),
                Color.FromArgb(76, 228, 251)};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new Point(30, 44);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new Size(280, 8);
            this.pb_DownLoad.TabIndex = 19;
            this.pb_DownLoad.Text = "PROGRESS_TEXT";
            this.pb_DownLoad.TextInnerPadding = new Padding(10, 0, 0, 0);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // FrmProgressBra
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderColor = Color.White;
            this.CanResize = false;
            this.CaptionHeight = 40;
            this.ClientSize = new Size(340, 100);
            this.CloseBox.HoverImage = EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.ControlBox = false;
            this.Controls.Add(this.lb_ImportingMsg);
            this.Controls.Add(this.pb_DownLoad);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.Font = new Font("UI_FONT_NAME", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProgressBra";
            this.Radius = 8;
            this.ShadowColor = Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.FrmProgressBra_FormClosing);
            this.Load += new EventHandler(this.FrmProgressBra_Load);
            this.Shown += new EventHandler(this.FrmProgressBra_Shown);
            this.ResumeLayout(false);
        }
    }

}
