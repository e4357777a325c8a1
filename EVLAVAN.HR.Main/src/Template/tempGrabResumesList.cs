/*
 * Renders one row of a resume list. OnLoad reads fields from the bound row through Eval and
 * formats them into labels. Empty fields get a placeholder and a help icon, and the top-row labels
 * are then laid out left to right from their measured widths. When the row has tags, the labels
 * are first moved up, and a background thread looks up the tag names; SetTagsName hands the result
 * back on the list box's UI thread and either shows the tag row or moves the labels back down.
 * Read, unread and selection state only change colors, fonts and the selection bar, while clicks,
 * hovers and drags are reported upward through SendTask with either this item or its RowData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using System.Collections.Generic;
using System.Threading;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR._2haoZP.Common;
using System.Linq;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempGrabResumesList : DSkin.Controls.DSkinListItemTemplate
    {
        public bool isSelectData;
        public bool isClickCheck;

        public tempGrabResumesList()
        {
            InitializeComponent();

            isSelectData = false;
            isClickCheck = false;

            // Rows start unread; OnLoad switches to the read style only when details_Mobile_flag
            // is "1".
            isReaded = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A row without ResumeListID is left as designed: the method returns before
            // base.OnLoad, so no field is filled and nothing below runs.
            if (this.Eval("ResumeListID") == null)
            {
                return;
            }
            base.OnLoad(e);

            try
            {
                // The item is named after its ID, e.g. "temp42" for ID 42, so each row gets a
                // distinct Name; the hidden duiLabel_ID holds the same ID as text.
                Name = "temp" + this.Eval("ResumeListID").ToString();
                duiLabel_ID.Text = this.Eval("ResumeListID").ToString();

                string updateTime;
                string updateUser;

                //简历搜集 只显示基本信息
                this.IsShowFinish(true);

                //时间
                updateTime = this.Eval("UpdateTime") == null ? string.Empty : this.Eval("UpdateTime").ToString();
                // The raw value is a run of characters split into parts. Inserting at 4 and then
                // at 7 (the second index counts the first dash) turns "12345678" into
                // "1234-56-78". A non-empty value shorter than six characters makes Insert throw;
                // the catch below logs it and the rest of the row stays unfilled.
                updateTime = updateTime.Trim() == string.Empty ? string.Empty : updateTime.Insert(4, "-").Insert(7, "-");
                string updateDate = this.Eval("UpdatetTime") == null ? string.Empty : this.Eval("UpdatetTime").ToString();
                if (!string.IsNullOrEmpty(updateDate))
                    updateDate = Config.ConvertStringToDateTime(updateDate).ToString("yyyy年MM月dd日");

                updateUser = "收藏至 ";

                // The source name is cut to its first six characters plus "..." when longer than
                // six, and the suffix text follows, so an eight-character name shows six
                // characters, the dots, then the suffix.
                string sourceName = ResumeSourceManage.GetInstance().GetSourceName(this.Eval("SiteName"), this.Eval("AccountName"));
                duiLabel_UpdateUser.Text = (sourceName.Length > 6 ? sourceName.Substring(0, 6) + "..." : sourceName) + updateUser;
                duiLabel_UpdateTime.Text = updateTime;

                //外邮 电话
                duiLabel_FullName.Controls.Clear();
                // Together with the Controls.Clear calls, zero padding undoes what SetUnknown does
                // to an empty field (15 px right padding and a child help icon), so a repeated
                // load starts from bare labels and does not stack a second icon.
                duiLabel_FullName.TextInnerPadding = new Padding(0, 0, 0, 0);
                duiLabel_Sex.Controls.Clear();
                duiLabel_Sex.TextInnerPadding = new Padding(0, 0, 0, 0);
                duiLabel_Year.Controls.Clear();
                duiLabel_Year.TextInnerPadding = new Padding(0, 0, 0, 0);
                duiLabel_Experience.Controls.Clear();
                duiLabel_Experience.TextInnerPadding = new Padding(0, 0, 0, 0);
                duiLabel_Education.Controls.Clear();
                duiLabel_Education.TextInnerPadding = new Padding(0, 0, 0, 0);
                duiLabel_City.Controls.Clear();
                duiLabel_City.TextInnerPadding = new Padding(0, 0, 0, 0);

                string email = this.Eval("email") == null ? string.Empty : this.Eval("email").ToString();
                // The phone icon has three looks. With an email, it is ic_phone2 when
                // details_Mobile_flag is "1" and ic_phone1 otherwise; without an email, it is
                // ic_phone3 either way.
                if (this.Eval("details_Mobile_flag").ToString() == "1")
                {
                    dui_pb_phone.BackgroundImage = !string.IsNullOrEmpty(email) ? Properties.Resources.ic_phone2 : Properties.Resources.ic_phone3;
                }
                else
                {
                    dui_pb_phone.BackgroundImage = !string.IsNullOrEmpty(email) ? Properties.Resources.ic_phone1 : Properties.Resources.ic_phone3;
                }
                // The email is kept on the icon's Tag, as an empty string when the field is
                // missing.
                dui_pb_phone.Tag = email;

                duiLabel_Position.Text = this.Eval("ReceiveMachine") == null ? string.Empty : this.Eval("ReceiveMachine").ToString();
                duiLabel_FullName.Text = this.Eval("FullName") == null ? string.Empty : this.Eval("FullName").ToString();
                // Gender maps null or "-1" to empty, "1" to the male text and any other value to
                // the female text; an empty result is replaced later by SetUnknown.
                duiLabel_Sex.Text = this.Eval("Gender") == null || this.Eval("Gender").ToString() == "-1" ? string.Empty : this.Eval("Gender").ToString() == "1" ? ("性别：男") : ("性别：女");
                duiLabel_Year.Text = this.Eval("Birthday") == null || this.Eval("Birthday").ToString() == "-1" ? string.Empty : this.Eval("Birthday").ToString();
                // A null ExpYear stays empty and "-1" gives the student text. Any other value n
                // becomes n followed by the experience suffix, e.g. "3" gives "3年工作经验".
                duiLabel_Experience.Text = this.Eval("ExpYear") == null ? string.Empty : this.Eval("ExpYear").ToString() == "-1" ? "经验：在读学生" : this.Eval("ExpYear").ToString() + "年工作经验";
                duiLabel_Education.Text = StaticData.GetEducation(this.Eval("Education") == null ? string.Empty : this.Eval("Education").ToString());
                // Hyphens are stripped from city before the StaticData lookup, so "a-b" is looked
                // up as "ab".
                duiLabel_City.Text = StaticData.GetCity(this.Eval("city") == null ? string.Empty : this.Eval("city").ToString().Replace("-", ""));

                // SetUnknown must run before the widths below are read. It swaps empty text for a
                // placeholder and adds padding, which changes each auto-sized label's width.
                // Position goes in the second array, so it gets placeholder text but no help icon.
                DuiLabel[] lbs_Up = new DuiLabel[] { duiLabel_FullName, duiLabel_Sex, duiLabel_Year, duiLabel_Experience, 
                    duiLabel_Education, duiLabel_City };
                DuiLabel[] lbs_Down = new DuiLabel[] { duiLabel_Position };
                SetUnknown(lbs_Up, lbs_Down);
                // Names wider than 54 px are capped at 54 with an ellipsis; shorter names keep
                // AutoSize, so their width follows the text.
                if (duiLabel_FullName.Width > 54)
                {
                    this.duiLabel_FullName.AutoSize = false;
                    this.duiLabel_FullName.Width = 54;
                    duiLabel_FullName.AutoEllipsis = true;
                }
                else
                {
                    this.duiLabel_FullName.AutoSize = true;
                    duiLabel_FullName.AutoEllipsis = false;
                }
                dui_pb_phone.Location = new System.Drawing.Point(this.duiLabel_FullName.Width + this.duiLabel_FullName.Location.X + 3, this.dui_pb_phone.Location.Y);
                pic_PartingLine1.Location = new System.Drawing.Point(this.dui_pb_phone.Width + this.dui_pb_phone.Location.X + 3, this.dui_pb_phone.Location.Y);
                duiLabel_Sex.Location = new System.Drawing.Point(this.pic_PartingLine1.Width + this.pic_PartingLine1.Location.X + 3, this.duiLabel_Sex.Location.Y);
                pic_PartingLine2.Location = new System.Drawing.Point(this.duiLabel_Sex.Width + this.duiLabel_Sex.Location.X + 3, this.pic_PartingLine2.Location.Y);
                duiLabel_Year.Location = new System.Drawing.Point(this.pic_PartingLine2.Width + this.pic_PartingLine2.Location.X + 5, this.duiLabel_Year.Location.Y);
                pic_PartingLine3.Location = new System.Drawing.Point(this.duiLabel_Year.Width + this.duiLabel_Year.Location.X + 3, this.pic_PartingLine3.Location.Y);
                duiLabel_Experience.Location = new System.Drawing.Point(this.pic_PartingLine3.Width + this.pic_PartingLine3.Location.X + 5, this.duiLabel_Experience.Location.Y);
                pic_PartingLine4.Location = new System.Drawing.Point(this.duiLabel_Experience.Width + this.duiLabel_Experience.Location.X + 3, this.pic_PartingLine4.Location.Y);
                duiLabel_Education.Location = new System.Drawing.Point(this.pic_PartingLine4.Width + this.pic_PartingLine4.Location.X + 5, this.duiLabel_Education.Location.Y);
                pic_PartingLine5.Location = new System.Drawing.Point(this.duiLabel_Education.Width + this.duiLabel_Education.Location.X + 3, this.pic_PartingLine5.Location.Y);
                duiLabel_City.Location = new System.Drawing.Point(this.pic_PartingLine5.Width + this.pic_PartingLine5.Location.X + 5, this.duiLabel_City.Location.Y);



                //获取标签信息，在线程中获取
                if (this.Eval("tags") != null && this.Eval("tags").ToString().Trim() != string.Empty)
                {
                    // With tags, every row element is moved up (21→9, 45→31) before the lookup
                    // starts, making room for the tag icon and label the designer places near Y
                    // 53–56. X positions from the layout above are kept, and SetTagsName moves the
                    // elements back if no tag name is found.
                    this.SetLocation(true);
                    this.GetTagsNameThread();
                }

                if (this.Eval("details_Mobile_flag").ToString() == "1")
                {
                    // Rows whose details_Mobile_flag is "1" get the read style at once; otherwise
                    // the designer's bold, unread look stays.
                    SetReaded();
                }

                tempResumesList_SizeChanged(null, null);
            }
            catch (Exception ex)
            {
                // Any failure while filling the row is logged with the full exception text; fields
                // set before the failure keep their values.
                WebApi.Log("tempResumesList OnLoad Fail.Msg:" + ex.ToString());
            }
        }

        #region 只显示基本信息
        //隐藏数据
        public void IsShowFinish(bool isShow)
        {
            // true shows every part of the top and bottom text rows and false hides them. The tag
            // row, buttons and selection bar are not touched. OnLoad always passes true.
            if (isShow)
            {
                duiLabel_FullName.Visible = true;
                pic_PartingLine1.Visible = true;
                duiLabel_Sex.Visible = true;
                pic_PartingLine2.Visible = true;
                duiLabel_Year.Visible = true;
                pic_PartingLine3.Visible = true;
                duiLabel_Experience.Visible = true;
                pic_PartingLine4.Visible = true;
                duiLabel_Education.Visible = true;
                pic_PartingLine5.Visible = true;
                duiLabel_City.Visible = true;
                duiLabel_Position.Visible = true;
                duiLabel_UpdateUser.Visible = true;
                duiLabel_UpdateTime.Visible = true;
                dui_pb_phone.Visible = true;
            }
            else
            {
                duiLabel_FullName.Visible = false;
                pic_PartingLine1.Visible = false;
                duiLabel_Sex.Visible = false;
                pic_PartingLine2.Visible = false;
                duiLabel_Year.Visible = false;
                pic_PartingLine3.Visible = false;
                duiLabel_Experience.Visible = false;
                pic_PartingLine4.Visible = false;
                duiLabel_Education.Visible = false;
                pic_PartingLine5.Visible = false;
                duiLabel_City.Visible = false;
                duiLabel_Position.Visible = false;
                duiLabel_UpdateUser.Visible = false;
                duiLabel_UpdateTime.Visible = false;
                dui_pb_phone.Visible = false;
            }
        }

        private void SetLocation(bool isShowTag)
        {
            // Only Y changes and X is kept, so this can run after OnLoad has computed horizontal
            // positions. true uses the compact positions (9, 10, 31) and false the designer's (21,
            // 22, 45); separator lines sit one pixel below the labels in both.
            if (isShowTag)
            {
                this.duiLabel_FullName.Location = new System.Drawing.Point(this.duiLabel_FullName.Location.X, 9);
                this.pic_PartingLine1.Location = new System.Drawing.Point(this.pic_PartingLine1.Location.X, 10);
                this.duiLabel_Sex.Location = new System.Drawing.Point(this.duiLabel_Sex.Location.X, 9);
                this.pic_PartingLine2.Location = new System.Drawing.Point(this.pic_PartingLine2.Location.X, 10);
                this.duiLabel_Year.Location = new System.Drawing.Point(this.duiLabel_Year.Location.X, 9);
                this.pic_PartingLine3.Location = new System.Drawing.Point(this.pic_PartingLine3.Location.X, 10);
                this.duiLabel_Experience.Location = new System.Drawing.Point(this.duiLabel_Experience.Location.X, 9);
                this.pic_PartingLine4.Location = new System.Drawing.Point(this.pic_PartingLine4.Location.X, 10);
                this.duiLabel_Education.Location = new System.Drawing.Point(this.duiLabel_Education.Location.X, 9);
                this.pic_PartingLine5.Location = new System.Drawing.Point(this.pic_PartingLine5.Location.X, 10);
                this.duiLabel_City.Location = new System.Drawing.Point(this.duiLabel_City.Location.X, 9);
                this.duiLabel_Position.Location = new System.Drawing.Point(this.duiLabel_Position.Location.X, 31);
                this.duiLabel_UpdateUser.Location = new System.Drawing.Point(this.duiLabel_UpdateUser.Location.X, 31);
                this.duiLabel_UpdateTime.Location = new System.Drawing.Point(this.duiLabel_UpdateTime.Location.X, 31);
                this.dui_pb_phone.Location = new System.Drawing.Point(this.dui_pb_phone.Location.X, 9);
            }
            else
            {
                this.duiLabel_FullName.Location = new System.Drawing.Point(this.duiLabel_FullName.Location.X, 21);
                this.pic_PartingLine1.Location = new System.Drawing.Point(this.pic_PartingLine1.Location.X, 22);
                this.duiLabel_Sex.Location = new System.Drawing.Point(this.duiLabel_Sex.Location.X, 21);
                this.pic_PartingLine2.Location = new System.Drawing.Point(this.pic_PartingLine2.Location.X, 22);
                this.duiLabel_Year.Location = new System.Drawing.Point(this.duiLabel_Year.Location.X, 21);
                this.pic_PartingLine3.Location = new System.Drawing.Point(this.pic_PartingLine3.Location.X, 22);
                this.duiLabel_Experience.Location = new System.Drawing.Point(this.duiLabel_Experience.Location.X, 21);
                this.pic_PartingLine4.Location = new System.Drawing.Point(this.pic_PartingLine4.Location.X, 22);
                this.duiLabel_Education.Location = new System.Drawing.Point(this.duiLabel_Education.Location.X, 21);
                this.pic_PartingLine5.Location = new System.Drawing.Point(this.pic_PartingLine5.Location.X, 22);
                this.duiLabel_City.Location = new System.Drawing.Point(this.duiLabel_City.Location.X, 21);
                this.duiLabel_Position.Location = new System.Drawing.Point(this.duiLabel_Position.Location.X, 45);
                this.duiLabel_UpdateUser.Location = new System.Drawing.Point(this.duiLabel_UpdateUser.Location.X, 45);
                this.duiLabel_UpdateTime.Location = new System.Drawing.Point(this.duiLabel_UpdateTime.Location.X, 45);
                this.dui_pb_phone.Location = new System.Drawing.Point(this.dui_pb_phone.Location.X, 21);
            }
        }

        /// <summary>
        /// 获取标签名称
        /// </summary>
        private void GetTagsNameThread()
        {
            // The tag lookup runs on a separate thread so loading the row doesn't wait for it.
            // IsBackground lets the process exit without waiting for the thread.
            Thread threadTagsName = new Thread(new ThreadStart(GetTagsName));
            threadTagsName.IsBackground = true;
            threadTagsName.Name = "GetTagsName";
            threadTagsName.Start();
        }

        private void GetTagsName()
        {
            // This runs on the worker thread. If anything throws, the exception is swallowed and
            // SetTagsName is not called, so the labels stay where OnLoad put them.
            try
            {
                string tags = this.Eval("tags").ToString().Trim();
                EVLAVAN.HR.BLL.TagBLL bll = new EVLAVAN.HR.BLL.TagBLL();
                // The trimmed tags value is passed as is, together with the team ID, to the tag
                // lookup.
                List<Tag> lstTags = bll.GetTagList(UserToken.TeamId, tags);
                string tagsName = string.Empty;
                if (lstTags != null && lstTags.Count > 0)
                {
                    // Names are joined with "、", so tags A and B show as "A、B". A null or empty
                    // list leaves an empty string, which SetTagsName treats as no tags.
                    tagsName = string.Join("、", lstTags.Select(k => k.tag_name).ToList());
                }
                SetTagsName(tagsName);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Signature used to re-enter SetTagsName on the UI thread.
        /// </summary>
        delegate void DGSetTagsName(string tagsName);

        private void SetTagsName(string tagsName)
        {
            try
            {
                // When called from the worker thread, InvokeRequired is true, and the method
                // re-invokes itself synchronously on the list box's thread, where it takes the
                // else branch. Control updates happen only on that thread.
                if (this.DSkinListBox.InvokeRequired)
                {
                    DGSetTagsName uu = new DGSetTagsName(SetTagsName);
                    this.DSkinListBox.Invoke(uu, new object[] { tagsName });
                }
                else
                {
                    if (tagsName != string.Empty)
                    {
                        this.duilb_tags.Text = tagsName;
                        this.duilb_tags.Visible = true;
                        this.pic_tag.Visible = true;
                    }
                    else
                    {
                        // An empty result undoes the compact layout OnLoad applied and keeps the
                        // tag icon and label hidden.
                        SetLocation(false);
                        this.duilb_tags.Visible = false;
                        this.pic_tag.Visible = false;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion


        #region 已读 未读
        /// <summary>
        /// True after SetReaded and false after SetUnReaded or construction.
        /// </summary>
        public bool isReaded;

        /// <summary>
        /// 已读
        /// </summary>
        public void SetReaded()
        {
            // Read style: top-row labels switch to regular weight in a grey text color, and the
            // position, source and time lines use a lighter grey. Each call creates new Font
            // objects for the labels.
            this.isReaded = true;
            this.duiLabel_FullName.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
            this.duiLabel_FullName.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Sex.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
            this.duiLabel_Sex.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Year.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
            this.duiLabel_Year.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Education.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
            this.duiLabel_Education.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_City.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
            this.duiLabel_City.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Experience.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
            this.duiLabel_Experience.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.pic_PartingLine1.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine2.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine3.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine4.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine5.ForeColor = ColorTranslator.FromHtml("#C0CCDA");

            this.duiLabel_Position.ForeColor = ColorTranslator.FromHtml("#8B99AA");
            this.duiLabel_UpdateUser.ForeColor = ColorTranslator.FromHtml("#8B99AA");
            this.duiLabel_UpdateTime.ForeColor = ColorTranslator.FromHtml("#8B99AA");
        }

        /// <summary>
        /// 未读
        /// </summary>
        public void SetUnReaded()
        {
            // Unread style restores bold top-row labels in the designer's text color. Position
            // takes that same dark color instead of the designer's grey. Source and time use RGB
            // 139,153,170, the same grey SetReaded writes as #8B99AA.
            this.isReaded = false;
            this.duiLabel_FullName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FullName.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Sex.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Sex.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Year.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Year.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Education.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Education.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_City.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_City.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Experience.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Experience.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.pic_PartingLine1.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine2.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine3.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine4.ForeColor = ColorTranslator.FromHtml("#C0CCDA");
            this.pic_PartingLine5.ForeColor = ColorTranslator.FromHtml("#C0CCDA");

            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.duiLabel_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
        }
        #endregion

        #region 选中
        private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover tinting applies only to unselected rows, so it never overrides the colors set
            // in tempResumesList_IsSelectedChanged.
            if (!IsSelected)
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#C0CCDA");
                this.BackColor = ColorTranslator.FromHtml("#F7FBFF");
            }
        }

        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                // Leaving restores the white background and gives the bottom divider pic_Line the
                // same color the unselected branch of tempResumesList_IsSelectedChanged uses.
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#C0CCDA");
                this.BackColor = System.Drawing.Color.White;
                pic_Line.BackColor = ColorTranslator.FromHtml("#C0CCDA");
            }
        }

        /// <summary>
        /// 设置选中状态
        /// </summary>
        private void tempResumesList_IsSelectedChanged(object sender, EventArgs e)
        {
            // Selected rows get a blue border, a tinted background, a blue divider and the visible
            // bar duiSelected. Deselecting returns to the colors MouseLeave uses and hides the
            // bar.
            if (!IsSelected)
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#C0CCDA");
                this.BackColor = System.Drawing.Color.White;
                this.pic_Line.BackColor = ColorTranslator.FromHtml("#C0CCDA");
                this.duiSelected.Visible = false;
            }
            else
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#4c89fb");
                this.BackColor = ColorTranslator.FromHtml("#EBF1FF");
                this.pic_Line.BackColor = ColorTranslator.FromHtml("#99BDFF");
                this.duiSelected.Visible = true;
            }
        }
        #endregion

        #region 点击
        private void cb_Check_MouseClick(object sender, DuiMouseEventArgs e)
        {
        }

        private void cb_Check_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void tempResumesList_MouseClick(object sender, DuiMouseEventArgs e)
        {
        }
        #endregion

        private void tempResumesList_MouseMove(object sender, DuiMouseEventArgs e)
        {
            // A left-button move while the button is down on a selected row sends this item as the
            // "Drag" task, then calls the base class's ResetMouseStatus.
            if (this.IsMouseDown && IsSelected && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.SendTask("Drag", this);
                ResetMouseStatus();
            }
        }

        /// <summary>
        /// 未知标记
        /// </summary>
        /// <param name="lbs_Up">需隐藏的字段</param>
        private void SetUnknown(DuiLabel[] lbs_Up, DuiLabel[] lbs_Down)
        {
            // An empty top-row label gets placeholder text from its ToolTip minus the full-width
            // colon, e.g. "姓名：" becomes "姓名". It also gets 15 px of right padding and a 14×14 help
            // icon centred vertically, at Y (18-14)/2 = 2 on an 18 px label. Filled labels have
            // their ToolTip cleared, so only placeholder labels keep a hover hint.
            foreach (DuiLabel lb in lbs_Up)
            {
                if (lb.Text.Trim() == string.Empty)
                {
                    lb.TextInnerPadding = new Padding(0, 0, 15, 0);

                    lb.Text = lb.ToolTip.Replace("：", "");

                    DuiPictureBox pic_Help = new DuiPictureBox();
                    pic_Help.Cursor = System.Windows.Forms.Cursors.Hand;
                    pic_Help.Image = Properties.Resources.ic_help;
                    pic_Help.Size = new System.Drawing.Size(14, 14);

                    // X puts the icon flush with the label's right edge, inside the 15 px padding
                    // added above.
                    pic_Help.Location = new System.Drawing.Point(lb.Width - pic_Help.Width, (lb.Height - pic_Help.Height) / 2);
                    // The icon reacts on MouseDown through lb_Unknown_MouseClick, which sends the
                    // "details" task for this row.
                    pic_Help.MouseDown += lb_Unknown_MouseClick;
                    lb.Controls.Add(pic_Help);
                }
                else
                {
                    lb.ToolTip = "";
                }
            }
            foreach (DuiLabel lb in lbs_Down)
            {
                if (lb.Text.Trim() == string.Empty)
                {
                    lb.Text = lb.ToolTip.Replace("：", "");
                    // Position's ToolTip from the designer is only the colon, so the generic line
                    // above would leave it empty. Replacing the colon instead yields the fixed
                    // text "最近接触职位：".
                    if (lb.Name == "duiLabel_Position")
                    {
                        lb.Text = lb.ToolTip.Replace("：", "最近接触职位：");
                    }
                }
                else
                {
                    lb.ToolTip = "";
                }
            }
        }

        private void lb_Unknown_MouseEnter(object sender, MouseEventArgs e)
        {
            //对于未知的字段,页面不显示说明
        }

        private void lb_Unknown_MouseLeave(object sender, EventArgs e)
        {
            //对于未知的字段,页面不显示说明
        }

        private void lb_Unknown_MouseClick(object sender, DuiMouseEventArgs e)
        {
            //对于未知的字段,页面不再显示说明,提示跳转到简历详细页
            SendTask("details", this);
        }

        private void tempResumesList_SizeChanged(object sender, EventArgs e)
        {
        }

        private void duiLabel_City_AutoSizeChanged(object sender, EventArgs e)
        {
        }

        private void duiLabel_City_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // When the city label's right edge passes the item's width, e.g. X 300 plus width
                // 250 = 550 against 520, AutoSize is switched off and an ellipsis takes over.
                // Otherwise only the ellipsis is turned off, and AutoSize is not switched back on
                // here.
                if (this.duiLabel_City.Location.X + this.duiLabel_City.Width > this.Width)
                {
                    this.duiLabel_City.AutoEllipsis = true;
                    this.duiLabel_City.AutoSize = false;
                }
                else
                {
                    this.duiLabel_City.AutoEllipsis = false;
                }
            }
            catch
            {

            }
        }

        #region 采集箱数据筛选列表
        private void duiLabel_Position_MouseEnter(object sender, MouseEventArgs e)
        {
            // Position hover events are forwarded, with this item as payload, only when the row
            // has a ReceiveMachine value.
            if (this.Eval("ReceiveMachine") != null)
            {
                SendTask("duiLabel_Position_MouseEnter", this);
            }
        }

        private void duiLabel_Position_MouseLeave(object sender, EventArgs e)
        {
            if (this.Eval("ReceiveMachine") != null)
            {
                SendTask("duiLabel_Position_MouseLeave", this);
            }
        }

        //查看
        private void dui_btn_select_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // View and update send the bound RowData, unlike the hover, drag and details tasks,
            // which send this item.
            SendTask("SelectData", this.RowData);
        }
        #endregion

        #region 更新
        private void dui_btn_update_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("UpdateData", this.RowData);
        }

        private void dui_btn_select_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover recolors the view button's text; MouseLeave restores the designer's grey
            // (153,153,153).
            dui_btn_select.ForeColor = ColorTranslator.FromHtml("#4077FF");
        }

        private void dui_btn_select_MouseLeave(object sender, System.EventArgs e)
        {
            dui_btn_select.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }
        #endregion

        #region 电话的提示
        private void dui_pb_phone_MouseEnter(object sender, MouseEventArgs e)
        {
            // Phone hover tasks are sent whenever the email field exists in the row, even when its
            // value is an empty string.
            if (this.Eval("email") != null)
            {
                SendTask("dui_pb_phone_MouseEnter", this);
            }
        }

        private void dui_pb_phone_MouseLeave(object sender, EventArgs e)
        {
            if (this.Eval("email") != null)
            {
                SendTask("dui_pb_phone_MouseLeave", this);
            }
        }
        #endregion
    }
}
