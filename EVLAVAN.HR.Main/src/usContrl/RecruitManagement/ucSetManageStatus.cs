/*
 * Builds a grouped menu of recruitment-status buttons from a flat list and tracks which status is
 * selected. BindRecruitManageStatus picks the selected top-level entries (pid 0) as group titles
 * and lays out each title's selected children below it as buttons that wrap to the control's
 * width. Clicking a button or the designer's clear label goes through lb_Click, which unhighlights
 * the old selection, stores the new id in _status and raises RecruitManageStatus_Click.
 * IsActionEnable and IsShowClear are read only while binding, so set them before calling
 * BindRecruitManageStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucSetManageStatus : UserControl
    {
        /// <summary>
        /// Creates the designer's clear label with its icon; status buttons only appear after
        /// BindRecruitManageStatus runs.
        /// </summary>
        public ucSetManageStatus()
        {
            InitializeComponent();
        }

        #region 删除
        /// <summary>
        /// Lets BindRecruitManageStatus call itself again on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void DGBindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus);
        /// <summary>
        /// 简历状态
        /// </summary>
        /// <param name="_list_RecruitManageStatus">简历状态list</param>
        public void BindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus)
        {
            try
            {

                // When called from another thread, the method re-enters itself on the control's
                // thread and waits for it, because controls may only be added on that thread.
                if (this.InvokeRequired)
                {
                    DGBindRecruitManageStatus d = new DGBindRecruitManageStatus(BindRecruitManageStatus);
                    this.Invoke(d, new object[] { _list_RecruitManageStatus });
                }
                else
                {
                    // A null or empty list leaves the control's children, height and clear label
                    // unchanged.
                    if (_list_RecruitManageStatus != null)
                    {

                        if (_list_RecruitManageStatus.Count > 0)
                        {
                            // Only entries with select set take part, both as titles here and as
                            // buttons below; titles with pid 0 are shown in ascending sort order.
                            List<RecruitManageLeftMenu> list_Title = _list_RecruitManageStatus.FindAll(k => k.pid == 0 && k.select).OrderBy(k => k.sort).ToList();

                            int lastHeight = 0;

                            for (int i = 0; i < list_Title.Count; i++)
                            {

                                var title = CreatTitle(list_Title[i]);
                                // lastHeight is the running bottom edge: the first title sits at
                                // y=20, and each later title sits 14px below the bottom of the
                                // previous group's last button.
                                lastHeight = lastHeight == 0 ? 20 : lastHeight + 14;
                                title.Location = new Point(20, lastHeight);
                                this.Controls.Add(title);

                                List<RecruitManageLeftMenu> list = _list_RecruitManageStatus.FindAll(k => k.pid == list_Title[i].id && k.select).OrderBy(k => k.sort).ToList();
                                // Both coordinates start at 0 to mean "first button of this
                                // group"; the first button then goes to x=42 and to 7px below the
                                // title (a title at y=20 and 26px high puts it at y=53).
                                int button_X = 0, button_Y = 0;

                                for (int j = 0; j < list.Count; j++)
                                {
                                    var lb = CreadButton(list[j]);
                                    button_X = button_X == 0 ? 42 : button_X;
                                    button_Y = button_Y == 0 ? title.Location.Y + title.Height + 7 : button_Y;

                                    // Wraps to a new row at x=42, one button height plus 7px
                                    // lower, when the button would pass the right edge; with the
                                    // default width of 396, a 68px button starting at x=340 moves
                                    // to the next row.
                                    if (lb.Width + button_X > this.Width)
                                    {
                                        button_X = 42;
                                        button_Y = button_Y + lb.Height + 7;
                                    }

                                    lb.Location = new Point(button_X, button_Y);
                                    this.Controls.Add(lb);
                                    // Buttons sit edge to edge; the next one starts where this one
                                    // ends.
                                    button_X = lb.Location.X + lb.Width;
                                    button_Y = lb.Location.Y;

                                    // After a group's last button, lastHeight becomes that
                                    // button's bottom edge, so the next title is placed 14px below
                                    // it.
                                    if (j == list.Count - 1)
                                    {
                                        lastHeight = lb.Location.Y + lb.Height;
                                    }
                                }
                            }

                            if (isShowClear)
                            {
                                // The clear label gets a 30px strip under the last group and is
                                // centred in it: an 18px label is placed 6px below lastHeight.
                                this.Height = lastHeight + 30;
                                lb_clear.Visible = true;
                                lb_clear.Location = new Point(lb_clear.Location.X, lastHeight + (30 - lb_clear.Height) / 2);
                            }
                            else
                            {
                                this.Height = lastHeight + 10;
                                lb_clear.Visible = false;
                            }

                        }


                    }


                }

            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so a partly built layout can remain.
                WebApi.Log("==ucSetManageStatus==BindRecruitManageStatus" + ex.ToString());
            }


        }


        /// <summary>
        /// 创建简历状态标题
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private DSkin.Controls.DSkinBaseControl CreatTitle(RecruitManageLeftMenu item)
        {
            // Title is an 85x26 container holding an 18px icon and a 60px bold grey label beside
            // it at x=20.
            var dsBase = new DSkin.Controls.DSkinBaseControl();
            dsBase.Size = new Size(85, 26);

            var pic = new DSkin.DirectUI.DuiPictureBox();
            pic.Size = new Size(18, 26);
            pic.Location = new Point(0, 0);
            pic.BackgroundImageLayout = ImageLayout.Center;
            // Only ids 1, 2, 3, 4 and 24 get an icon; any other title is shown with no image.
            switch (item.id)
            {
                case 1://初筛中
                    pic.BackgroundImage = Properties.Resources.ic_rightclickmenu_initialscreening;
                    break;
                case 2://面试中
                    pic.BackgroundImage = Properties.Resources.ic_rightclickmenu_Interview;
                    break;
                case 3://测评中
                    pic.BackgroundImage = Properties.Resources.ic_rightclickmenu_assessment;
                    break;
                case 4://已入职
                    pic.BackgroundImage = Properties.Resources.ic_rightclickmenu_employment;
                    break;
                case 24://试用期
                    pic.BackgroundImage = Properties.Resources.pic_probation;
                    break;
            }
            dsBase.DUIControls.Add(pic);

            var lb = new DSkin.DirectUI.DuiLabel();
            lb.Location = new Point(20, 0);
            lb.AutoSize = false;
            lb.Size = new Size(60, 26);
            lb.TextAlign = ContentAlignment.MiddleLeft;
            lb.Text = item.name;
            lb.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            lb.ForeColor = ColorTranslator.FromHtml("#999999");

            dsBase.DUIControls.Add(lb);

            return dsBase;
        }

        /// <summary>
        /// 创建简历状态按钮
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private DSkin.Controls.DSkinLabel CreadButton(RecruitManageLeftMenu item)
        {
            DSkin.Controls.DSkinLabel lb = new DSkin.Controls.DSkinLabel();
            lb.AutoSize = false;
            lb.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

            // Entries of type 2 are shown greyed and get no mouse or click handlers while actions
            // are disabled, so they cannot be selected by clicking.
            if (item.type == 2 && !this.isActionEnable)
            {
                lb.ForeColor = ColorTranslator.FromHtml("#bfbfbf");
                lb.Cursor = Cursors.Default;
            }
            else
            {
                lb.ForeColor = Color.FromArgb(51, 51, 51);
                lb.Cursor = Cursors.Hand;
                lb.MouseEnter += new EventHandler(lb_MouseEnter);
                lb.MouseLeave += new EventHandler(lb_MouseLeave);

                lb.Click += new EventHandler(lb_Click);
            }


            // The entry is kept in Tag so the hover and click handlers can read its id and pass it
            // on in the event.
            lb.Tag = item;
            lb.Text = item.name;
            // Width is 20px plus 6px per unit counted by AllCharStat on the name; a count of 8
            // gives 68px.
            int width = 20 + EVLAVAN.HR.Common.Config.AllCharStat(item.name) * 6;
            lb.Size = new Size(width, 26);

            // The name "lb_" plus the id is how Status, ClearStatus and lb_Click find this button
            // again through Controls.Find.
            lb.Name = "lb_" + item.id;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.TextInnerPadding = new Padding(0, 0, 3, 0);

            lb.DuiBackgroundRender.RenderBorders = true;
            lb.DuiBackgroundRender.Radius = 4;
            lb.DuiBackgroundRender.BorderColor = Color.Transparent;

            return lb;
        }

        private void lb_MouseEnter(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = sender as DSkin.Controls.DSkinLabel;
            // The selected button keeps its blue background; only other buttons get the light grey
            // hover look.
            if (lb.BackColor != Color.FromArgb(76, 137, 251))
            {
                lb.ForeColor = ColorTranslator.FromHtml("#999999");
                lb.BackColor = ColorTranslator.FromHtml("#efefef");
            }
        }

        private void lb_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = sender as DSkin.Controls.DSkinLabel;
            RecruitManageLeftMenu item = lb.Tag as RecruitManageLeftMenu;
            lb.ForeColor = Color.FromArgb(51, 51, 51);
            // On leave the button goes back either to the selected blue-and-white look or to a
            // transparent background, depending on whether its id equals _status.
            if (this._status == item.id)
            {
                lb.BackColor = Color.FromArgb(76, 137, 251);
                lb.DuiBackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
                lb.ForeColor = Color.White;
            }
            else
            {
                lb.BackColor = Color.Transparent;
                lb.DuiBackgroundRender.BorderColor = Color.Transparent;
                lb.ForeColor = Color.FromArgb(51, 51, 51);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// MenuEventArgs carries the clicked entry in its item field, or null when the clear label
        /// was clicked.
        /// </summary>
        public delegate void StatusMenuEvent(object sender, MenuEventArgs e);

        /// <summary>
        /// 点击事件
        /// </summary>
        [Description("点击选中简历状态")]
        public event StatusMenuEvent RecruitManageStatus_Click;

        private void lb_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscriber nothing happens at all: the selection is neither changed nor
                // highlighted.
                if (RecruitManageStatus_Click != null)
                {
                    MenuEventArgs arg = new MenuEventArgs();

                    arg.item = ((DSkin.Controls.DSkinLabel)sender).Tag as RecruitManageLeftMenu;

                    // Unhighlights the previously selected button before _status is replaced,
                    // because ClearStatus finds its button by the current _status.
                    if (this._status > 0)
                        ClearStatus(this._status);

                    // The designer's clear label has no Tag, so clicking it sets _status to 0, and
                    // no button is then selected.
                    _status = arg.item != null ? arg.item.id : 0;

                    RecruitManageStatus_Click(sender, arg);
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("ucSetManageStatus==lb_Click" + ex.ToString());
            }


        }

        #region 配置

        /// <summary>
        /// Id of the selected status; 0 means nothing is selected, which is the value the clear
        /// label sets.
        /// </summary>
        private int _status = 0;
        private bool isActionEnable = false;
        private bool isShowClear = true;

        /// <summary>
        /// 当前选中招聘进程的状态
        /// </summary>
        [Category("属性")]
        [Description("当前选中招聘进程的状态")]
        public int Status
        {
            get
            {
                // Reflects clicks as well as assignments, since lb_Click writes _status directly.
                return _status;
            }
            set
            {
                // Assigning the current value does nothing; otherwise the old button is reset and
                // the new one is painted blue with white text.
                if (_status != value)
                {
                    try
                    {
                        // Searches child controls recursively by name; when no button has that id,
                        // nothing is restyled.
                        Control[] controls = this.Controls.Find("lb_" + _status, true);
                        if (controls.Length > 0)
                        {
                            DSkin.Controls.DSkinLabel ds = controls[0] as DSkin.Controls.DSkinLabel;
                            ds.DuiBackgroundRender.BorderColor = Color.Transparent;
                            ds.BackColor = Color.Transparent;
                            ds.ForeColor = Color.FromArgb(51, 51, 51);
                        }
                    }
                    catch
                    {

                    }

                    // _status changes even if restyling the old button failed, because that block
                    // swallows exceptions.
                    _status = value;

                    try
                    {
                        Control[] controls_new = this.Controls.Find("lb_" + _status, true);
                        if (controls_new.Length > 0)
                        {
                            DSkin.Controls.DSkinLabel ds = controls_new[0] as DSkin.Controls.DSkinLabel;
                            ds.BackColor = Color.FromArgb(76, 137, 251);
                            ds.DuiBackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
                            ds.ForeColor = Color.White;
                        }
                    }
                    catch
                    {

                    }

                }
            }
        }

        /// <summary>
        /// 动作招聘进程是否可用
        /// </summary>
        [Category("属性")]
        [Description("动作招聘进程是否可用")]
        [DefaultValue(false)]
        public bool IsActionEnable
        {
            // Read only when buttons are created, so changing it after binding does not restyle or
            // re-enable existing buttons.
            get { return isActionEnable; }
            set { isActionEnable = value; }
        }

        /// <summary>
        /// 是否显示清空按钮
        /// </summary>
        [Category("属性")]
        [Description("是否显示清空按钮")]
        [DefaultValue(true)]
        public bool IsShowClear
        {
            // Read only at the end of BindRecruitManageStatus to size the control and show or hide
            // the clear label.
            get { return isShowClear; }
            set { isShowClear = value; }
        }

        #endregion

        /// <summary>
        /// 按pid对list重新排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pid"></param>
        private List<RecruitManageLeftMenu> GetOrderByStatus(List<RecruitManageLeftMenu> list, int pid)
        {
            try
            {
                List<RecruitManageLeftMenu> result = new List<RecruitManageLeftMenu>();
                List<RecruitManageLeftMenu> li = new List<RecruitManageLeftMenu>();
                // Takes the direct children of pid in ascending sort order, then adds each child's
                // own descendants right after it, giving a depth-first ordering of the tree under
                // pid.
                li = list.FindAll(k => k.pid == pid).OrderBy(k => k.sort).ToList();
                foreach (var ent in li)
                {
                    result.Add(ent);
                    result.AddRange(GetOrderByStatus(list, ent.id));
                }
                return result;
            }
            catch (Exception err)
            {
                WebApi.Log("ucSetManageStatus==GetOrderByStatus" + err.ToString());
                // Returns null on any exception.
                return null;
            }
        }

        /// <summary>
        /// 清空选中
        /// </summary>
        /// <param name="status"></param>
        public void ClearStatus(int status)
        {
            // Finds the button by the current _status, not by the status argument, and resets it
            // to the unselected look; _status itself is left unchanged.
            Control[] controls_old = this.Controls.Find("lb_" + this._status, true);
            if (controls_old.Length > 0)
            {
                DSkin.Controls.DSkinLabel ds = controls_old[0] as DSkin.Controls.DSkinLabel;
                ds.DuiBackgroundRender.BorderColor = Color.Transparent;
                ds.BackColor = Color.Transparent;
                ds.ForeColor = Color.FromArgb(51, 51, 51);
            }
        }

        private void btn_Clear_MouseEnter(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = sender as DSkin.Controls.DSkinLabel;
            // Hovering turns the clear label's text blue.
            lb.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void btn_Clear_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = sender as DSkin.Controls.DSkinLabel;
            // On leave the text becomes a blue-grey, not the 153,153,153 grey the designer gives
            // the label at start.
            lb.ForeColor = Color.FromArgb(139, 153, 170);
        }

        #endregion
    }
}
