/*
 * Binds one resume row of a list to a row of widgets and forwards the user's actions on that row
 * to the list. OnLoad reads each field with Eval. For a parsed resume it formats the dates and
 * texts, fills empty labels with placeholders through SetUnknown, and lays the header row out from
 * left to right. For any other resume it shows only the file name and the parsing label. When the
 * row has tag ids, a background thread looks up their names and hands them back to SetTagsName,
 * which marshals onto the list box's UI thread. Selection and the checkbox are kept in step by the
 * IsSelectedChanged and CheckStateChanged handlers together with a flag in a Tag reached through
 * the Parent chain. Hover, click and drag events are passed to the list as SendTask calls named by
 * strings.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.BLL;
using System.Threading;
using EVLAVAN.HR.Model;
using System.Web;
using EVLAVAN.HR.Main.Threads;
using System.ComponentModel;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template
{
    public class tempResumesList : DSkin.Controls.DSkinListItemTemplate
    {
        /// <summary>
        /// 是否查询出数据
        /// </summary>
        public bool isSelectData;
        /// <summary>
        /// 是否点击checkBox
        /// </summary>
        public bool isClickCheck;
        /// <summary>
        /// Records which style was applied last. SetReaded sets it to true, and SetUnReaded and the
        /// constructor set it to false.
        /// </summary>
        public bool isReaded;
        /// <summary>
        /// Set by unknow_MouseEnter and unknow_MouseLeave from the hovered label's Tag before any
        /// Unknow_ task is sent, so the receiver of that task can read which field it is about.
        /// </summary>
        public EnumResumeUnknow unknow;

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.DirectUI.DuiLabel duiLabel_UpdateTime;
        private DSkin.DirectUI.DuiBaseControl pic_PartingLine1;
        private DSkin.DirectUI.DuiBaseControl pic_PartingLine2;
        private DSkin.DirectUI.DuiLabel duiLabel_Experience;
        private DSkin.DirectUI.DuiBaseControl pic_PartingLine3;
        private DSkin.DirectUI.DuiBaseControl pic_PartingLine4;
        private DSkin.DirectUI.DuiBaseControl pic_Line;
        private DSkin.DirectUI.DuiBaseControl pic_PartingLine5;
        /// <summary>
        /// A strip 4 px wide and 78 px tall at the row's left edge. The designer creates it hidden.
        /// </summary>
        private DSkin.DirectUI.DuiBaseControl duiSelected;
        private DSkin.DirectUI.DuiPictureBox pic_tag;
        private DSkin.DirectUI.DuiLabel duilb_tags;
        private DSkin.DirectUI.DuiLabel duiLabel_FileName;
        private DSkin.DirectUI.DuiLabel duiLabel_Parsing;
        /// <summary>
        /// This icon's Image is replaced in OnLoad according to k01_sex, and its right edge is
        /// where the name label starts.
        /// </summary>
        public DSkin.DirectUI.DuiPictureBox dui_pic_sex;
        public DSkin.DirectUI.DuiLabel duiLabel_FullName;
        public DSkin.DirectUI.DuiLabel duiLabel_City;
        public DSkin.DirectUI.DuiLabel duiLabel_Education;
        /// <summary>
        /// The handlers below keep Checked and the row's IsSelected equal in both directions.
        /// </summary>
        public DSkin.DirectUI.DuiCheckBox cb_Check;
        /// <summary>
        /// A hidden label that OnLoad sets to the row's k01_id.
        /// </summary>
        public DSkin.DirectUI.DuiLabel duiLabel_ID;
        public DSkin.DirectUI.DuiLabel duiLabel_Sex;
        public DSkin.DirectUI.DuiLabel duiLabel_UpdateUser;
        public DSkin.DirectUI.DuiLabel duiLabel_Year;
        public DSkin.DirectUI.DuiLabel duiLabel_Position;

        /// <summary>
        /// InitializeComponent has to run first, because every widget field is null until it
        /// creates them.
        /// </summary>
        public tempResumesList()
        {
            InitializeComponent();
            isSelectData = false;
            isClickCheck = false;
            isReaded = false;
        }

        /// <summary>
        /// Binding happens once per load of the item. Any exception after the id check is caught at
        /// the end of the method, so a failing field leaves the row partly filled.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            // When there is no k01_id, the method returns before base.OnLoad is called, so the row
            // keeps the designer texts and layout.
            if (this.Eval("k01_id") == null) return;
            base.OnLoad(e);

            try
            {
                // The row is stretched to the list box width. The City overflow check in
                // duiLabel_City_SizeChanged compares against this width.
                this.Width = this.DSkinListBox.Width;

                // The cast uses as. If the row data is not a ResumeList, rowData is null, reading
                // k18_parse throws, and the outer catch logs the exception.
                var rowData = this.RowData as ResumeList;

                // The item is named from its id, so an id of 123 gives the name "pic_123".
                this.Name = "pic_" + this.Eval("k01_id").ToString();

                duiLabel_ID.Text = this.Eval("k01_id").ToString();

                if (rowData.k18_parse == 1 || rowData.k18_parse == 2)
                {
                    IsShowFinish(true);
                    // Row data is shown only for k18_parse values 1 or 2. Any other value falls to
                    // the else branch, which shows just the file name and the "解析中..." label.
                    string updateTime = this.Eval("k01_lastupdate") == null ? string.Empty : this.Eval("k01_lastupdate").ToString();
                    // An empty update time skips both parsing attempts and stays empty.
                    if (updateTime != string.Empty)
                    {
                        // The initial DateTime.Now is only a placeholder. TryParse always
                        // overwrites it through out.
                        DateTime dtUpdateTime = DateTime.Now;
                        // On success only the date part is kept, so "2024-01-05 08:30:00" becomes
                        // "2024-01-05".
                        if (DateTime.TryParse(updateTime, out dtUpdateTime))
                        {
                            updateTime = dtUpdateTime.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            try
                            {
                                // Handles an update time that DateTime.TryParse rejects. Slashes
                                // are inserted after the year and the month, so "20240105" becomes
                                // "2024/01/05". A string shorter than 6 characters throws in
                                // Insert, the empty catch swallows it, and the raw text is kept.
                                updateTime = updateTime.Trim() == string.Empty ? string.Empty : updateTime.Insert(4, "/").Insert(7, "/");
                            }
                            catch
                            {

                            }
                        }
                    }

                    // The entry time is converted only when it is non-empty, and then shortened to
                    // yyyy-MM-dd. A null or empty value stays an empty string.
                    string k01_intime = this.Eval("k01_intime") == null ? string.Empty : this.Eval("k01_intime").ToString();
                    if (!string.IsNullOrEmpty(k01_intime))
                        k01_intime = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(k01_intime).ToString("yyyy-MM-dd");

                    // The download time follows the same rule as the entry time: it is converted
                    // and formatted only when non-empty.
                    string k01_grabtime = this.Eval("k01_grabtime") == null ? string.Empty : this.Eval("k01_grabtime").ToString();
                    if (!string.IsNullOrEmpty(k01_grabtime))
                        k01_grabtime = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(k01_grabtime).ToString("yyyy-MM-dd");

                    // This is filled from ResumeSourceManage in both branches below, so the source
                    // label is always set once the sort-date choice has been made.
                    string updateUserName = "";
                    string timeDesc = "更新";
                    // k01_sortdate names which date column the list is sorted by. The label then
                    // shows that date with a matching verb. Any unknown value, or a null, falls
                    // back to the update time with "更新".
                    if (this.Eval("k01_sortdate") != null)
                    {
                        switch (this.Eval("k01_sortdate").ToString())
                        {
                            case "k01_lastupdate":
                                timeDesc = "更新";
                                duiLabel_UpdateTime.Text = updateTime;
                                break;
                            case "k01_intime":
                                timeDesc = "入库";
                                duiLabel_UpdateTime.Text = k01_intime;
                                break;
                            case "k01_grabtime":
                                timeDesc = "下载";
                                duiLabel_UpdateTime.Text = k01_grabtime;
                                break;
                            default:
                                timeDesc = "更新";
                                duiLabel_UpdateTime.Text = updateTime;
                                break;
                        }

                        // The source name is looked up from the upload source and the source user.
                        // Both values are passed exactly as Eval returns them, null included.
                        updateUserName = ResumeSourceManage.GetInstance().GetSourceName(this.Eval("k01_uploadsource"), this.Eval("k01_sourceuser"));

                        // The source name is cut to 6 characters plus "..." before the verb is
                        // appended. For example, "ABCDEFGH" + "更新" becomes "ABCDEF...更新". Tag
                        // keeps the full name so hover handlers can show it.
                        duiLabel_UpdateUser.Text = (updateUserName.Length > 6 ? updateUserName.Substring(0, 6) + "..." : updateUserName) + timeDesc;
                        // The Tag holds the uncut name, while Text may carry the cut name followed
                        // by the verb.
                        duiLabel_UpdateUser.Tag = updateUserName;
                    }
                    else
                    {
                        // When no sort column is given, the update time and the "更新" verb are
                        // used. This matches the default case of the switch above.
                        timeDesc = "更新";
                        updateUserName = ResumeSourceManage.GetInstance().GetSourceName(this.Eval("k01_uploadsource"), this.Eval("k01_sourceuser"));
                        duiLabel_UpdateUser.Text = (updateUserName.Length > 6 ? updateUserName.Substring(0, 6) + "..." : updateUserName) + timeDesc;
                        duiLabel_UpdateUser.Tag = updateUserName;

                        // The formatted update time is used here, or its raw text when both
                        // parsing attempts failed.
                        duiLabel_UpdateTime.Text = updateTime;
                    }

                    // Removes child controls and padding left from an earlier binding, because
                    // this template instance can be reused for another row.
                    duiLabel_FullName.Controls.Clear();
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

                    // A null position becomes empty here, and SetUnknown then replaces it with the
                    // placeholder that its Tag selects.
                    duiLabel_Position.Text = this.Eval("k01_lastposition") == null ? string.Empty : this.Eval("k01_lastposition").ToString();
                    // The name, sex, work years, education and city labels are all set to an empty
                    // string when their field is missing. SetUnknown relies on this to tell which
                    // labels need a placeholder.
                    duiLabel_FullName.Text = this.Eval("k01_fullname") == null ? string.Empty : this.Eval("k01_fullname").ToString();
                    // Any non-empty sex value other than the 男 enum name is shown as female. Only
                    // null or empty counts as unknown.
                    duiLabel_Sex.Text = (this.Eval("k01_sex") == null || this.Eval("k01_sex").ToString() == string.Empty) ? string.Empty :
                        (this.Eval("k01_sex").ToString() == EnumSex.男.ToString()) ? SystemConfig.Gender_Male : SystemConfig.Gender_Female;
                    // Work years are shown as raw text. For example, "3" stays "3".
                    duiLabel_Year.Text = (this.Eval("k01_workyear") == null || this.Eval("k01_workyear").ToString() == string.Empty) ? string.Empty : this.Eval("k01_workyear").ToString();
                    // A null experience becomes empty. The value "0" is shown as "无经验", and any
                    // other value gets "年经验" appended, so "5" becomes "5年经验".
                    duiLabel_Experience.Text = this.Eval("k01_experience") == null ? string.Empty :
                        this.Eval("k01_experience").ToString() == "0" ? "无经验" : this.Eval("k01_experience").ToString() + "年经验";
                    // The education code is passed through StaticData.GetEducation, with an empty
                    // string when the field is null, and the result is shown as it comes back.
                    duiLabel_Education.Text = StaticData.GetEducation(this.Eval("k01_education") == null ? string.Empty : this.Eval("k01_education").ToString());


                    // The icon follows the same test as the sex text: null or empty gives the
                    // no-sex icon, the 男 enum name gives the male icon, and anything else gives
                    // the female icon.
                    if (this.Eval("k01_sex") == null || this.Eval("k01_sex").ToString() == string.Empty)
                    {
                        dui_pic_sex.Image = Properties.Resources.pic_nosex_small;
                    }
                    else
                    {
                        if (this.Eval("k01_sex").ToString() == EnumSex.男.ToString())
                        {
                            dui_pic_sex.Image = Properties.Resources.pic_man_small;
                        }
                        else
                        {
                            dui_pic_sex.Image = Properties.Resources.pic_women_small;
                        }
                    }

                    // If k01_isabroad is missing or unparsable, TryParse leaves isAbroad false. In
                    // that case the abroad city is used. True selects k01_city.
                    bool isAbroad = true;
                    bool.TryParse(this.Eval("k01_isabroad").ToString(), out isAbroad);
                    if (isAbroad)
                    {
                        // Spaces are removed before the city lookup, so "a b" is looked up as
                        // "ab".
                        duiLabel_City.Text = StaticData.GetCity(this.Eval("k01_city") == null ? string.Empty : this.Eval("k01_city").ToString().Replace(" ", ""));
                    }
                    else
                    {
                        duiLabel_City.Text = StaticData.GetCity(this.Eval("k01_abroadcity") == null ? string.Empty : this.Eval("k01_abroadcity").ToString().Replace(" ", ""));
                    }

                    // This must run after all labels get their text, because it fills only the
                    // labels left empty. The first array also turns the placeholder blue. Each
                    // label's Tag must hold an EnumResumeUnknow value as an integer string.
                    SetUnknown(new DuiLabel[] { duiLabel_FullName, duiLabel_Sex, duiLabel_Year, duiLabel_Experience, duiLabel_Education, duiLabel_City }, new DuiLabel[] { duiLabel_Position });


                    // The name is capped at 54 px with an ellipsis. The horizontal layout below
                    // then starts from this capped width.
                    if (duiLabel_FullName.Width > 54)
                    {
                        // AutoSize is switched off before Width is set, so the 54 px width is not
                        // recomputed from the text.
                        duiLabel_FullName.AutoSize = false;
                        duiLabel_FullName.Width = 54;
                        duiLabel_FullName.AutoEllipsis = true;
                    }
                    else
                    {
                        // A short name keeps auto-sizing, so its width follows its text and the
                        // layout below uses that width.
                        duiLabel_FullName.AutoSize = true;
                        duiLabel_FullName.AutoEllipsis = false;
                    }

                    // This lays the header row out left to right. Each label or divider is placed
                    // at the previous one's right edge plus jianGe px. The order matters: each
                    // line reads the width and X of the line before it, so widths must already be
                    // final.
                    int jianGe = 5;

                    // The name starts 3 px after the sex icon's right edge. With the designer
                    // values (icon at X 36, 18 px wide) it starts at X 57.
                    duiLabel_FullName.Location = new System.Drawing.Point(dui_pic_sex.Width + dui_pic_sex.Location.X + 3, duiLabel_FullName.Location.Y);
                    // For example, with the name at X 57 and capped at 54 px, the first divider
                    // goes to 57+54+5 = 116, and the sex label then goes to 116+1+5 = 122.
                    pic_PartingLine1.Location = new System.Drawing.Point(duiLabel_FullName.Width + duiLabel_FullName.Location.X + jianGe, pic_PartingLine1.Location.Y);
                    duiLabel_Sex.Location = new System.Drawing.Point(pic_PartingLine1.Width + pic_PartingLine1.Location.X + jianGe, duiLabel_Sex.Location.Y);
                    pic_PartingLine2.Location = new System.Drawing.Point(duiLabel_Sex.Width + duiLabel_Sex.Location.X + jianGe, pic_PartingLine2.Location.Y);
                    duiLabel_Year.Location = new System.Drawing.Point(pic_PartingLine2.Width + pic_PartingLine2.Location.X + jianGe, duiLabel_Year.Location.Y);
                    pic_PartingLine3.Location = new System.Drawing.Point(duiLabel_Year.Width + duiLabel_Year.Location.X + jianGe, pic_PartingLine3.Location.Y);
                    duiLabel_Experience.Location = new System.Drawing.Point(pic_PartingLine3.Width + pic_PartingLine3.Location.X + jianGe, duiLabel_Experience.Location.Y);
                    pic_PartingLine4.Location = new System.Drawing.Point(duiLabel_Experience.Width + duiLabel_Experience.Location.X + jianGe, pic_PartingLine4.Location.Y);
                    duiLabel_Education.Location = new System.Drawing.Point(pic_PartingLine4.Width + pic_PartingLine4.Location.X + jianGe, duiLabel_Education.Location.Y);
                    pic_PartingLine5.Location = new System.Drawing.Point(duiLabel_Education.Width + duiLabel_Education.Location.X + jianGe, pic_PartingLine5.Location.Y);
                    // City is placed last, and its new X feeds the right-edge overflow check in
                    // duiLabel_City_SizeChanged when its size changes.
                    duiLabel_City.Location = new System.Drawing.Point(pic_PartingLine5.Width + pic_PartingLine5.Location.X + jianGe, duiLabel_City.Location.Y);





                }
                else
                {
                    // This is the branch for any k18_parse value other than 1 or 2: the resume
                    // fields stay hidden and only the file name and the parsing label show.
                    IsShowFinish(false);
                    duiLabel_FileName.Visible = true;
                    // The file name comes straight from the row object, not through Eval.
                    duiLabel_FileName.Text = rowData.filename;
                }

                //标签
                if (this.Eval("k01_tags") != null && this.Eval("k01_tags").ToString().Trim() != string.Empty)
                {
                    // The tagged layout is applied before the thread starts. If the lookup later
                    // returns no names, SetTagsName puts the untagged layout back.
                    SetLocation(true);
                    // The lookup runs on a worker thread, so OnLoad returns before the tag names
                    // arrive.
                    GetTagsNameThread();
                }
                else
                {
                    // With no tag ids, this call runs synchronously on the UI thread. It sets the
                    // untagged Y positions and hides the tag icon and label.
                    SetTagsName("");
                }

                // Rows render as unread by default, from the designer's bold fonts. Only the 已读
                // status switches them to the regular-weight read style.
                if (this.Eval("k18_readstatus").ToString() == EnumResumeReaded.已读.ToString())
                {
                    // Any other read status, or a status that differs only in text, keeps the
                    // unread designer style. A null k18_readstatus throws here and is caught
                    // below.
                    SetReaded();
                }

                tempResumesList_SizeChanged(null, null);
            }
            catch (Exception ex)
            {
                // Any failure while binding is logged and the row is left partly filled, not
                // rethrown.
                WebApi.Log("更新简历列表显示：" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows either the parsed-resume widgets or the file name with the "解析中..." label, never
        /// both at once.
        /// </summary>
        public void IsShowFinish(bool isShow)
        {
            // Passing true shows the fifteen widgets of a parsed resume and hides the file name
            // and parsing labels. Passing false reverses both groups.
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
                dui_pic_sex.Visible = true;

                duiLabel_FileName.Visible = false;
                duiLabel_Parsing.Visible = false;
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
                dui_pic_sex.Visible = false;
                duiLabel_FileName.Visible = true;
                duiLabel_Parsing.Visible = true;
            }
        }

        /// <summary>
        /// Sets two sets of fixed Y offsets. True moves everything up to make room for the tag line
        /// at Y≈53. False centres the content in the 78 px row. X positions are kept unchanged.
        /// </summary>
        private void SetLocation(bool isShowTag)
        {
            // Only Y values change. For example, the position, source and time labels move between
            // Y 31 (tagged) and Y 45 (untagged), and the checkbox moves between Y 9 and Y 21.
            if (isShowTag)
            {
                cb_Check.Location = new Point(cb_Check.Location.X, 9);
                duiLabel_FullName.Location = new Point(duiLabel_FullName.Location.X, 6);
                pic_PartingLine1.Location = new Point(pic_PartingLine1.Location.X, 10);
                duiLabel_Sex.Location = new Point(duiLabel_Sex.Location.X, 9);
                pic_PartingLine2.Location = new Point(pic_PartingLine2.Location.X, 10);
                duiLabel_Year.Location = new Point(duiLabel_Year.Location.X, 9);
                pic_PartingLine3.Location = new Point(pic_PartingLine3.Location.X, 10);
                duiLabel_Experience.Location = new Point(duiLabel_Experience.Location.X, 9);
                pic_PartingLine4.Location = new Point(pic_PartingLine4.Location.X, 10);
                duiLabel_Education.Location = new Point(duiLabel_Education.Location.X, 9);
                pic_PartingLine5.Location = new Point(pic_PartingLine5.Location.X, 10);
                duiLabel_City.Location = new Point(duiLabel_City.Location.X, 9);
                duiLabel_Position.Location = new Point(duiLabel_Position.Location.X, 31);
                duiLabel_UpdateUser.Location = new Point(duiLabel_UpdateUser.Location.X, 31);
                duiLabel_UpdateTime.Location = new Point(duiLabel_UpdateTime.Location.X, 31);
                duiLabel_Parsing.Location = new Point(duiLabel_Parsing.Location.X, 31);
                duiLabel_FileName.Location = new Point(duiLabel_FileName.Location.X, 9);
                dui_pic_sex.Location = new Point(dui_pic_sex.Location.X, 7);
            }
            else
            {
                cb_Check.Location = new Point(cb_Check.Location.X, 21);
                duiLabel_FullName.Location = new Point(duiLabel_FullName.Location.X, 19);
                pic_PartingLine1.Location = new Point(pic_PartingLine1.Location.X, 22);
                duiLabel_Sex.Location = new Point(duiLabel_Sex.Location.X, 21);
                pic_PartingLine2.Location = new Point(pic_PartingLine2.Location.X, 22);
                duiLabel_Year.Location = new Point(duiLabel_Year.Location.X, 21);
                pic_PartingLine3.Location = new Point(pic_PartingLine3.Location.X, 22);
                duiLabel_Experience.Location = new Point(duiLabel_Experience.Location.X, 21);
                pic_PartingLine4.Location = new Point(pic_PartingLine4.Location.X, 22);
                duiLabel_Education.Location = new Point(duiLabel_Education.Location.X, 21);
                pic_PartingLine5.Location = new Point(pic_PartingLine5.Location.X, 22);
                duiLabel_City.Location = new Point(duiLabel_City.Location.X, 21);
                duiLabel_Position.Location = new Point(duiLabel_Position.Location.X, 45);
                duiLabel_UpdateUser.Location = new Point(duiLabel_UpdateUser.Location.X, 45);
                duiLabel_UpdateTime.Location = new Point(duiLabel_UpdateTime.Location.X, 45);
                duiLabel_Parsing.Location = new Point(duiLabel_Parsing.Location.X, 45);
                duiLabel_FileName.Location = new Point(duiLabel_FileName.Location.X, 21);
                dui_pic_sex.Location = new Point(dui_pic_sex.Location.X, 19);
            }
        }

        /// <summary>
        /// A background thread is used so the tag query doesn't block painting. IsBackground lets
        /// the process exit while a query is still running.
        /// </summary>
        private void GetTagsNameThread()
        {
            // A separate thread is started for every row that has tags.
            Thread th = new Thread(GetTagsName);
            th.IsBackground = true;
            // The name only labels the thread, for example in a debugger's thread list.
            th.Name = "简历列表——标签获取线程";
            th.Start();
        }

        /// <summary>
        /// This runs on a worker thread. Any failure is swallowed, so the tag widgets simply stay
        /// hidden.
        /// </summary>
        private void GetTagsName()
        {
            try
            {
                // The tag id string is read again through Eval on the worker thread and trimmed
                // before it is passed, together with the team id from UserToken, to
                // TagBLL.GetTagList.
                string tempIds = this.Eval("k01_tags").ToString().Trim();
                TagBLL tagBll = new TagBLL();
                List<Tag> tagList = tagBll.GetTagList(UserToken.TeamId, tempIds);
                string tagsName = string.Empty;
                // A null or empty list leaves tagsName empty, and SetTagsName treats an empty
                // string as "no tags".
                if (tagList != null && tagList.Count > 0)
                {
                    // Tag names are joined with "、", for example "A、B、C".
                    tagsName = string.Join("、", tagList.Select(k => k.tag_name).ToList<string>());
                }

                // The call may arrive on this worker thread, and SetTagsName moves itself onto the
                // UI thread.
                SetTagsName(tagsName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The delegate type lets SetTagsName pass itself to Invoke with its single string
        /// argument.
        /// </summary>
        private delegate void DGSetTagsName(string tagsName);
        /// <summary>
        /// This may be called from the tag thread. It marshals itself onto the list box's UI thread
        /// before touching any controls.
        /// </summary>
        private void SetTagsName(string tagsName)
        {
            try
            {
                // The host list box is asked whether a thread switch is needed. When it is, the
                // same method runs again on the UI thread with the same argument.
                if (this.DSkinListBox.InvokeRequired)
                {
                    DGSetTagsName d = new DGSetTagsName(SetTagsName);
                    // Invoke is synchronous, so the worker thread waits here until the UI thread
                    // has applied the names.
                    this.DSkinListBox.Invoke(d, new object[] { tagsName });
                }
                else
                {
                    // An empty result also reverts to the untagged layout, even though OnLoad
                    // already applied the tagged one.
                    if (tagsName != string.Empty)
                    {
                        // The names are placed in an auto-sizing label at the tag-line position
                        // that the designer gives it.
                        duilb_tags.Text = tagsName;
                        duilb_tags.Visible = true;
                        pic_tag.Visible = true;
                    }
                    else
                    {
                        SetLocation(false);
                        duilb_tags.Visible = false;
                        pic_tag.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 设置简历为已读
        /// </summary>
        public void SetReaded()
        {
            // Read rows use regular weight and grey text. Placeholder-looking texts keep the blue
            // #0099FF.
            isReaded=true;
            // The blue check reads each label's current text, so this must run after OnLoad or
            // SetUnknown has set the texts.
            duiLabel_FullName.ForeColor = duiLabel_FullName.Text == "已离职" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.ColorTranslator.FromHtml("#757575");
            duiLabel_FullName.Font = new Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            duiLabel_Sex.ForeColor = duiLabel_Sex.Text == "男" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.ColorTranslator.FromHtml("#757575");
            duiLabel_Sex.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            duiLabel_Year.ForeColor = duiLabel_Year.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.ColorTranslator.FromHtml("#757575");
            duiLabel_Year.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            duiLabel_Education.ForeColor = duiLabel_Education.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.ColorTranslator.FromHtml("#757575");
            duiLabel_Education.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            duiLabel_City.ForeColor = duiLabel_City.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.ColorTranslator.FromHtml("#757575");
            duiLabel_City.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            duiLabel_Experience.ForeColor = duiLabel_Experience.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.ColorTranslator.FromHtml("#757575");
            duiLabel_Experience.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            
            duiLabel_FileName.ForeColor = System.Drawing.ColorTranslator.FromHtml("#757575");
            duiLabel_FileName.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);

            // These three labels get only a new colour. Their fonts stay as the designer set them.
            duiLabel_Position.ForeColor = System.Drawing.ColorTranslator.FromHtml("#B2B9C0");
            duiLabel_UpdateUser.ForeColor = System.Drawing.ColorTranslator.FromHtml("#8B99AA");
            duiLabel_UpdateTime.ForeColor = System.Drawing.ColorTranslator.FromHtml("#8B99AA");
        }
        /// <summary>
        /// 设置简历为未读
        /// </summary>
        public void SetUnReaded()
        {
            // Unread rows use bold fonts and dark text (51,51,51), which match the designer
            // defaults.
            isReaded = false;
            // Like SetReaded, the blue tests read the current label text, so calling this before
            // the texts are bound compares against the designer captions.
            duiLabel_FullName.ForeColor = duiLabel_FullName.Text == "已离职" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_FullName.Font = new Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, 134);
            duiLabel_Sex.ForeColor = duiLabel_Sex.Text == "男" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_Sex.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, 134);
            duiLabel_Year.ForeColor = duiLabel_Year.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_Year.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, 134);
            duiLabel_Education.ForeColor = duiLabel_Education.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_Education.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, 134);
            duiLabel_City.ForeColor = duiLabel_City.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_City.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, 134);
            duiLabel_Experience.ForeColor = duiLabel_Experience.Text == "不限" ? System.Drawing.ColorTranslator.FromHtml("#0099FF") : System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_Experience.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, 134);
            
            duiLabel_FileName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_FileName.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, 134);

            // The position, source and time labels change colour only. Their fonts are left
            // unchanged, as in SetReaded.
            duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            duiLabel_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
        }
        /// <summary>
        /// 鼠标移入事件 获取列表颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hover colours apply only to unselected rows, so moving the mouse over a selected row
            // keeps its selected look.
            if (!IsSelected)
            {
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F8FBFF");
            }
        }
        /// <summary>
        /// 鼠标移除事件 获取列表颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
            // This restores the unselected look: a white background and a grey bottom line. A
            // selected row is left as it is.
            if (!IsSelected)
            {
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
                this.BackColor = System.Drawing.Color.White;
                this.pic_Line.BackColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            }

        }
        /// <summary>
        /// 选中状态改变事件  列表选中颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_IsSelectedChanged(object sender, EventArgs e)
        {
            // The Tag on the grandparent container acts as a flag. When it is set, the checkbox
            // drives selection, and unchecking clears the flag. When it is not set, selection
            // drives the checkbox. Swapping these directions would make the two handlers fight
            // each other.
            if (this.Parent.InnerDuiControl.Parent.InnerDuiControl.Parent.Tag != null)
            {
                // While the flag is set, the checkbox decides selection, and IsSelected is
                // overwritten with its state.
                this.IsSelected = cb_Check.Checked;
                
                if (!cb_Check.Checked)
                {
                    // Unchecking clears the flag, so later selection changes drive the checkbox
                    // again.
                    this.Parent.InnerDuiControl.Parent.InnerDuiControl.Parent.Tag = null;
                }
            }
            else
            {
                // Without the flag, the row's selection is copied into the checkbox. This can
                // raise CheckStateChanged, which writes the same value back.
                cb_Check.Checked = IsSelected;
            }

            // Once the two are in step, the colours follow IsSelected alone.
            if (!this.IsSelected)
            {
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");

                this.BackColor = System.Drawing.Color.White;
                pic_Line.BackColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");

                // If the checkbox was still checked, this unchecks it, and
                // cb_Check_CheckStateChanged then sets IsSelected to false again.
                cb_Check.Checked = false;
            }
            else
            {
                // Selected rows get a blue border, a light blue background and a blue bottom line.
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");

                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F8FBFF");
                pic_Line.BackColor = System.Drawing.ColorTranslator.FromHtml("#468AFF");
            }

        }
        private void cb_Check_MouseClick(object sender, DuiMouseEventArgs e)
        {
        }

        private void cb_Check_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking or unchecking selects or deselects the row. That raises IsSelectedChanged,
            // which in turn syncs the colours.
            IsSelected = cb_Check.Checked;
        }
        /// <summary>
        /// 点击事件  清除selectid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A click on the checkbox must leave the flag in place, so that the checkbox keeps
            // driving selection.
            if (e.OriginalSource == this.cb_Check)
            {
                return;
            }
            // A click anywhere on the row except the checkbox clears the flag, so the row's
            // selection drives the checkbox from then on.
            this.Parent.InnerDuiControl.Parent.InnerDuiControl.Parent.Tag = null;
        }

        private void tempResumesList_MouseMove(object sender, DuiMouseEventArgs e)
        {
            // Dragging a selected row with the left button hands it to the list as a move task.
            // The mouse state is reset so the drag fires only once per press.
            if (this.IsMouseDown && this.IsSelected && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The task name is a fixed string, and the row itself is the argument.
                this.SendTask("TaskGrid_Move", this);
                this.ResetMouseStatus();
            }
        }

        /// <summary>
        /// Fills empty labels with the description of the enum value held in their Tag, replacing
        /// "简历未写" with "未注明". lbs_Up labels are also coloured blue. lbs_Down labels keep their
        /// colour.
        /// </summary>
        private void SetUnknown(DuiLabel[] lbs_Up, DuiLabel[] lbs_Down)
        {
            // An exception, such as a Tag that is not an integer string, is logged and stops the
            // remaining labels from being filled.
            try
            {
                if (lbs_Up != null && lbs_Up.Count() > 0)
                {
                    foreach (var lb in lbs_Up)
                    {
                        // Text that is empty or only whitespace counts as missing. Any other text
                        // is left as it is.
                        if (lb.Text.Trim() == string.Empty)
                        {
                            // The label's Tag is converted to an integer and looked up as an
                            // EnumResumeUnknow description. For example, the designer gives City
                            // the Tag "4".
                            string str = UtilEnum.GetEnumDesc(typeof(EnumResumeUnknow), Convert.ToInt32(lb.Tag.ToString()));
                            // Only the substring is swapped, so a description "简历未写X" would become
                            // "未注明X".
                            lb.Text = str.Replace("简历未写", "未注明");
                            lb.ForeColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");
                        }
                    }
                }
                if (lbs_Down != null && lbs_Down.Count() > 0)
                {
                    foreach (var lb in lbs_Down)
                    {
                        // Labels in the second array get the same placeholder text but keep the
                        // colour they already have.
                        if (lb.Text.Trim() == string.Empty)
                        {
                            string str = UtilEnum.GetEnumDesc(typeof(EnumResumeUnknow), Convert.ToInt32(lb.Tag.ToString()));
                            lb.Text = str.Replace("简历未写", "未注明");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("更新简历列表显示：" + ex.ToString());
            }
        }

        private void lb_Unknown_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void lb_Unknown_MouseLeave(object sender, EventArgs e)
        {
        }

        private void lb_Unknown_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The row itself is sent with the Mark_Show task, and the receiver decides what to
            // show.
            this.SendTask("Mark_Show", this);
        }

        private void tempResumesList_SizeChanged(object sender, EventArgs e)
        {
        }

        private void duiLabel_City_AutoSizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This runs whenever the city label's size changes, including when OnLoad sets its text.
        /// </summary>
        private void duiLabel_City_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // When the city label runs past the row's right edge, it stops auto-sizing and
                // shows an ellipsis.
                if (duiLabel_City.Location.X + duiLabel_City.Width > this.Width)
                {
                    // The ellipsis is enabled first and auto-sizing is then turned off, so the
                    // label stops growing with its text.
                    duiLabel_City.AutoEllipsis = true;

                    duiLabel_City.AutoSize = false;
                }
                else
                {
                    // When the label fits, only the ellipsis is turned off. AutoSize is not
                    // switched back on here.
                    duiLabel_City.AutoEllipsis = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The field is checked, not the label text, because an empty field shows a placeholder
        /// that is not empty.
        /// </summary>
        private void duiLabel_Position_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A position that has a value gets its own hover task. An empty position is treated as
            // a missing field, using the label's Tag.
            if (this.Eval("k01_lastposition") != null && !string.IsNullOrEmpty(this.Eval("k01_lastposition").ToString()))
            {
                // A real position raises the position-specific task, with the row as argument.
                this.SendTask("Position_MouseEnter", this);
            }
            else
            {
                // An empty position goes through the generic missing-field handler, which reads
                // this label's Tag.
                unknow_MouseEnter(sender, e);
            }
        }

        private void duiLabel_Position_MouseLeave(object sender, EventArgs e)
        {
            // The same field test as on enter decides between the position task and the generic
            // missing-field leave handler.
            if (this.Eval("k01_lastposition") != null && !string.IsNullOrEmpty(this.Eval("k01_lastposition").ToString()))
            {
                this.SendTask("Position_MouseLeave", this);
            }
            else
            {
                unknow_MouseLeave(sender, e);
            }
        }

        private void soure_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The task is sent only when k01_sourceuser is non-null. The matching leave handler
            // below uses the same test.
            if (this.Eval("k01_sourceuser") != null)
            {
                this.SendTask("UpdateUser_MouseEnter", this);
            }
        }

        private void soure_MouseLeave(object sender, EventArgs e)
        {
            if (this.Eval("k01_sourceuser") != null)
            {
                this.SendTask("UpdateUser_MouseLeave", this);
            }
        }

        /// <summary>
        /// Raises Unknow_MouseEnter only when the field behind the hovered label is really empty.
        /// The Tag picks the field, and unknow records which one it was for the list to read.
        /// </summary>
        private void unknow_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                DuiLabel lb = (DuiLabel)sender;

                if (lb != null)
                {
                    // unknow is stored before the switch, so it holds the hovered field even when
                    // no task is sent.
                    unknow = (EnumResumeUnknow)Convert.ToInt32(lb.Tag.ToString());

                    switch (unknow)
                    {
                        //无经验
                        case EnumResumeUnknow.无经验年数:
                            // Each case below sends the task only when the row's own field is null
                            // or empty, not when the label merely shows a placeholder.
                            if (this.Eval("k01_workyear") == null || this.Eval("k01_workyear").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseEnter", this);
                            }
                            break;
                        //列表文字显示“性别未知”，
                        case EnumResumeUnknow.性别:
                            if (this.Eval("k01_sex") == null || this.Eval("k01_sex").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseEnter", this);
                            }
                            break;
                        //终 学历显示“学历未知”。
                        case EnumResumeUnknow.学历:
                            if (this.Eval("k01_education") == null || this.Eval("k01_education").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseEnter", this);
                            }
                            break;
                        //工作地点显示“工作地点未注明”。
                        case EnumResumeUnknow.工作地点:
                            bool isAbroad = true;
                            bool.TryParse(this.Eval("k01_isabroad").ToString(), out isAbroad);
                            // The abroad flag chooses the field the same way OnLoad chose the
                            // city: true uses k01_city, false uses k01_abroadcity.
                            if (isAbroad)
                            {
                                // Here a null k01_city or k01_abroadcity throws in ToString. The
                                // catch below logs it, and no task is sent.
                                if (string.IsNullOrEmpty(this.Eval("k01_city").ToString()))
                                {
                                    this.SendTask("Unknow_MouseEnter", this);
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(this.Eval("k01_abroadcity").ToString()))
                                {
                                    this.SendTask("Unknow_MouseEnter", this);
                                }
                            }
                            break;
                        //公司及行业显示“未知公司”。
                        case EnumResumeUnknow.公司及行业:
                            // This case tests k01_lastposition, the same field the position label
                            // shows.
                            if (this.Eval("k01_lastposition") == null || string.IsNullOrEmpty(this.Eval("k01_lastposition").ToString()))
                            {
                                this.SendTask("Unknow_MouseEnter", this);
                            }
                            break;
                        //姓名显示“姓名未知”。
                        case EnumResumeUnknow.姓名:
                            if (this.Eval("k01_fullname") == null || this.Eval("k01_fullname").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseEnter", this);
                            }
                            break;
                        // Tag values without a case send nothing, but unknow has already been set.
                        default: break;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("更新简历列表显示：" + ex.ToString());
            }
        }
        /// <summary>
        /// This mirrors unknow_MouseEnter, sending Unknow_MouseLeave under the same emptiness
        /// rules.
        /// </summary>
        private void unknow_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                DuiLabel lb = (DuiLabel)sender;

                if (lb != null)
                {
                    // Sets unknow again from the Tag the label holds now.
                    unknow = (EnumResumeUnknow)Convert.ToInt32(lb.Tag.ToString());

                    switch (unknow)
                    {
                        //无经验
                        case EnumResumeUnknow.无经验年数:
                            if (this.Eval("k01_workyear") == null || this.Eval("k01_workyear").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseLeave", this);
                            }
                            break;
                        //列表文字显示“性别未知”，
                        case EnumResumeUnknow.性别:
                            if (this.Eval("k01_sex") == null || this.Eval("k01_sex").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseLeave", this);
                            }
                            break;
                        //终 学历显示“学历未知”。
                        case EnumResumeUnknow.学历:
                            if (this.Eval("k01_education") == null || this.Eval("k01_education").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseLeave", this);
                            }
                            break;
                        //工作地点显示“工作地点未注明”。
                        case EnumResumeUnknow.工作地点:
                            // As in the enter handler, an unparsable or missing flag leaves
                            // isAbroad false, and k01_abroadcity is then checked.
                            bool isAbroad = true;
                            bool.TryParse(this.Eval("k01_isabroad").ToString(), out isAbroad);
                            if (isAbroad)
                            {
                                if (string.IsNullOrEmpty(this.Eval("k01_city").ToString()))
                                {
                                    this.SendTask("Unknow_MouseLeave", this);
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(this.Eval("k01_abroadcity").ToString()))
                                {
                                    this.SendTask("Unknow_MouseLeave", this);
                                }
                            }
                            break;
                        //公司及行业显示“未知公司”。
                        case EnumResumeUnknow.公司及行业:
                            if (this.Eval("k01_lastposition") == null || string.IsNullOrEmpty(this.Eval("k01_lastposition").ToString()))
                            {
                                this.SendTask("Unknow_MouseLeave", this);
                            }
                            break;
                        //姓名显示“姓名未知”。
                        case EnumResumeUnknow.姓名:
                            if (this.Eval("k01_fullname") == null || this.Eval("k01_fullname").ToString() == string.Empty)
                            {
                                this.SendTask("Unknow_MouseLeave", this);
                            }
                            break;
                        default: break;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("更新简历列表显示：" + ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the component container when it exists, then the base class's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer's Tag strings here ("1" to "7") are the integers that SetUnknown and the
        /// unknow handlers convert to EnumResumeUnknow. Changing a Tag changes which placeholder a
        /// label shows and which field its hover checks. Only the name, sex, year, education and
        /// city labels are wired to unknow_MouseEnter and unknow_MouseLeave. The item is built at
        /// 360×78 px, and OnLoad stretches it to the list box width.
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_Position = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_FullName = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel_Sex = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine2 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel_Experience = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine3 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel_Education = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine4 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel_City = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_UpdateTime = new DSkin.DirectUI.DuiLabel();
            this.pic_Line = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel_ID = new DSkin.DirectUI.DuiLabel();
            this.cb_Check = new DSkin.DirectUI.DuiCheckBox();
            this.duiLabel_UpdateUser = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Year = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine5 = new DSkin.DirectUI.DuiBaseControl();
            this.duiSelected = new DSkin.DirectUI.DuiBaseControl();
            this.pic_tag = new DSkin.DirectUI.DuiPictureBox();
            this.duilb_tags = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_FileName = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Parsing = new DSkin.DirectUI.DuiLabel();
            this.dui_pic_sex = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // duiLabel_Position
            // 
            this.duiLabel_Position.AutoEllipsis = true;
            this.duiLabel_Position.Borders.AllWidth = 0;
            this.duiLabel_Position.Borders.BottomWidth = 0;
            this.duiLabel_Position.Borders.LeftWidth = 0;
            this.duiLabel_Position.Borders.RightWidth = 0;
            this.duiLabel_Position.Borders.TopWidth = 0;
            this.duiLabel_Position.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Position.IsMoveParentPaint = false;
            this.duiLabel_Position.Location = new System.Drawing.Point(36, 45);
            this.duiLabel_Position.Name = "duiLabel_Position";
            this.duiLabel_Position.Size = new System.Drawing.Size(110, 18);
            this.duiLabel_Position.Tag = "5";
            this.duiLabel_Position.Text = "职位";
            this.duiLabel_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Position.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiLabel_Position_MouseEnter);
            this.duiLabel_Position.MouseLeave += new System.EventHandler(this.duiLabel_Position_MouseLeave);
            // 
            // duiLabel_FullName
            // 
            this.duiLabel_FullName.AutoSize = true;
            this.duiLabel_FullName.Borders.AllWidth = 0;
            this.duiLabel_FullName.Borders.BottomWidth = 0;
            this.duiLabel_FullName.Borders.LeftWidth = 0;
            this.duiLabel_FullName.Borders.RightWidth = 0;
            this.duiLabel_FullName.Borders.TopWidth = 0;
            this.duiLabel_FullName.DesignModeCanResize = false;
            this.duiLabel_FullName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FullName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FullName.IsMoveParentPaint = false;
            this.duiLabel_FullName.Location = new System.Drawing.Point(36, 19);
            this.duiLabel_FullName.Name = "duiLabel_FullName";
            this.duiLabel_FullName.ShowBorder = false;
            this.duiLabel_FullName.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_FullName.Tag = "6";
            this.duiLabel_FullName.Text = "姓名";
            this.duiLabel_FullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_FullName.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.unknow_MouseEnter);
            this.duiLabel_FullName.MouseLeave += new System.EventHandler(this.unknow_MouseLeave);
            // 
            // pic_PartingLine1
            // 
            this.pic_PartingLine1.AutoSize = false;
            this.pic_PartingLine1.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine1.Location = new System.Drawing.Point(55, 22);
            this.pic_PartingLine1.Name = "pic_PartingLine1";
            this.pic_PartingLine1.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine1.Virtualization = true;
            // 
            // duiLabel_Sex
            // 
            this.duiLabel_Sex.AutoSize = true;
            this.duiLabel_Sex.Borders.AllWidth = 0;
            this.duiLabel_Sex.Borders.BottomWidth = 0;
            this.duiLabel_Sex.Borders.LeftWidth = 0;
            this.duiLabel_Sex.Borders.RightWidth = 0;
            this.duiLabel_Sex.Borders.TopWidth = 0;
            this.duiLabel_Sex.DesignModeCanResize = false;
            this.duiLabel_Sex.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Sex.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Sex.IsMoveParentPaint = false;
            this.duiLabel_Sex.Location = new System.Drawing.Point(64, 21);
            this.duiLabel_Sex.Name = "duiLabel_Sex";
            this.duiLabel_Sex.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Sex.Tag = "2";
            this.duiLabel_Sex.Text = "性别";
            this.duiLabel_Sex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Sex.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.unknow_MouseEnter);
            this.duiLabel_Sex.MouseLeave += new System.EventHandler(this.unknow_MouseLeave);
            // 
            // pic_PartingLine2
            // 
            this.pic_PartingLine2.AutoSize = false;
            this.pic_PartingLine2.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine2.Location = new System.Drawing.Point(90, 22);
            this.pic_PartingLine2.Name = "pic_PartingLine2";
            this.pic_PartingLine2.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine2.Virtualization = true;
            // 
            // duiLabel_Experience
            // 
            this.duiLabel_Experience.AutoSize = true;
            this.duiLabel_Experience.Borders.AllWidth = 0;
            this.duiLabel_Experience.Borders.BottomWidth = 0;
            this.duiLabel_Experience.Borders.LeftWidth = 0;
            this.duiLabel_Experience.Borders.RightWidth = 0;
            this.duiLabel_Experience.Borders.TopWidth = 0;
            this.duiLabel_Experience.DesignModeCanResize = false;
            this.duiLabel_Experience.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Experience.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Experience.IsMoveParentPaint = false;
            this.duiLabel_Experience.Location = new System.Drawing.Point(134, 21);
            this.duiLabel_Experience.Name = "duiLabel_Experience";
            this.duiLabel_Experience.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Experience.Tag = "7";
            this.duiLabel_Experience.Text = "经验";
            this.duiLabel_Experience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_PartingLine3
            // 
            this.pic_PartingLine3.AutoSize = false;
            this.pic_PartingLine3.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine3.Location = new System.Drawing.Point(126, 22);
            this.pic_PartingLine3.Name = "pic_PartingLine3";
            this.pic_PartingLine3.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine3.Virtualization = true;
            // 
            // duiLabel_Education
            // 
            this.duiLabel_Education.AutoSize = true;
            this.duiLabel_Education.Borders.AllWidth = 0;
            this.duiLabel_Education.Borders.BottomWidth = 0;
            this.duiLabel_Education.Borders.LeftWidth = 0;
            this.duiLabel_Education.Borders.RightWidth = 0;
            this.duiLabel_Education.Borders.TopWidth = 0;
            this.duiLabel_Education.DesignModeCanResize = false;
            this.duiLabel_Education.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Education.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Education.IsMoveParentPaint = false;
            this.duiLabel_Education.Location = new System.Drawing.Point(184, 21);
            this.duiLabel_Education.Name = "duiLabel_Education";
            this.duiLabel_Education.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Education.Tag = "3";
            this.duiLabel_Education.Text = "学历";
            this.duiLabel_Education.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Education.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.unknow_MouseEnter);
            this.duiLabel_Education.MouseLeave += new System.EventHandler(this.unknow_MouseLeave);
            // 
            // pic_PartingLine4
            // 
            this.pic_PartingLine4.AutoSize = false;
            this.pic_PartingLine4.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine4.Location = new System.Drawing.Point(175, 22);
            this.pic_PartingLine4.Name = "pic_PartingLine4";
            this.pic_PartingLine4.Size = new System.Drawing.Size(1, 15);
            // 
            // duiLabel_City
            // 
            this.duiLabel_City.AutoSize = true;
            this.duiLabel_City.Borders.AllWidth = 0;
            this.duiLabel_City.Borders.BottomWidth = 0;
            this.duiLabel_City.Borders.LeftWidth = 0;
            this.duiLabel_City.Borders.RightWidth = 0;
            this.duiLabel_City.Borders.TopWidth = 0;
            this.duiLabel_City.DesignModeCanResize = false;
            this.duiLabel_City.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_City.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_City.IsMoveParentPaint = false;
            this.duiLabel_City.Location = new System.Drawing.Point(224, 21);
            this.duiLabel_City.Name = "duiLabel_City";
            this.duiLabel_City.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_City.Tag = "4";
            this.duiLabel_City.Text = "城市";
            this.duiLabel_City.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_City.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.unknow_MouseEnter);
            this.duiLabel_City.MouseLeave += new System.EventHandler(this.unknow_MouseLeave);
            this.duiLabel_City.SizeChanged += new System.EventHandler(this.duiLabel_City_SizeChanged);
            this.duiLabel_City.AutoSizeChanged += new System.EventHandler(this.duiLabel_City_AutoSizeChanged);
            // 
            // duiLabel_UpdateTime
            // 
            this.duiLabel_UpdateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiLabel_UpdateTime.Borders.AllWidth = 0;
            this.duiLabel_UpdateTime.Borders.BottomWidth = 0;
            this.duiLabel_UpdateTime.Borders.LeftWidth = 0;
            this.duiLabel_UpdateTime.Borders.RightWidth = 0;
            this.duiLabel_UpdateTime.Borders.TopWidth = 0;
            this.duiLabel_UpdateTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel_UpdateTime.IsMoveParentPaint = false;
            this.duiLabel_UpdateTime.Location = new System.Drawing.Point(273, 45);
            this.duiLabel_UpdateTime.Name = "duiLabel_UpdateTime";
            this.duiLabel_UpdateTime.Size = new System.Drawing.Size(87, 18);
            this.duiLabel_UpdateTime.Text = "更新时间";
            this.duiLabel_UpdateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_UpdateTime.Virtualization = true;
            // 
            // pic_Line
            // 
            this.pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Line.AutoSize = false;
            this.pic_Line.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pic_Line.Location = new System.Drawing.Point(20, 104);
            this.pic_Line.Name = "pic_Line";
            this.pic_Line.Size = new System.Drawing.Size(440, 1);
            this.pic_Line.Virtualization = true;
            // 
            // duiLabel_ID
            // 
            this.duiLabel_ID.AutoSize = true;
            this.duiLabel_ID.DesignModeCanResize = false;
            this.duiLabel_ID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_ID.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_ID.Location = new System.Drawing.Point(19, 5);
            this.duiLabel_ID.Name = "duiLabel_ID";
            this.duiLabel_ID.Size = new System.Drawing.Size(17, 14);
            this.duiLabel_ID.Text = "k01_id";
            this.duiLabel_ID.Virtualization = true;
            this.duiLabel_ID.Visible = false;
            // 
            // cb_Check
            // 
            this.cb_Check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_Check.Checked = false;
            this.cb_Check.CheckedHover = Properties.Resources.pic_checkBox_sel;
            this.cb_Check.CheckedNormal = Properties.Resources.pic_checkBox_sel;
            this.cb_Check.CheckedPressed = Properties.Resources.pic_checkBox_sel;
            this.cb_Check.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectWidth = 16;
            this.cb_Check.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_Check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Check.DesignModeCanResize = false;
            this.cb_Check.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Check.ForeColor = System.Drawing.Color.Black;
            this.cb_Check.InnerPaddingWidth = 0;
            this.cb_Check.InnerRectInflate = 3;
            this.cb_Check.Location = new System.Drawing.Point(10, 21);
            this.cb_Check.MouseEventBubble = false;
            this.cb_Check.Name = "cb_Check";
            this.cb_Check.Size = new System.Drawing.Size(16, 16);
            this.cb_Check.SpaceBetweenCheckMarkAndText = 0;
            this.cb_Check.TabIndex = 3;
            this.cb_Check.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_Check.UncheckedHover = Properties.Resources.pic_checkBox_hov;
            this.cb_Check.UncheckedNormal = Properties.Resources.pic_checkBox_nor;
            this.cb_Check.UncheckedPressed = Properties.Resources.pic_checkBox_hov;
            this.cb_Check.CheckStateChanged += new System.EventHandler(this.cb_Check_CheckStateChanged);
            this.cb_Check.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.cb_Check_MouseClick);
            // 
            // duiLabel_UpdateUser
            // 
            this.duiLabel_UpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiLabel_UpdateUser.Borders.AllWidth = 0;
            this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
            this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
            this.duiLabel_UpdateUser.Borders.RightWidth = 0;
            this.duiLabel_UpdateUser.Borders.TopWidth = 0;
            this.duiLabel_UpdateUser.DesignModeCanResize = false;
            this.duiLabel_UpdateUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel_UpdateUser.IsMoveParentPaint = false;
            this.duiLabel_UpdateUser.Location = new System.Drawing.Point(150, 45);
            this.duiLabel_UpdateUser.Name = "duiLabel_UpdateUser";
            this.duiLabel_UpdateUser.Size = new System.Drawing.Size(124, 18);
            this.duiLabel_UpdateUser.Text = "来源";
            this.duiLabel_UpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.duiLabel_UpdateUser.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.soure_MouseEnter);
            this.duiLabel_UpdateUser.MouseLeave += new System.EventHandler(this.soure_MouseLeave);
            // 
            // duiLabel_Year
            // 
            this.duiLabel_Year.AutoSize = true;
            this.duiLabel_Year.Borders.AllWidth = 0;
            this.duiLabel_Year.Borders.BottomWidth = 0;
            this.duiLabel_Year.Borders.LeftWidth = 0;
            this.duiLabel_Year.Borders.RightWidth = 0;
            this.duiLabel_Year.Borders.TopWidth = 0;
            this.duiLabel_Year.DesignModeCanResize = false;
            this.duiLabel_Year.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Year.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Year.IsMoveParentPaint = false;
            this.duiLabel_Year.Location = new System.Drawing.Point(95, 21);
            this.duiLabel_Year.Name = "duiLabel_Year";
            this.duiLabel_Year.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Year.Tag = "1";
            this.duiLabel_Year.Text = "年限";
            this.duiLabel_Year.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Year.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.unknow_MouseEnter);
            this.duiLabel_Year.MouseLeave += new System.EventHandler(this.unknow_MouseLeave);
            // 
            // pic_PartingLine5
            // 
            this.pic_PartingLine5.AutoSize = false;
            this.pic_PartingLine5.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine5.Location = new System.Drawing.Point(220, 22);
            this.pic_PartingLine5.Name = "pic_PartingLine5";
            this.pic_PartingLine5.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine5.Virtualization = true;
            // 
            // duiSelected
            // 
            this.duiSelected.AutoSize = false;
            this.duiSelected.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiSelected.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiSelected.Location = new System.Drawing.Point(0, 0);
            this.duiSelected.Name = "duiSelected";
            this.duiSelected.Size = new System.Drawing.Size(4, 78);
            this.duiSelected.Visible = false;
            // 
            // pic_tag
            // 
            this.pic_tag.AutoSize = false;
            this.pic_tag.BackgroundImage = Properties.Resources.ic_affixedlabel_s;
            this.pic_tag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_tag.Images = null;
            this.pic_tag.Location = new System.Drawing.Point(36, 56);
            this.pic_tag.Name = "pic_tag";
            this.pic_tag.Size = new System.Drawing.Size(12, 12);
            this.pic_tag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_tag.Visible = false;
            // 
            // duilb_tags
            // 
            this.duilb_tags.AutoSize = true;
            this.duilb_tags.DesignModeCanResize = false;
            this.duilb_tags.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_tags.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duilb_tags.Location = new System.Drawing.Point(48, 53);
            this.duilb_tags.Name = "duilb_tags";
            this.duilb_tags.Size = new System.Drawing.Size(29, 18);
            this.duilb_tags.Text = "标签";
            this.duilb_tags.Visible = false;
            // 
            // duiLabel_FileName
            // 
            this.duiLabel_FileName.AutoEllipsis = true;
            this.duiLabel_FileName.Borders.AllWidth = 0;
            this.duiLabel_FileName.Borders.BottomWidth = 0;
            this.duiLabel_FileName.Borders.LeftWidth = 0;
            this.duiLabel_FileName.Borders.RightWidth = 0;
            this.duiLabel_FileName.Borders.TopWidth = 0;
            this.duiLabel_FileName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FileName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FileName.IsMoveParentPaint = false;
            this.duiLabel_FileName.Location = new System.Drawing.Point(36, 21);
            this.duiLabel_FileName.Name = "duiLabel_FileName";
            this.duiLabel_FileName.ShowBorder = false;
            this.duiLabel_FileName.Size = new System.Drawing.Size(300, 18);
            this.duiLabel_FileName.Text = "文件名";
            this.duiLabel_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_FileName.ToolTip = "文件名";
            // 
            // duiLabel_Parsing
            // 
            this.duiLabel_Parsing.AutoEllipsis = true;
            this.duiLabel_Parsing.AutoSize = true;
            this.duiLabel_Parsing.Borders.AllWidth = 0;
            this.duiLabel_Parsing.Borders.BottomWidth = 0;
            this.duiLabel_Parsing.Borders.LeftWidth = 0;
            this.duiLabel_Parsing.Borders.RightWidth = 0;
            this.duiLabel_Parsing.Borders.TopWidth = 0;
            this.duiLabel_Parsing.DesignModeCanResize = false;
            this.duiLabel_Parsing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Parsing.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiLabel_Parsing.IsMoveParentPaint = false;
            this.duiLabel_Parsing.Location = new System.Drawing.Point(36, 45);
            this.duiLabel_Parsing.Name = "duiLabel_Parsing";
            this.duiLabel_Parsing.Size = new System.Drawing.Size(50, 18);
            this.duiLabel_Parsing.Text = "解析中...";
            this.duiLabel_Parsing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dui_pic_sex
            // 
            this.dui_pic_sex.AutoSize = false;
            this.dui_pic_sex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic_sex.Image = Properties.Resources.pic_nosex_small;
            this.dui_pic_sex.Images = new System.Drawing.Image[] {
        Properties.Resources.pic_nosex_small};
            this.dui_pic_sex.Location = new System.Drawing.Point(36, 20);
            this.dui_pic_sex.Name = "dui_pic_sex";
            this.dui_pic_sex.Size = new System.Drawing.Size(18, 18);
            this.dui_pic_sex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // tempResumesList
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.cb_Check);
            this.Controls.Add(this.dui_pic_sex);
            this.Controls.Add(this.duiLabel_Position);
            this.Controls.Add(this.duiLabel_UpdateTime);
            this.Controls.Add(this.duiLabel_FullName);
            this.Controls.Add(this.pic_PartingLine1);
            this.Controls.Add(this.duiLabel_Sex);
            this.Controls.Add(this.pic_PartingLine2);
            this.Controls.Add(this.duiLabel_Experience);
            this.Controls.Add(this.pic_PartingLine3);
            this.Controls.Add(this.duiLabel_Education);
            this.Controls.Add(this.pic_PartingLine4);
            this.Controls.Add(this.duiLabel_City);
            this.Controls.Add(this.pic_Line);
            this.Controls.Add(this.duiLabel_ID);
            this.Controls.Add(this.duiLabel_UpdateUser);
            this.Controls.Add(this.duiLabel_Year);
            this.Controls.Add(this.pic_PartingLine5);
            this.Controls.Add(this.duiSelected);
            this.Controls.Add(this.pic_tag);
            this.Controls.Add(this.duilb_tags);
            this.Controls.Add(this.duiLabel_FileName);
            this.Controls.Add(this.duiLabel_Parsing);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(360, 78);
            this.Text = "tempResumesList";
            this.IsSelectedChanged += new System.EventHandler(this.tempResumesList_IsSelectedChanged);
            this.MouseMove += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempResumesList_MouseMove);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempResumesList_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempResumesList_MouseClick);
            this.SizeChanged += new System.EventHandler(this.tempResumesList_SizeChanged);
            this.ResumeLayout();
        }

    }
}
