/*
 * Shows a speech-bubble notice whose height follows the length of pushed text and whose pointer
 * triangle is placed by a state value. Setting RobotPushModel fills the label through SetContent
 * and, when a link address is present, attaches hover-underline and click-to-open handlers to the
 * label. The label's Tag records whether those handlers are attached, so they are not added or
 * removed twice. Setting FrmState calls SetState to lay out the parts, and SetContent calls
 * SetState again after resizing so positions follow the new bubble height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;

using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public partial class FrmNotice : DSkin.Forms.DSkinForm
    {
        public FrmNotice()
        {
            InitializeComponent();
        }

        private RobotPushModel robotPushModel;
        /// <summary>
        /// 后台机器人推送内容
        /// </summary>
        [Browsable(false)]
        [Description("后台机器人推送内容")]
        public RobotPushModel RobotPushModel
        {
            get { return robotPushModel; }
            set
            {
                robotPushModel = value;
                if (robotPushModel != null)
                {
                    // An empty details string leaves the previous text and size in place.
                    if (!string.IsNullOrEmpty(robotPushModel.details))
                        SetContent(robotPushModel.details);
                    if(!string.IsNullOrEmpty(robotPushModel.link_address))
                    {
                        // Tag starts as the string "False" from the designer, which
                        // Convert.ToBoolean parses, so the first model with a link attaches the
                        // handlers. Setting Tag to true then blocks duplicate subscriptions on
                        // later models.
                        if (dui_lab.Tag != null && !Convert.ToBoolean(dui_lab.Tag))
                        {
                            this.dui_lab.MouseEnter += new EventHandler<MouseEventArgs>(dui_lab_MouseEnter);
                            this.dui_lab.MouseLeave += new EventHandler(dui_lab_MouseLeave);
                            this.dui_lab.MouseClick += new EventHandler<DuiMouseEventArgs>(dui_lab_MouseClick);
                            this.dui_lab.Cursor = Cursors.Hand;
                            this.dui_lab.Tag = true;                          
                        }
                    }
                    else
                    {
                        // Removing with freshly built delegates works because delegate equality
                        // compares target and method, not instance.
                        if (dui_lab.Tag != null && Convert.ToBoolean(dui_lab.Tag))
                        {
                            this.dui_lab.MouseEnter -= new EventHandler<MouseEventArgs>(dui_lab_MouseEnter);
                            this.dui_lab.MouseLeave -= new EventHandler(dui_lab_MouseLeave);
                            this.dui_lab.MouseClick -= new EventHandler<DuiMouseEventArgs>(dui_lab_MouseClick);
                            this.dui_lab.Cursor = Cursors.Default;
                            this.dui_lab.Tag = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stays at the enum's default value until FrmState is assigned, and SetContent lays out
        /// with whatever value is held.
        /// </summary>
        EnumFrmState frmState;
        public EnumFrmState FrmState
        {
            get { return frmState; }
            set
            {
                frmState = value;
                SetState(frmState);
            }
        }

        /// <summary>
        /// Picks one of three bubble sizes from Config.AllCharStat: up to 24 gives one line, 25 to
        /// 48 gives two, and more gives three. For example, a count of 30 gives label height 38,
        /// bubble 74 and form 81. The form is 7 pixels taller than the bubble so the 6-pixel
        /// triangle fits above or below it.
        /// </summary>
        void SetContent(string content)
        {
            if (!string.IsNullOrEmpty(content))
            {
                this.dui_lab.Text = content;
                this.dui_lab.ToolTip = content;
                if (Config.AllCharStat(content) <= 24)
                {
                    this.dui_lab.Height = 19;
                    this.pic_bubble.BackgroundImage = Properties.Resources.pic_bubble_1;
                    this.pic_bubble.Size = new Size(210, 53);
                    this.Height = 60;
                }
                else if (Config.AllCharStat(content) > 24 && Config.AllCharStat(content) <= 48)
                {
                    this.dui_lab.Height = 38;
                    this.pic_bubble.BackgroundImage = Properties.Resources.pic_bubble_2;
                    this.pic_bubble.Size = new Size(210, 74);
                    this.Height = 81;
                }
                else
                {
                    this.dui_lab.Height = 57;
                    this.pic_bubble.BackgroundImage = Properties.Resources.pic_bubble_3;
                    this.pic_bubble.Size = new Size(210, 94);
                    this.Height = 101;
                }
                // Re-run the layout because triangle, close button and label positions depend on
                // the bubble height just changed.
                SetState(frmState);
            }
        }

        /// <summary>
        /// RB and RT put the bubble at y=10 with an upward triangle at y=5. LB and RC put the
        /// bubble at y=0 with the triangle just below it. RB and LB place the triangle at x=10; RT
        /// and RC right-align it at 210-10-10=190. Any other state leaves the bubble and triangle
        /// where they were.
        /// </summary>
        void SetState(EnumFrmState state)
        {
            switch (state)
            {
                case EnumFrmState.RB:
                    this.pic_bubble.Location = new Point(0, 10);
                    this.pic_sanjiao.Location = new Point(10, 5);
                    this.pic_sanjiao.BackgroundImage = Properties.Resources.pic_bubble_sanjian_up;
                    break;
                case EnumFrmState.RT:
                    this.pic_bubble.Location = new Point(0, 10);
                    this.pic_sanjiao.Location = new Point(this.pic_bubble.Width - 10 - this.pic_sanjiao.Width, 5);
                    this.pic_sanjiao.BackgroundImage = Properties.Resources.pic_bubble_sanjian_up;
                    break;
                case EnumFrmState.LB:
                    this.pic_bubble.Location = new Point(0, 0);
                    this.pic_sanjiao.Location = new Point(10, this.pic_bubble.Height);
                    this.pic_sanjiao.BackgroundImage = Properties.Resources.pic_bubble_sanjiao;
                    break;
                case EnumFrmState.RC:
                    this.pic_bubble.Location = new Point(0, 0);
                    this.pic_sanjiao.Location = new Point(this.pic_bubble.Width - 10 - this.pic_sanjiao.Width, this.pic_bubble.Height);
                    this.pic_sanjiao.BackgroundImage = Properties.Resources.pic_bubble_sanjiao;
                    break;
            }
            // Keeps the close button 5 pixels below the bubble top and centres the label
            // vertically. For example, a bubble at y=0 and 53 high with a 19-high label gives
            // (53-19)/2=17.
            this.btn_close.Location = new Point(this.btn_close.Location.X, this.pic_bubble.Location.Y + 5);
            this.dui_lab.Location = new Point(this.dui_lab.Location.X, this.pic_bubble.Location.Y + (this.pic_bubble.Height - this.dui_lab.Height) / 2);

        }

        private void btn_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Underlining on hover is only wired while the current model has a link, signalling that
        /// the text is clickable.
        /// </summary>
        private void dui_lab_MouseEnter(object sender, MouseEventArgs e)
        {
            this.dui_lab.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        private void dui_lab_MouseLeave(object sender, EventArgs e)
        {
            this.dui_lab.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Reads link_address from the model held now, since the handler stays attached only while
        /// models carry a link.
        /// </summary>
        private void dui_lab_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SingleBrowser.GetInstance().OpenUrl(robotPushModel.link_address);
        }
    }
}
