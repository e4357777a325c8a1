/*
 * Shows a home-dashboard card that lists interviews, one clickable row per StatusResume. BindData
 * runs on the UI thread, replaces every row, and shows a centred "no data" placeholder when the
 * list is null or empty. Each row shows interview time, name and job name, gets a zebra stripe,
 * and has a tooltip with the mobile number. Hovering a row lightens it and leaving restores its
 * stripe colour through the shared `older` field. Clicking a row raises SelectStatus with the tab
 * name "全部" and that row's resume, and the header arrow button raises SelectStatus with the same
 * tab name and a null resume.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    /// <summary>
    /// 面试列表控件
    /// </summary>
    public class ucInterviewList : DSkinUserControl
    {
        /// <summary>
        /// Single placeholder created once, added to pnl_all in the constructor, and only shown or
        /// hidden afterwards by IsShowNoData.
        /// </summary>
        ucSmallNoData noData = new ucSmallNoData();

        /// <summary>
        /// Signature used by BindData to marshal itself onto the UI thread through Invoke.
        /// </summary>
        private delegate void DGBindData(List<StatusResume> apResumeList);
        /// <summary>
        /// 按钮绑定事件类型
        /// </summary>
        public delegate void MoreClickEventHandler();

        /// <summary>
        /// 按钮选中绑定事件类型
        /// </summary>
        public delegate void SelectStatusEventHandler(object sender, StatusResume selectResume);

        /// <summary>
        /// 点击更多
        /// </summary>
        [Description("点击更多")]
        public event MoreClickEventHandler MoreClick;

        /// <summary>
        /// 选中跳转到招聘管理时
        /// </summary>
        [Description("选中跳转到招聘管理时")]
        public event SelectStatusEventHandler SelectStatus;

        private IContainer components = null;
        private DSkinPanel pnl_all;
        private DSkinPanel pnl_title;
        private DSkinPictureBox dSkinPictureBox5;
        private DSkinLabel lb_jifen_unit;
        private DSkinButton btn_signIn;
        /// <summary>
        /// Holds one DuiBaseControl per interview row, built by CreatCtrl and cleared at the start
        /// of every BindData call.
        /// </summary>
        private DSkinListBox Listbox_lb;

        /// <summary>
        /// 面试列表
        /// </summary>
        public ucInterviewList()
        {
            InitializeComponent();

            // Centres the placeholder using the size set by InitializeComponent: a 220-wide
            // control and a 100-wide placeholder give X = (220 - 100) / 2 = 60.
            noData.Location = new Point((base.Width - noData.Width) / 2, (base.Height - noData.Height) / 2);
            pnl_all.Controls.Add(noData);
            // Built after the placeholder so the contact tip is added to pnl_all later and is
            // brought to the front over it.
            CreateToolTip();

            ScrollbarManage.SetScrollBar(Listbox_lb);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="apResumeList">当前绑定数据</param>
        public void BindData(List<StatusResume> apResumeList)
        {
            // Callers on a worker thread are redirected here, because the list's items may only be
            // changed on the thread that owns the control.
            if (this.InvokeRequired)
            {
                DGBindData dg = new DGBindData(BindData);
                // Invoke is synchronous, so the calling thread waits until the UI thread has
                // rebuilt the list.
                this.Invoke(dg, apResumeList);
            }
            else
            {
                // Clearing first makes each call a full replacement, so repeated binds never
                // duplicate rows.
                this.Listbox_lb.Items.Clear();
                if (apResumeList != null && apResumeList.Count > 0)
                {
                    for (int folwRowIndex = 0; folwRowIndex < apResumeList.Count; folwRowIndex++)
                    {
                        // CreatCtrl logs its own exceptions, so a row that fails to build is left
                        // out while the rest are still added.
                        CreatCtrl(folwRowIndex, apResumeList[folwRowIndex]);
                    }
                    IsShowNoData(false);
                }
                else
                {
                    // Both null and an empty list end up here and show the placeholder over the
                    // emptied list.
                    IsShowNoData(true);
                }
            }
        }

        /// <summary>
        /// 创建面试列表项
        /// </summary>
        /// <param name="index">行号</param>
        /// <param name="model">面试简历</param>
        private void CreatCtrl(int index, StatusResume model)
        {
            // Any exception while building a row is logged and the row is not added, so the list
            // simply has one row fewer.
            try
            {
                DuiBaseControl baseControl = new DuiBaseControl();
                baseControl.AutoSize = false;
                baseControl.Location = new Point(0, 0);
                // Each row spans the list's current width and is a fixed 34 px high, and the three
                // labels below are laid out inside that height.
                baseControl.Size = new Size(Listbox_lb.Width, 34);
                baseControl.Name = "baseControl" + index;
                baseControl.Cursor = Cursors.Hand;
                // The model rides on the row so baseControl_MouseClick can hand it to SelectStatus
                // without a lookup.
                baseControl.Tag = model;
                baseControl.MouseClick += baseControl_MouseClick;
                // The hover tooltip falls back to "无" when the mobile number is null or empty.
                baseControl.ToolTip = "手机号： " + (!string.IsNullOrEmpty(model.mobile) ? model.mobile : "无");
                baseControl.MouseEnter += baseControles_MouseEnter;
                baseControl.MouseLeave += baseControles_MouseLeave;

                DuiLabel lb_gzdd = new DuiLabel();
                lb_gzdd.Font = new Font("微软雅黑", 12F,  FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                lb_gzdd.ForeColor = ColorTranslator.FromHtml("#666666");
                lb_gzdd.Location = new Point(10, 0);
                lb_gzdd.TextAlign = ContentAlignment.MiddleLeft;
                // The interview time is shown as given, in a 42 px column with no fallback text.
                lb_gzdd.Text = model.interviewTime;
                lb_gzdd.AutoSize = false;
                lb_gzdd.Name = "lb_interTime" + index;
                lb_gzdd.TabIndex = index;
                lb_gzdd.Tag = model;
                lb_gzdd.Virtualization = true;
                lb_gzdd.Size = new Size(42, 34);
                baseControl.Controls.Add(lb_gzdd);

                DuiLabel lb_SCTime = new DuiLabel();
                lb_SCTime.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                lb_SCTime.ForeColor = ColorTranslator.FromHtml("#666666");
                // Columns sit side by side: time at X 10 and 42 wide, name at 10 + 42 + 6 = 58 and
                // 60 wide, job at 58 + 60 = 118 and 92 wide, so a row's text ends at X 210.
                lb_SCTime.Location = new Point(lb_gzdd.Location.X + lb_gzdd.Width + 6, 0);
                lb_SCTime.TextAlign = ContentAlignment.MiddleLeft;
                // A missing name shows "无".
                lb_SCTime.Text = !string.IsNullOrEmpty(model.name) ? model.name : "无";
                lb_SCTime.AutoSize = false;
                lb_SCTime.Name = "lb_name" + index;
                lb_SCTime.TabIndex = index;
                lb_SCTime.Virtualization = true;
                lb_SCTime.Size = new Size(60, 34);
                baseControl.Controls.Add(lb_SCTime);

                DuiLabel lb_zwmc = new DuiLabel();
                lb_zwmc.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                lb_zwmc.ForeColor = ColorTranslator.FromHtml("#666666");
                lb_zwmc.Location = new Point(lb_SCTime.Location.X + lb_SCTime.Width, 0);
                lb_zwmc.TextAlign = ContentAlignment.MiddleLeft;
                // A missing job name shows "未知".
                lb_zwmc.Text = !string.IsNullOrEmpty(model.job_name) ? model.job_name : "未知";
                lb_zwmc.AutoSize = false;
                lb_zwmc.Name = "lb_zwmc" + index;
                lb_zwmc.TabIndex = index;
                lb_zwmc.Virtualization = true;
                lb_zwmc.Size = new Size(92, 34);
                baseControl.Controls.Add(lb_zwmc);

                // Items.Count is read before this row is added, so it equals the row's position:
                // rows 0, 2, 4… get #f8f8f8 and rows 1, 3… get white.
                if (Listbox_lb.Items.Count % 2 == 0)
                {
                    baseControl.BackColor = ColorTranslator.FromHtml("#f8f8f8");
                }
                else
                {
                    baseControl.BackColor = ColorTranslator.FromHtml("#FFFFFF");
                }

                Listbox_lb.Items.Add(baseControl);
            }
            catch (Exception ex)
            {
                // The failure is written to the log and not shown to the user.
                WebApi.Log("在桌面工作台界面绘制面试列表的邮件提示出现错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 联系方式的提示信息的点击事件
        /// </summary>
        private void duiLabelnc_MouseClick(object sender, MouseEventArgs e)
        {
            DuiLabel lbl = (DuiLabel)sender;
        }

        /// <summary>
        /// 鼠标移到滑动框上，进行鼠标的颜色变色
        /// </summary>
        private void baseControles_MouseEnter(object sender, EventArgs e)
        {
            var control = (DuiBaseControl)sender;
            if (control != null)
            {
                // One field serves every row, so entering saves this row's stripe colour and the
                // matching leave restores it. This relies on only one row being under the mouse at
                // a time.
                older = control.BackColor;
                // #eeeeee is the hover highlight and replaces either stripe colour until
                // MouseLeave.
                control.BackColor = ColorTranslator.FromHtml("#eeeeee");
            }
        }
        /// <summary>
        /// 记录颜色
        /// </summary>
        private Color older = new Color();

        /// <summary>
        /// 鼠标移开滑动框
        /// </summary>
        private void baseControles_MouseLeave(object sender, EventArgs e)
        {
            var control = (DuiBaseControl)sender;
            if (control != null)
            {
                // Puts back whichever stripe colour was saved on the last MouseEnter.
                control.BackColor = older;
            }
        }

        /// <summary>
        /// 鼠标移入label中，显示手机号的提示
        /// </summary>
        private void duiLabelnc_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                var label = (DuiBaseControl)sender as DuiLabel;
                if (label != null)
                {
                    var ul = (DSkinLabel)pnl_all.Controls.Find("contactTip", false)[0] as DSkinLabel;
                    if (ul != null)
                    {
                        var uc = ul.DUIControls.Find(p => p.Name == "label1") as DuiLabel;
                        if (uc != null)
                        {
                            ApResumeModel resume = (ApResumeModel)label.Tag;
                            ul.Visible = true;
                            ul.Text = resume.mobile;
                            uc.Text = resume.mobile;
                            ul.Location = new Point(label.Location.X, (label.TabIndex + 1) * 34 + 34);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("在桌面工作台界面绘制意向简历的联系方式鼠标移入出现错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标离开label
        /// </summary>
        private void duiLabelnc_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                var label = (DuiBaseControl)sender as DuiLabel;
                if (label != null)
                {
                    var ul = ((DSkinLabel)pnl_all.Controls.Find("contactTip", false)[0] as DSkinLabel);
                    if (ul != null)
                    {
                        ul.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("在桌面工作台界面绘制意向简历的联系方式离开出现错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 没有数据时的显示
        /// </summary>
        /// <param name="visible">是否显示</param>
        private void IsShowNoData(bool visible)
        {
            // Re-centres on every call so the placeholder follows the control's current size,
            // which the SizeChanged handler relies on.
            noData.Location = new Point((base.Width - noData.Width) / 2, (base.Height - noData.Height) / 2);
            noData.Visible = visible;
            noData.Msg = "没有数据";
            // Keeps the placeholder above the list and the contact tip, which were added to
            // pnl_all before or alongside it.
            noData.BringToFront();
            noData.Refresh();
            noData.ReLoad();
        }

        /// <summary>
        /// 点击查看面试简历
        /// </summary>
        private void btn_signIn_Click(object sender, EventArgs e)
        {
            try
            {
                // The tab name is passed in the sender slot, and the null resume tells handlers
                // that the header button was used rather than a row.
                string selected = "全部";
                // With no subscriber the click does nothing.
                if (SelectStatus != null)
                {
                    SelectStatus(selected, null);
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by a SelectStatus subscriber is also caught here and only
                // logged.
                WebApi.Log("在桌面工作台界面点击面试列表的更多图片出现错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 创建联系方式的提示
        /// </summary>
        private void CreateToolTip()
        {
            try
            {
                // The tip is a hidden label placed at (380, 16) and 125×31 px in size, made of a
                // pointer image on top and a dark text area below.
                DSkinLabel ul = new DSkinLabel();
                ul.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                ul.ForeColor = Color.Transparent;
                ul.Location = new Point(380, 16);
                // The name "contactTip" is how the tip is located later through
                // pnl_all.Controls.Find.
                ul.Name = "contactTip";
                ul.Size = new Size(125, 31);
                ul.TabIndex = 2;
                ul.Text = " ";
                ul.TextAlign = ContentAlignment.MiddleCenter;
                ul.TextInnerPadding = new System.Windows.Forms.Padding(8, 10, 8, 0);
                ul.Visible = false;

                DuiPictureBox faPicTip = new DuiPictureBox();
                faPicTip.AutoSize = false;
                faPicTip.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_triangle;
                faPicTip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                faPicTip.DesignModeCanMove = false;
                faPicTip.DesignModeCanResize = false;
                // Docked to the top and 6 px high, the triangle image forms the pointer above the
                // dark box.
                faPicTip.Dock = DockStyle.Top;
                faPicTip.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                faPicTip.Images = null;
                faPicTip.Location = new Point(0, 0);
                faPicTip.Name = "picTip";
                faPicTip.Size = new Size(34, 6);
                faPicTip.SizeMode = PictureBoxSizeMode.Normal;

                ul.DUIControls.Add(faPicTip);

                DuiLabel lbTip = new DuiLabel();
                lbTip.BackColor = Color.FromArgb(59, 59, 59);
                lbTip.DesignModeCanMove = false;
                lbTip.DesignModeCanResize = false;
                // Fills the area under the 6 px pointer, and is named "label1" so it can be found
                // among ul.DUIControls by name.
                lbTip.Dock = DockStyle.Fill;
                lbTip.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                lbTip.ForeColor = Color.White;
                lbTip.Location = new Point(0, 6);
                lbTip.Name = "label1";
                lbTip.AutoSize = true;
                lbTip.Size = new Size(44, 15);
                lbTip.Text = "";
                lbTip.TextAlign = ContentAlignment.MiddleCenter;
                // The 18 px left padding leaves room for the 16 px phone icon placed at X 5 inside
                // this label.
                lbTip.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);

                DuiPictureBox imgTip = new DuiPictureBox();
                imgTip.AutoSize = false;
                imgTip.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_mobilephone3;
                imgTip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                imgTip.DesignModeCanMove = false;
                imgTip.DesignModeCanResize = false;
                imgTip.Dock = DockStyle.None;
                imgTip.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                imgTip.Images = null;
                imgTip.Location = new Point(5, 3);
                imgTip.Name = "picTip";
                imgTip.Size = new Size(16, 16);
                imgTip.SizeMode = PictureBoxSizeMode.Normal;

                lbTip.Controls.Add(imgTip);
                // Keeps the phone icon drawn above the label's text.
                imgTip.BringToFront();

                ul.DUIControls.Add(lbTip);
                
                // Added to pnl_all and brought to the front so that, when shown, it overlays the
                // list rows.
                pnl_all.Controls.Add(ul);
                ul.BringToFront();
            }
            catch (Exception ex)
            {
                // If building the tip fails, the failure is logged and the control still loads
                // without the tip.
                WebApi.Log("在桌面工作台界面绘制面试简历的提示出现错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 点击了面试列表的项
        /// </summary>
        private void baseControl_MouseClick(object sender, EventArgs e)
        {
            try
            {
                // Row clicks use the same "全部" tab name as the header button, but pass the clicked
                // row's resume.
                string pushTabName = "全部";
                var baseControl = sender as DuiBaseControl;
                if (baseControl != null)
                {
                    // Only rows whose Tag holds a StatusResume raise the event, and CreatCtrl sets
                    // such a Tag on every row.
                    StatusResume selectResume = baseControl.Tag as StatusResume;
                    if (selectResume != null)
                    {
                        if (SelectStatus != null)
                        {
                            SelectStatus(pushTabName, selectResume);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from SelectStatus subscribers end up here as well and are only
                // logged.
                WebApi.Log("在桌面工作台界面点击面试列表项出现错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标进入滑动框，使其获得焦点
        /// </summary>
        private void Listbox_lb_MouseEnter(object sender, EventArgs e)
        {
            // Giving the list focus on hover lets mouse-wheel input, which WinForms sends to the
            // focused control, scroll the list without a click first.
            Listbox_lb.Select();
        }

        /// <summary>
        /// 窗体大小改变事件
        /// </summary>
        private void ucInterviewList_SizeChanged(object sender, EventArgs e)
        {
            // Passes the current visibility so a resize only re-centres the placeholder and does
            // not show or hide it.
            IsShowNoData(noData.Visible);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. Base disposal then
            // disposes the child controls, including pnl_all and its rows.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucInterviewList));
            this.pnl_all = new DSkinPanel();
            this.Listbox_lb = new DSkinListBox();
            this.pnl_title = new DSkinPanel();
            this.btn_signIn = new DSkinButton();
            this.lb_jifen_unit = new DSkinLabel();
            this.dSkinPictureBox5 = new DSkinPictureBox();
            this.pnl_all.SuspendLayout();
            ((ISupportInitialize)(this.Listbox_lb)).BeginInit();
            this.pnl_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_all
            // 
            this.pnl_all.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_all.BackColor = Color.Transparent;
            this.pnl_all.Borders.AllColor = Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.AllWidth = 0;
            this.pnl_all.Borders.BottomColor = Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.BottomWidth = 0;
            this.pnl_all.Borders.LeftColor = Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.LeftWidth = 0;
            this.pnl_all.Borders.RightColor = Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.RightWidth = 0;
            this.pnl_all.Borders.TopColor = Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.TopWidth = 0;
            this.pnl_all.Controls.Add(this.Listbox_lb);
            this.pnl_all.Controls.Add(this.pnl_title);
            this.pnl_all.Location = new Point(1, 4);
            this.pnl_all.Name = "pnl_all";
            this.pnl_all.RightBottom = ((Image)(resources.GetObject("pnl_all.RightBottom")));
            this.pnl_all.Size = new Size(218, 206);
            this.pnl_all.TabIndex = 0;
            this.pnl_all.Text = "dSkinPanel1";
            // 
            // Listbox_lb
            // 
            this.Listbox_lb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Listbox_lb.BackColor = Color.Transparent;
            this.Listbox_lb.Location = new Point(0, 33);
            this.Listbox_lb.Name = "Listbox_lb";
            this.Listbox_lb.ScrollBarWidth = 12;
            this.Listbox_lb.Size = new Size(218, 177);
            this.Listbox_lb.TabIndex = 1;
            this.Listbox_lb.Text = "dSkinListBox1";
            this.Listbox_lb.Value = 0D;
            this.Listbox_lb.MouseEnter += new EventHandler(this.Listbox_lb_MouseEnter);
            // 
            // pnl_title
            // 
            this.pnl_title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_title.BackColor = Color.White;
            this.pnl_title.Borders.BottomColor = Color.FromArgb(229, 229, 229);
            this.pnl_title.Controls.Add(this.btn_signIn);
            this.pnl_title.Controls.Add(this.lb_jifen_unit);
            this.pnl_title.Controls.Add(this.dSkinPictureBox5);
            this.pnl_title.Location = new Point(1, 1);
            this.pnl_title.Name = "pnl_title";
            this.pnl_title.RightBottom = ((Image)(resources.GetObject("pnl_title.RightBottom")));
            this.pnl_title.Size = new Size(218, 32);
            this.pnl_title.TabIndex = 0;
            this.pnl_title.Text = "dSkinPanel2";
            // 
            // btn_signIn
            // 
            this.btn_signIn.AdaptImage = true;
            this.btn_signIn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_signIn.BaseColor = Color.Transparent;
            this.btn_signIn.ButtonBorderColor = Color.Transparent;
            this.btn_signIn.ButtonBorderWidth = 1;
            this.btn_signIn.Cursor = Cursors.Hand;
            this.btn_signIn.DialogResult = DialogResult.None;
            this.btn_signIn.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_signIn.ForeColor = Color.FromArgb(76, 137, 251);
            this.btn_signIn.HoverColor = Color.Empty;
            this.btn_signIn.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_arrow_2_hov;
            this.btn_signIn.IsPureColor = false;
            this.btn_signIn.Location = new Point(193, 7);
            this.btn_signIn.Name = "btn_signIn";
            this.btn_signIn.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_arrow_2;
            this.btn_signIn.PressColor = Color.Empty;
            this.btn_signIn.PressedImage = null;
            this.btn_signIn.Radius = 10;
            this.btn_signIn.ShowButtonBorder = true;
            this.btn_signIn.Size = new Size(16, 16);
            this.btn_signIn.TabIndex = 126;
            this.btn_signIn.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_signIn.TextPadding = 0;
            this.btn_signIn.Click += new EventHandler(this.btn_signIn_Click);
            // 
            // lb_jifen_unit
            // 
            this.lb_jifen_unit.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_jifen_unit.ForeColor = Color.FromArgb(85, 85, 85);
            this.lb_jifen_unit.Location = new Point(35, 6);
            this.lb_jifen_unit.Name = "lb_jifen_unit";
            this.lb_jifen_unit.Size = new Size(54, 18);
            this.lb_jifen_unit.TabIndex = 63;
            this.lb_jifen_unit.Text = "面试列表";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_rightclickmenu_Interview;
            this.dSkinPictureBox5.Image = null;
            this.dSkinPictureBox5.Images = null;
            this.dSkinPictureBox5.Location = new Point(13, 7);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new Size(16, 16);
            this.dSkinPictureBox5.TabIndex = 54;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // ucInterviewList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnl_all);
            this.DuiBackgroundRender.BorderColor = Color.FromArgb(229, 229, 229);
            this.DuiBackgroundRender.Radius = 8;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucInterviewList";
            this.Size = new Size(220, 214);
            this.SizeChanged += new EventHandler(this.ucInterviewList_SizeChanged);
            this.pnl_all.ResumeLayout(false);
            ((ISupportInitialize)(this.Listbox_lb)).EndInit();
            this.pnl_title.ResumeLayout(false);
            this.pnl_title.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
