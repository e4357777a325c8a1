/*
 * Shows up to ten resume entries for the day, ordered by interviewTime, in a scrolling list with a
 * header. BindData moves itself onto the UI thread, clears the list and builds one row per entry
 * through CreatCtrl. If there are no entries it shows the noData overlay instead. Each row keeps
 * its StatusResume in Tag, gets a hover colour and raises GotoOfferCandidate when clicked. The
 * header arrow raises the same event with a null resume, so subscribers can tell the two sources
 * apart.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    public partial class ucTodayEntry : DSkinUserControl
    {
        /// <summary>
        /// A single placeholder instance, created with the control and added to pnl_all in the
        /// constructor. After that IsShowNoData only moves it, shows or hides it and refreshes it.
        /// </summary>
        private Common.ucSmallNoData noData = new Common.ucSmallNoData();
        #region Page Load
        public ucTodayEntry()
        {
            // Must run first: pnl_all and Listbox_lb are created here, and the next three lines
            // add children to them or configure them.
            InitializeComponent();
            pnl_all.Controls.Add(noData);
            CreateToolTip();
            Main.Common.ScrollbarManage.SetScrollBar(this.Listbox_lb);
        }
        #endregion
        #region 接收数据绑定
        /// <summary>
        /// Each call replaces the list contents rather than appending to them. A null list and an
        /// empty list both lead to the placeholder.
        /// </summary>
        public void BindData(List<Model.StatusResume> apResumeList)
        {
            // When called from a worker thread, the method calls itself again through the
            // DGBindData delegate. Invoke blocks until the UI thread has run the else branch with
            // the same list.
            if (InvokeRequired)
            {
                DGBindData d = new DGBindData(BindData);
                Invoke(d, new object[] { apResumeList });
            }
            else
            {
                Listbox_lb.Items.Clear();
                if (apResumeList != null && apResumeList.Count > 0)
                {
                    // OrderBy with ToList builds a new list, so the caller's list keeps its order;
                    // ties keep their input order. Because interviewTime is text, the sort
                    // compares strings: "09:30" sorts before "14:00", but "9:30" would sort after
                    // "14:00".
                    apResumeList = apResumeList.OrderBy(p => p.interviewTime).ToList();
                    for (int i = 0; i < apResumeList.Count; i++)
                    {
                        // Caps the list at ten rows. With 15 entries, indices 0 to 9 are shown and
                        // the five latest times are dropped.
                        if (i >= 10)
                            break;
                        CreatCtrl(i, apResumeList[i]);
                    }
                    IsShowNoData(false);
                }
                else
                {
                    IsShowNoData(true);
                }
            }
        }
        #endregion
        #region 动态生成
        /// <summary>
        /// Builds one 34-pixel-high row as wide as the list box at the moment it is created, with
        /// three fixed-width labels. index only makes the child names unique, such as choose0 and
        /// time_0.
        /// </summary>
        private void CreatCtrl(int index, Model.StatusResume model)
        {
            DuiBaseControl baseControl = new DuiBaseControl();
            baseControl.AutoSize = false;
            baseControl.Location = new Point(0, 0);
            baseControl.Size = new Size(Listbox_lb.Width, 34);
            baseControl.Name = "choose" + index;
            // When mobile is null or empty, the tooltip shows a fixed fallback text instead of a
            // number.
            baseControl.ToolTip = "ç”µè¯«:" + (string.IsNullOrEmpty(model.mobile) ? "无(无常住手«¿)" : model.mobile);
            baseControl.Cursor = Cursors.Hand;
            // The click handler reads the model back from Tag. Rows whose Tag is not a
            // StatusResume are ignored there.
            baseControl.Tag = model;
            baseControl.MouseClick += new EventHandler<DuiMouseEventArgs>(baseControl_MouseClick);
            baseControl.MouseEnter += new EventHandler<MouseEventArgs>(baseControles_MouseEnter);
            baseControl.MouseLeave += new EventHandler(baseControles_MouseLeave);

            DuiLabel labelId = new DuiLabel();
            labelId.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            labelId.ForeColor = ColorTranslator.FromHtml("#515151");
            labelId.Location = new Point(10, 0);
            labelId.TextAlign = ContentAlignment.MiddleLeft;
            labelId.Text = model.interviewTime;
            labelId.AutoSize = false;
            labelId.Name = "time_" + index;
            labelId.TabIndex = index;
            labelId.Virtualization = true;
            labelId.Size = new Size(42, 34);
            baseControl.Controls.Add(labelId);

            DuiLabel CompanylblName = new DuiLabel();
            CompanylblName.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            CompanylblName.ForeColor = ColorTranslator.FromHtml("#515151");
            // The name column starts 6 px after the time column: 10 + 42 + 6 = 58.
            CompanylblName.Location = new Point(labelId.Location.X + labelId.Width + 6, 0);
            CompanylblName.TextAlign = ContentAlignment.MiddleLeft;
            CompanylblName.Text = string.IsNullOrEmpty(model.name) ? "姓名" : model.name;
            CompanylblName.AutoSize = false;
            CompanylblName.Name = "name_" + index;
            CompanylblName.TabIndex = index;
            CompanylblName.Virtualization = true;
            CompanylblName.Size = new Size(60, 34);
            baseControl.Controls.Add(CompanylblName);

            DuiLabel lblRivateName = new DuiLabel();
            lblRivateName.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            lblRivateName.ForeColor = ColorTranslator.FromHtml("#515151");
            // The job column follows the name column with no gap: 58 + 60 = 118. With a width of
            // 92 it ends at 210, inside the 218-pixel list box.
            lblRivateName.Location = new Point(CompanylblName.Location.X + CompanylblName.Width, 0);
            lblRivateName.TextAlign = ContentAlignment.MiddleLeft;
            lblRivateName.Text = string.IsNullOrEmpty(model.job_name) ? "工作职位" : model.job_name;
            lblRivateName.AutoSize = false;
            lblRivateName.Name = "job_" + index;
            lblRivateName.TabIndex = index;
            lblRivateName.Virtualization = true;
            lblRivateName.Size = new Size(92, 34);
            baseControl.Controls.Add(lblRivateName);

            // Items.Count is read before this row is added. Since BindData cleared the list first,
            // the first row (count 0) is #F7F7F7, the second #FFFFFF, and so on in turn.
            if (Listbox_lb.Items.Count % 2 == 0)
            {
                baseControl.BackColor = ColorTranslator.FromHtml("#F7F7F7");
            }
            else
            {
                baseControl.BackColor = ColorTranslator.FromHtml("#FFFFFF");
            }
            Listbox_lb.Items.Add(baseControl);
        }
        #endregion

        /// <summary>
        /// Shared by every row: it holds the background of the row the pointer last entered, so the
        /// leave handler can restore that row's alternating shade after the #F2F6FF hover colour.
        /// </summary>
        Color older = new Color();
        private void baseControles_MouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl ctl = (DuiBaseControl)sender;
            if (ctl != null)
            {
                // The original colour must be saved before it is overwritten, or the leave handler
                // would restore the hover colour.
                older = ctl.BackColor;
                ctl.BackColor = ColorTranslator.FromHtml("#F2F6FF");
            }
        }
        private void baseControles_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl ctl = (DuiBaseControl)sender;
            if (ctl != null)
            {
                ctl.BackColor = older;
            }
        }

        private void duiLabelnc_MouseClick(object sender, MouseEventArgs e)
        {
            DuiLabel label = (DuiLabel)sender;
        }

        private void duiLabelnc_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                DuiLabel label = ((DuiBaseControl)sender) as DuiLabel;
                if (label != null)
                {

                }
            }
            catch (Exception ext)
            {
                _2haoZP.Common.WebApi.Log("[forecastInterview.MouseEnter.Exception]:" + ext.ToString());
            }

        }

        private void duiLabelnc_MouseLeave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ext)
            {
                _2haoZP.Common.WebApi.Log("[forecastInterview.MouseLeave.Exception]:" + ext.ToString());
            }
        }

        #region 显示没有数据的方法
        /// <summary>
        /// 显示没有数据的方法
        /// </summary>
        /// <param name="visible"></param>
        private void IsShowNoData(bool visible)
        {
            // Centres the placeholder using the control's own size. For example, a 100-pixel-wide
            // placeholder in the 220-pixel control gets X = (220 - 100) / 2 = 60.
            noData.Location = new Point((this.Width - noData.Width) / 2, (this.Height - noData.Height) / 2);
            // The message is set again on every call, so showing or hiding the placeholder and
            // recentring it all go through this one method.
            noData.Visible = visible;
            noData.Msg = "暂无今日面试«¿";
            // Without BringToFront the list box, added to pnl_all earlier, could draw over the
            // placeholder.
            noData.BringToFront();
            noData.Refresh();
            noData.ReLoad();
        }
        #endregion

        #region 点击调用回调方法
        /// <summary>
        /// The header arrow sends the key "signIn" as sender with a null resume. A row click sends
        /// the same key with that row's model, so a subscriber tells the two apart by the second
        /// argument.
        /// </summary>
        private void btn_signIn_Click(object sender, EventArgs e)
        {
            try
            {
                string signIn = "signIn";
                // The event is null when nobody has subscribed. Any exception a subscriber throws
                // is caught below and logged, not passed on.
                if (GotoOfferCandidate != null)
                {
                    GotoOfferCandidate(signIn, null);
                }
            }
            catch (Exception ext)
            {
                _2haoZP.Common.WebApi.Log("[forecastInterviewMore_Click.Exception]:" + ext.ToString());
            }
        }
        #endregion

        #region 创建联系按钮的提示
        /// <summary>
        /// 创建联系按钮的提示
        /// </summary>
        private void CreateToolTip()
        {
            try
            {
                // Builds a hidden composite label: a phone icon docked left, a 6-pixel triangle
                // docked top, and a dark text label filling the rest. Its text starts empty and it
                // is added to pnl_all above the other children.
                DSkinLabel duiLabelToolTip = new DSkinLabel();
                duiLabelToolTip.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                duiLabelToolTip.ForeColor = Color.Transparent;
                duiLabelToolTip.Location = new System.Drawing.Point(380, 16);
                duiLabelToolTip.Name = "duiLabelToolTip";
                duiLabelToolTip.Size = new System.Drawing.Size(34, 21);
                duiLabelToolTip.TabIndex = 2;
                duiLabelToolTip.Text = "";
                duiLabelToolTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                duiLabelToolTip.TextInnerPadding = new System.Windows.Forms.Padding(8, 10, 8, 0);
                // Starts hidden with empty text.
                duiLabelToolTip.Visible = false;

                DuiPictureBox dUIPictureBoxToolTipLittle = new DuiPictureBox();
                dUIPictureBoxToolTipLittle.AutoSize = false;
                dUIPictureBoxToolTipLittle.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_mobilephone3;
                dUIPictureBoxToolTipLittle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                dUIPictureBoxToolTipLittle.DesignModeCanMove = false;
                dUIPictureBoxToolTipLittle.DesignModeCanResize = false;
                dUIPictureBoxToolTipLittle.Dock = System.Windows.Forms.DockStyle.Left;
                dUIPictureBoxToolTipLittle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                dUIPictureBoxToolTipLittle.Images = null;
                dUIPictureBoxToolTipLittle.Location = new System.Drawing.Point(0, 0);
                dUIPictureBoxToolTipLittle.Name = "dUIPictureBoxToolTipLittle";
                dUIPictureBoxToolTipLittle.Size = new System.Drawing.Size(16, 16);
                dUIPictureBoxToolTipLittle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
                // The children are added in this order: the left icon and top triangle first, the
                // Fill label last, so the Fill label takes the space left after the two docked
                // strips.
                duiLabelToolTip.DUIControls.Add(dUIPictureBoxToolTipLittle);
                DuiPictureBox dUIPictureBoxToolTipTriangle = new DuiPictureBox();
                dUIPictureBoxToolTipTriangle.AutoSize = false;
                dUIPictureBoxToolTipTriangle.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_triangle;
                dUIPictureBoxToolTipTriangle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                dUIPictureBoxToolTipTriangle.DesignModeCanMove = false;
                dUIPictureBoxToolTipTriangle.DesignModeCanResize = false;
                dUIPictureBoxToolTipTriangle.Dock = System.Windows.Forms.DockStyle.Top;
                dUIPictureBoxToolTipTriangle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                dUIPictureBoxToolTipTriangle.Images = null;
                dUIPictureBoxToolTipTriangle.Location = new System.Drawing.Point(0, 0);
                dUIPictureBoxToolTipTriangle.Name = "dUIPictureBoxToolTipTriangle";
                dUIPictureBoxToolTipTriangle.Size = new System.Drawing.Size(34, 6);
                dUIPictureBoxToolTipTriangle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
                duiLabelToolTip.DUIControls.Add(dUIPictureBoxToolTipTriangle);
                DuiLabel duiLabelToolTipText = new DuiLabel();
                duiLabelToolTipText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
                duiLabelToolTipText.DesignModeCanMove = false;
                duiLabelToolTipText.DesignModeCanResize = false;
                duiLabelToolTipText.Dock = System.Windows.Forms.DockStyle.Fill;
                duiLabelToolTipText.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                duiLabelToolTipText.ForeColor = System.Drawing.Color.White;
                duiLabelToolTipText.Location = new System.Drawing.Point(0, 6);
                duiLabelToolTipText.Name = "duiLabelToolTipText";
                duiLabelToolTipText.Size = new System.Drawing.Size(34, 15);
                duiLabelToolTipText.Text = "";
                duiLabelToolTipText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                duiLabelToolTip.DUIControls.Add(duiLabelToolTipText);
                pnl_all.Controls.Add(duiLabelToolTip);
                duiLabelToolTip.BringToFront();
            }
            catch (Exception ext)
            {
                // A failure while building it is only logged, so the constructor still completes.
                _2haoZP.Common.WebApi.Log("[CreateToolTip.Exception]:" + ext.ToString());
            }
        }
        #endregion

        #region 面试人点击事件
        /// <summary>
        /// 面试人点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseControl_MouseClick(object sender, EventArgs e)
        {
            try
            {
                // Uses the same key as the header button; see btn_signIn_Click.
                string selectName = "signIn";
                DuiBaseControl ctrl = sender as DuiBaseControl;
                Model.StatusResume model = ctrl.Tag as Model.StatusResume;
                // A row whose Tag does not hold a StatusResume raises nothing.
                if (model != null)
                {
                    if (GotoOfferCandidate != null)
                    {
                        GotoOfferCandidate(selectName, model);
                    }
                }
            }
            catch (Exception ext)
            {
                _2haoZP.Common.WebApi.Log("[forecastInterviewContacter_Click.Exception]:" + ext.ToString());
            }
        }
        #endregion

        #region 切换tab
        private void Listbox_lb_MouseEnter(object sender, EventArgs e)
        {
            // WinForms sends mouse-wheel input to the focused control, so focusing the list box on
            // hover lets the wheel scroll it without a click first.
            this.Listbox_lb.Select();
        }
        #endregion

        #region 提供事件
        /// <summary>
        /// Matches BindData's signature so that BindData can pass itself to Invoke.
        /// </summary>
        private delegate void DGBindData(List<Model.StatusResume> apResumeList);
        [Description("点击更多")]
        public event MoreClickEventHandler MoreClick;
        public delegate void MoreClickEventHandler();

        [Description("选中跳转到招聘管理的已发offer")]
        public event GotoOfferCandidateEventHandler GotoOfferCandidate;
        /// <summary>
        /// sender carries a string key rather than this control. selectResume is null for the
        /// header arrow and the clicked row's model for a row.
        /// </summary>
        public delegate void GotoOfferCandidateEventHandler(object sender, Model.StatusResume selectResume);
        #endregion

        private void ucTodayEntry_SizeChanged(object sender, EventArgs e)
        {
            // Passing the current visibility keeps the placeholder shown or hidden as it was,
            // while recentring it for the new size.
            IsShowNoData(noData.Visible);
        }
    }
}
