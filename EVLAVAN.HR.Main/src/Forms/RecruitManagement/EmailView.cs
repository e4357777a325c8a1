/*
 * Shows a preview window that renders an e-mail subject and HTML body for each candidate in a
 * list, filling that candidate's fields into the template placeholders. The caller sets
 * EnumZpProcessState, EmailTitle, EmailContent and ListInterviewInfoModel before the form loads.
 * Load then renders entry 0, and the next and previous buttons move currentIndex and render again
 * through LoadData. The body is an HTML label inside a panel. A custom scrollbar's Value, in
 * pixels, moves that label up, and the value comes from dragging the scrollbar or from the mouse
 * wheel on the panel. SetScrbarSource recomputes the range and thumb size after each render and
 * each panel resize, and failures in these steps are logged through WebApi.Log.
 */
using DSkin.Controls;
using DSkin.Core.Controls.Events;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using System.Drawing;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// Previews one e-mail per entry of ListInterviewInfoModel, filling the candidate's fields into
    /// EmailTitle and EmailContent, and pages through the entries with the previous/next buttons.
    /// </summary>
    public class EmailView : FrmBaseForm
    {
        public EmailView()
        {
            InitializeComponent();
            // The thumb starts fully transparent. SetScrbarSource only gives it visible colours
            // once the content is taller than the panel.
            scrbar_Source.ShowArrow = false;
            scrbar_Source.BackColor = System.Drawing.Color.Transparent;
            scrbar_Source.Fillet = true;
            scrbar_Source.ScrollBarPadding = 0;
            scrbar_Source.ScrollBarNormalColor = System.Drawing.Color.Transparent;
            scrbar_Source.ScrollBarHoverColor = System.Drawing.Color.Transparent;
            scrbar_Source.ScrollBarPressColor = System.Drawing.Color.Transparent;
            // The wheel handler is attached here in code, while InitializeComponent attaches only
            // the MouseEnter handler to the panel.
            pnl_Content.MouseWheel += pnl_browser_MouseWheel;
        }

        #region 属性
        /// <summary>
        /// 邮件视图类型 1-面试  2-入职
        /// </summary>
        public EnumZpProcessState EnumZpProcessState
        {
            // ReplaceTag reads this each time an entry is shown, so changing it after load takes
            // effect on the next page turn.
            get;
            set;
        }

        /// <summary>
        /// 邮件标题
        /// </summary>
        public string EmailTitle
        {
            // Template for the subject; it goes through the same conversion and placeholder
            // replacement as the body before being put in lb_Title.
            get;
            set;
        }

        /// <summary>
        /// 邮件内容
        /// </summary>
        public string EmailContent
        {
            // Template for the body; after substitution it is rendered as HTML by lb_Content.
            get;
            set;
        }

        /// <summary>
        /// 邮件数据集
        /// </summary>
        public List<InterviewInfoModel> ListInterviewInfoModel
        {
            // Must be non-null before Load runs, since EmailView_Load reads Count directly;
            // LoadData on its own skips a null list.
            get;
            set;
        }
        #endregion

        #region 通用方法
        //当前索引
        int currentIndex = 0;
        //通用
        CommonOpt commonOpt = new CommonOpt();
        //加载数据
        private void EmailView_Load(object sender, EventArgs e)
        {
            // With more than one entry nothing else changes here: InitializeComponent already
            // hides btn_prev, so only the next button shows on the first entry. With no entries
            // LoadData does nothing and the labels stay empty.
            LoadData(currentIndex);
            // With one entry, or none, both navigation buttons are hidden.
            if (ListInterviewInfoModel.Count > 1)
            {

            }
            else
            {
                btn_next.Visible = false;
                btn_prev.Visible = false;
            }

            // Called directly so the height and centring are applied once at load. The handler
            // ignores both arguments.
            EmailView_SizeChanged(null, null);
        }

        /// <summary>
        /// Renders one entry: title and body through ReplaceTag, then the caption, then the scroll
        /// reset, and only after that the range, which SetScrbarSource computes from the new label
        /// height.
        /// </summary>
        private void LoadData(int index)
        {
            try
            {
                // An index past the end changes nothing, and the previous e-mail stays on screen.
                if (ListInterviewInfoModel != null && ListInterviewInfoModel.Count > index)
                {
                    lb_Title.Text = ReplaceTag(EmailTitle, ListInterviewInfoModel[index]);
                    // Empty line blocks left by the editor are dropped from the preview.
                    lb_Content.Text = ReplaceTag(EmailContent, ListInterviewInfoModel[index]).Replace("<div><br></div>", "");
                    // The caption shows a 1-based position: index 0 of 3 entries reads "(1/3)".
                    this.Text = string.Format("普通邮件 - ({0}/{1})", (index + 1).ToString(), ListInterviewInfoModel.Count.ToString());
                    // Both the scrollbar Value and the label's Y are reset to 0, so each newly
                    // shown entry starts at its top.
                    scrbar_Source.Value = 0;
                    lb_Content.Location = new System.Drawing.Point(lb_Content.Location.X, 0);
                    SetScrbarSource();
                    // The panel takes focus so that its MouseWheel handler receives the wheel.
                    pnl_Content.Focus();
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and the form keeps whatever it showed before.
                WebApi.Log("通知面试邮件视图查看:" + ex.ToString());
            }
        }

        /// <summary>
        /// Focus is put back on the panel once the HTML label finishes loading, so the wheel keeps
        /// scrolling the content.
        /// </summary>
        private void lb_Content_LoadComplete(object sender, EventArgs e)
        {
            pnl_Content.Focus();
        }

        /// <summary>
        /// 邮件模板替换字符转
        /// </summary>
        /// <param name="content"></param>
        /// <param name="tpl"></param>
        /// <returns></returns>
        private string ReplaceTag(string content, InterviewInfoModel tpl)
        {
            // Placeholders are replaced in the output of EamilDemoManage.ConvertToNoLable, not in
            // the raw template. This call is outside the try, so an exception here reaches
            // LoadData, which logs it.
            string _content = EamilDemoManage.ConvertToNoLable(content, null);
            try
            {
                // The name is always substituted. The other placeholders are replaced only when
                // their field is non-empty, so an empty field leaves its placeholder text in the
                // preview.
                _content = _content.Replace("@候选人姓名", tpl.name);
                // States other than interview and registration substitute only the name.
                if (EnumZpProcessState == EnumZpProcessState.ToInterview)
                {
                    if (!string.IsNullOrEmpty(tpl.job_name))
                    {
                        _content = _content.Replace("@职位名称", tpl.job_name);
                    }
                    // dateline fills the interview time here and the start time in the
                    // Registration branch.
                    if (!string.IsNullOrEmpty(tpl.dateline))
                    {
                        _content = _content.Replace("@面试时间", tpl.dateline);
                    }
                    if (!string.IsNullOrEmpty(tpl.job_desc))
                    {
                        _content = _content.Replace("@职位描述", tpl.job_desc);
                    }
                }
                else if (EnumZpProcessState == EnumZpProcessState.Registration)
                {
                    // Registration has its own set: department and start time are filled in, and
                    // @面试时间 is left as it is.
                    if (!string.IsNullOrEmpty(tpl.job_name))
                    {
                        _content = _content.Replace("@职位名称", tpl.job_name);
                    }
                    if (!string.IsNullOrEmpty(tpl.depart_name))
                    {
                        _content = _content.Replace("@职位部门", tpl.depart_name);
                    }
                    if (!string.IsNullOrEmpty(tpl.dateline))
                    {
                        _content = _content.Replace("@入职时间", tpl.dateline);
                    }
                    if (!string.IsNullOrEmpty(tpl.job_desc))
                    {
                        _content = _content.Replace("@职位描述", tpl.job_desc);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("通知面试邮件视图查看:" + ex.ToString());
            }
            // If a replacement throws, whatever was substituted so far is returned.
            return _content;
        }

        //下一个
        private void btn_next_Click(object sender, EventArgs e)
        {
            // The buttons' visibility keeps the index in range: next is hidden on the last entry
            // and previous on the first. With 3 entries, moving from index 1 to 2 gives 3 > 3 as
            // false, so next is hidden.
            btn_prev.Visible = true;
            currentIndex++;
            LoadData(currentIndex);
            if (ListInterviewInfoModel.Count > currentIndex + 1)
            {

            }
            else
            {
                btn_next.Visible = false;
            }
        }

        //上一个
        private void btn_prev_Click(object sender, EventArgs e)
        {
            // Moving back always leaves at least one entry after the current one, so next is shown
            // again.
            btn_next.Visible = true;
            currentIndex--;
            LoadData(currentIndex);
            if (currentIndex > 0)
            {

            }
            else
            {
                // Going back from index 2 of 3 to 1 keeps previous visible because 1 > 0; reaching
                // index 0 hides it.
                btn_prev.Visible = false;
            }
        }
        #endregion
        #region 源码滚动条滚动
        /// <summary>
        /// Besides LoadData, this is the only place that moves the label, and it ties the label's Y
        /// to the scroll value.
        /// </summary>
        private void scrbar_Source_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Int32 index = scrbar_Source.Value;
                // Content moves up by the scroll value, so Value 120 puts its top at Y = -120
                // inside the panel.
                lb_Content.Location = new System.Drawing.Point(lb_Content.Location.X, index * -1);
            }
            catch (Exception ex)
            {
                WebApi.Log("通知面试邮件视图查看:" + ex.ToString());
            }
        }

        /// <summary>
        /// Same scrolling rule as pnl_browser_MouseWheel.
        /// </summary>
        private void brows_Source_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (lb_Content.Height > pnl_Content.Height)
                {
                    scrbar_Source.Value += e.Delta * -1;//所乘数字为滚动速度                   
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("候选人详细信息滚动事件:" + ex.ToString());
            }
        }

        /// <summary>
        /// Called after each render and whenever the panel resizes. It recomputes the range, the
        /// thumb size and the colours from the current heights.
        /// </summary>
        private void SetScrbarSource()
        {
            try
            {
                // The scrollbar is matched to the panel height before its range is computed from
                // it.
                scrbar_Source.Height = pnl_Content.Height;
                if (lb_Content.Height > pnl_Content.Height)
                {
                    // These are named system colours, so the visible thumb uses the Windows
                    // palette.
                    scrbar_Source.ScrollBarNormalColor = ColorTranslator.FromHtml("ButtonShadow");
                    scrbar_Source.ScrollBarHoverColor = ColorTranslator.FromHtml("ControlDark");
                    scrbar_Source.ScrollBarPressColor = ColorTranslator.FromHtml("ControlDark");
                    // Maximum is the overflow, so Value runs from 0 to the number of hidden
                    // pixels. Content 900 high in a 573 panel gives Maximum 327.
                    scrbar_Source.Maximum = lb_Content.Height - pnl_Content.Height;
                    // The thumb is sized by the visible fraction of the content: 573 / 900 * 573 ≈
                    // 364 pixels.
                    scrbar_Source.ScrollBarLenght = (int)(((pnl_Content.Height) * 1.0 / lb_Content.Height) * scrbar_Source.Height);
                }
                else
                {
                    // If nothing overflows, the thumb is painted transparent so no scrollbar is
                    // seen.
                    scrbar_Source.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                    scrbar_Source.ScrollBarHoverColor = System.Drawing.Color.Transparent;
                    scrbar_Source.ScrollBarPressColor = System.Drawing.Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("候选人详细信息设置滚动条:" + ex.ToString());
            }
        }
        #endregion

        #region
        /// <summary>
        /// The panel is anchored on all four sides, so a change in window height resizes it, and
        /// the scroll range is recomputed here.
        /// </summary>
        private void pnl_Content_SizeChanged(object sender, EventArgs e)
        {

            SetScrbarSource();
        }

        #endregion

        /// <summary>
        /// Delta is added straight to Value, so one unit of wheel delta moves the content one
        /// pixel.
        /// </summary>
        private void pnl_browser_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // The wheel only scrolls when the content is taller than the panel.
                if (lb_Content.Height > pnl_Content.Height)
                {
                    // Delta is negated so that turning the wheel down raises Value and scrolls the
                    // content up.
                    scrbar_Source.Value += e.Delta * -1;//所乘数字为滚动速度
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("候选人详细信息滚动事件:" + ex.ToString());
            }
        }

        private void pnl_browser_MouseEnter(object sender, EventArgs e)
        {

        }

        private void btn_next_MouseEnter(object sender, EventArgs e)
        {
            string tooltip = btn_next.Visible ? "下一个" : "没有下一个";
            // The tooltip is shown through the shared CommonOpt instance.
            commonOpt.ShowToolTip(btn_next, tooltip);
        }

        private void btn_prev_MouseEnter(object sender, EventArgs e)
        {
            string tooltip = btn_prev.Visible ? "上一个" : "没有上一个";
            commonOpt.ShowToolTip(btn_prev, tooltip);
        }

        private void EmailView_SizeChanged(object sender, EventArgs e)
        {
            // Height is 720 on screens taller than 720 pixels and 680 otherwise, and the window is
            // centred vertically: a 1080-pixel screen gives Y = (1080 - 720) / 2 = 180. Setting
            // Height raises SizeChanged again only when the value actually changes, so this
            // handler settles after one extra pass.
            var tmphei = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (tmphei > 720)
                this.Height = 720;
            else
                this.Height = 680;
            this.Location = new System.Drawing.Point(this.Location.X, (tmphei - this.Height) / 2);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Holds the designer components; Dispose releases them only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkinLabel lb_recipient;
        private DSkinLabel lb_Title;
        private DSkinLabel dSkinLabel1;
        /// <summary>
        /// Created with AutoSize off and AutoSizeHeightOnly on. Its height is what SetScrbarSource
        /// and both wheel handlers compare with the panel's height.
        /// </summary>
        private DSkinHtmlLabel lb_Content;
        private DSkinButton btn_next;
        private DSkinButton btn_prev;
        /// <summary>
        /// Holds the body label, which moves to a negative Y inside it while scrolling.
        /// </summary>
        private DSkinPanel pnl_Content;
        /// <summary>
        /// Value is the scroll offset in pixels. After SetScrbarSource runs on overflowing content,
        /// Maximum is the number of hidden pixels.
        /// </summary>
        private DSkinScrollBar scrbar_Source;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lb_Content and scrbar_Source are children of pnl_Content (643×573), with the 8-pixel
        /// scrollbar at X 635 along the right edge. The title, captions and both 36×60 buttons sit
        /// directly on the form, and btn_prev starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailView));
            this.lb_recipient = new DSkin.Controls.DSkinLabel();
            this.lb_Title = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_Content = new DSkin.Controls.DSkinHtmlLabel();
            this.btn_next = new DSkin.Controls.DSkinButton();
            this.btn_prev = new DSkin.Controls.DSkinButton();
            this.pnl_Content = new DSkin.Controls.DSkinPanel();
            this.scrbar_Source = new DSkin.Controls.DSkinScrollBar();
            this.pnl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_recipient
            // 
            this.lb_recipient.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_recipient.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_recipient.Location = new System.Drawing.Point(10, 80);
            this.lb_recipient.Name = "lb_recipient";
            this.lb_recipient.Size = new System.Drawing.Size(66, 18);
            this.lb_recipient.TabIndex = 133;
            this.lb_recipient.Text = "邮件标题：";
            // 
            // lb_Title
            // 
            this.lb_Title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Title.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_Title.Location = new System.Drawing.Point(78, 80);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(2, 16);
            this.lb_Title.TabIndex = 134;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dSkinLabel1.Location = new System.Drawing.Point(34, 120);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(42, 18);
            this.dSkinLabel1.TabIndex = 135;
            this.dSkinLabel1.Text = "内容：";
            // 
            // lb_Content
            // 
            this.lb_Content.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb_Content.AutoSize = false;
            this.lb_Content.AutoSizeHeightOnly = true;
            this.lb_Content.BaseStylesheet = null;
            this.lb_Content.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.lb_Content.DuiBackgroundRender.Radius = 4;
            this.lb_Content.Location = new System.Drawing.Point(10, 0);
            this.lb_Content.Name = "lb_Content";
            this.lb_Content.Size = new System.Drawing.Size(623, 0);
            this.lb_Content.TabIndex = 136;
            this.lb_Content.Text = null;
            this.lb_Content.LoadComplete += new System.EventHandler(this.lb_Content_LoadComplete);
            this.lb_Content.MouseEnter += new System.EventHandler(this.pnl_browser_MouseEnter);
            // 
            // btn_next
            // 
            this.btn_next.AdaptImage = true;
            this.btn_next.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_next.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_next.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_next.ButtonBorderWidth = 1;
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_next.HoverColor = System.Drawing.Color.Empty;
            this.btn_next.HoverImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_hov;
            this.btn_next.IsPureColor = false;
            this.btn_next.Location = new System.Drawing.Point(717, 330);
            this.btn_next.Name = "btn_next";
            this.btn_next.NormalImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_nor;
            this.btn_next.PressColor = System.Drawing.Color.Empty;
            this.btn_next.PressedImage = null;
            this.btn_next.Radius = 10;
            this.btn_next.ShowButtonBorder = true;
            this.btn_next.Size = new System.Drawing.Size(36, 60);
            this.btn_next.TabIndex = 137;
            this.btn_next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_next.TextPadding = 0;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            this.btn_next.MouseEnter += new System.EventHandler(this.btn_next_MouseEnter);
            // 
            // btn_prev
            // 
            this.btn_prev.AdaptImage = true;
            this.btn_prev.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_prev.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_prev.ButtonBorderWidth = 1;
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_prev.HoverColor = System.Drawing.Color.Empty;
            this.btn_prev.HoverImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_hov;
            this.btn_prev.IsPureColor = false;
            this.btn_prev.Location = new System.Drawing.Point(7, 330);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.NormalImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_nor;
            this.btn_prev.PressColor = System.Drawing.Color.Empty;
            this.btn_prev.PressedImage = null;
            this.btn_prev.Radius = 10;
            this.btn_prev.ShowButtonBorder = true;
            this.btn_prev.Size = new System.Drawing.Size(36, 60);
            this.btn_prev.TabIndex = 138;
            this.btn_prev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_prev.TextPadding = 0;
            this.btn_prev.Visible = false;
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            this.btn_prev.MouseEnter += new System.EventHandler(this.btn_prev_MouseEnter);
            // 
            // pnl_Content
            // 
            this.pnl_Content.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_Content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Content.Controls.Add(this.scrbar_Source);
            this.pnl_Content.Controls.Add(this.lb_Content);
            this.pnl_Content.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_Content.DuiBackgroundRender.Radius = 4;
            this.pnl_Content.DuiBackgroundRender.RenderBorders = true;
            this.pnl_Content.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnl_Content.Location = new System.Drawing.Point(77, 120);
            this.pnl_Content.Name = "pnl_Content";
            this.pnl_Content.RightBottom = null;
            this.pnl_Content.Size = new System.Drawing.Size(643, 573);
            this.pnl_Content.TabIndex = 139;
            this.pnl_Content.Text = "dSkinPanel1";
            this.pnl_Content.MouseEnter += new System.EventHandler(this.pnl_browser_MouseEnter);
            // 
            // scrbar_Source
            // 
            this.scrbar_Source.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.scrbar_Source.ArrowHeight = 12;
            this.scrbar_Source.ArrowHoverColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.scrbar_Source.ArrowNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Source.ArrowPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.scrbar_Source.ArrowScrollBarGap = 3;
            this.scrbar_Source.Borders.AllWidth = 0;
            this.scrbar_Source.Borders.BottomWidth = 0;
            this.scrbar_Source.Borders.LeftWidth = 0;
            this.scrbar_Source.Borders.RightWidth = 0;
            this.scrbar_Source.Borders.TopWidth = 0;
            this.scrbar_Source.LargeChange = 10;
            this.scrbar_Source.Location = new System.Drawing.Point(635, 0);
            this.scrbar_Source.Maximum = 100;
            this.scrbar_Source.Minimum = 0;
            this.scrbar_Source.Name = "scrbar_Source";
            this.scrbar_Source.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.scrbar_Source.ScrollBarHoverColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.scrbar_Source.ScrollBarHoverImage = null;
            this.scrbar_Source.ScrollBarLenght = 100;
            this.scrbar_Source.ScrollBarNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Source.ScrollBarNormalImage = null;
            this.scrbar_Source.ScrollBarPadding = 0;
            this.scrbar_Source.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.scrbar_Source.ScrollBarPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.scrbar_Source.ScrollBarPressImage = null;
            this.scrbar_Source.ShowArrow = false;
            this.scrbar_Source.Size = new System.Drawing.Size(8, 573);
            this.scrbar_Source.SmallChange = 1;
            this.scrbar_Source.TabIndex = 137;
            this.scrbar_Source.Text = "dSkinScrollBar1";
            this.scrbar_Source.Value = 0;
            this.scrbar_Source.ValueChanged += new System.EventHandler(this.scrbar_Source_ValueChanged);
            // 
            // EmailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 720);
            this.CloseBox.HoverImage = (System.Drawing.Image)resources.GetObject("EmailView.CloseBox.HoverImage");
            this.CloseBox.NormalImage = (System.Drawing.Image)resources.GetObject("EmailView.CloseBox.NormalImage");
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_Title);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.pnl_Content);
            this.Controls.Add(this.btn_prev);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.lb_recipient);
            this.Name = "EmailView";
            this.Radius = 4;
            this.ShowInTaskbar = false;
            this.Text = "普通邮件";
            this.Load += new System.EventHandler(this.EmailView_Load);
            this.SizeChanged += new System.EventHandler(this.EmailView_SizeChanged);
            this.Controls.SetChildIndex(this.lb_recipient, 0);
            this.Controls.SetChildIndex(this.dSkinLabel1, 0);
            this.Controls.SetChildIndex(this.btn_prev, 0);
            this.Controls.SetChildIndex(this.pnl_Content, 0);
            this.Controls.SetChildIndex(this.btn_next, 0);
            this.Controls.SetChildIndex(this.lb_Title, 0);
            this.pnl_Content.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
