/*
 * Fills and lays out one resume row in a DSkin list from its bound record, which is read through
 * Eval. OnLoad writes the text, picks the date source and the phone icon, packs the top-line
 * labels left to right by measured width, and starts a background thread that loads tag names and
 * hands them back to the UI thread through DSkinListBox.Invoke. IsShowFinish, SetLocation and
 * SetReaded/SetUnReaded switch between visible layouts, vertical positions and read styles.
 * Selection, the checkbox and a Tag on a higher ancestor control feed into each other. Requests to
 * the host go through SendTask with a string key and this row.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Forms;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempRecordResumesList : DSkinListItemTemplate
    {
        public bool isSelectData;
        public bool isClickCheck;
        /// <summary>
        /// 是否已读简历
        /// </summary>
        public bool isReaded;

        /// <summary>
        /// The three flags are reset to false before InitializeComponent builds the child controls,
        /// so a new row always starts unread and unselected.
        /// </summary>
        public tempRecordResumesList()
        {
            isSelectData = false;
            isClickCheck = false;
            isReaded = false;
            InitializeComponent();
        }



        #region 重写方法

        /// <summary>
        /// 初始化入口
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // With no Id bound, the method returns before base.OnLoad and before any text is set,
            // so the row keeps its designer defaults: empty labels and the detail controls'
            // designer visibility.
            if (Eval("Id") == null)
            {
                return;
            }
            base.OnLoad(e);
            try
            {
                EVLAVAN.HR.Model.ResumeList model = this.RowData as EVLAVAN.HR.Model.ResumeList;

                #region 赋值
                // Each row is named after its record, so Id 42 gives "lbID_42", and the hidden
                // duiLabel_ID holds the same Id as text.
                this.Name = "lbID_" + Eval("Id").ToString();
                this.duiLabel_ID.Text = Eval("Id").ToString();
                string sTime1 = string.Empty;
                string sTime2 = string.Empty;
                string sTime3 = string.Empty;
                string sFalg = "下载日期";
                bool isDownced = false;

                // The detail layout is shown and duiLabel_FileName is hidden before any text is
                // filled in.
                IsShowFinish(true);

                sTime1 = (Eval("down_time") == null ? string.Empty : Eval("down_time").ToString());
                // down_time is taken as a plain digit string and gets dashes after its 4th and 6th
                // characters. An eight-digit value ABCDEFGH becomes "ABCD-EFGH" after the first
                // insert, then "ABCD-EF-GH" after the insert at index 7. Blank or whitespace-only
                // values stay empty.
                sTime1 = sTime1.Trim() == string.Empty ? string.Empty : sTime1.Insert(4, "-").Insert(7, "-");

                sTime2 = (Eval("add_time") == null ? string.Empty : Eval("add_time").ToString());
                // add_time and effective_time go through Config.ConvertStringToDateTime and are
                // shown to the minute, unlike down_time, which is only reformatted as text.
                if (!string.IsNullOrEmpty(sTime2)) sTime2 = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(sTime2).ToString("yyyy-MM-dd HH:mm");

                sTime3 = (Eval("effective_time") == null ? string.Empty : Eval("effective_time").ToString());
                if (!string.IsNullOrEmpty(sTime3)) sTime3 = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(sTime3).ToString("yyyy-MM-dd HH:mm");

                // Source names the date field to show. Each case puts one of the three prepared
                // strings in duiLabel_UpdateTime and a matching caption in sFalg. Unknown values
                // fall back to down_time, as when Source is null.
                if (Eval("Source") != null)
                {

                    switch (Eval("Source").ToString())
                    {
                        case "down_time":
                            sFalg = "下载日期";
                            this.duiLabel_UpdateTime.Text = sTime1;
                            break;
                        case "add_time":
                            sFalg = "导入日期";
                            this.duiLabel_UpdateTime.Text = sTime2;
                            break;
                        case "effective_time":
                            sFalg = "更新日期";
                            this.duiLabel_UpdateTime.Text = sTime3;
                            break;
                        default:
                            sFalg = "下载日期";
                            this.duiLabel_UpdateTime.Text = sTime1;
                            break;

                    }

                    // The operator's display name comes from ResumeSourceManage, keyed by the
                    // operator type and id fields of the row.
                    string sOpreterUser = ResumeSourceManage.GetInstance().GetSourceName(Eval("OpreterUserType"), Eval("OpreterUserId")); ;
                    // Names longer than six characters are cut to six plus "..." before the
                    // caption is appended. An eight-character name shows its first six characters,
                    // then "...", then the caption. A six-character name is shown whole.
                    this.duiLabel_UpdateUser.Text = (sOpreterUser.Length > 6 ? sOpreterUser.Substring(0, 6) + "..." : sOpreterUser) + sFalg;
                }
                else
                {
                    // Without a Source value the row behaves like the default case: down_time
                    // caption and date.
                    sFalg = "下载日期";
                    string sOpreterUser = ResumeSourceManage.GetInstance().GetSourceName(Eval("OpreterUserType"), Eval("OpreterUserId")); ;
                    this.duiLabel_UpdateUser.Text = (sOpreterUser.Length > 6 ? sOpreterUser.Substring(0, 6) + "..." : sOpreterUser) + sFalg;
                    this.duiLabel_UpdateTime.Text = sTime1;
                }

                // Each top-line label drops child controls and right padding left by an earlier
                // SetUnknown call. Without this, reloading the same row would stack another help
                // icon on a label that is still empty.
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

                // The phone icon has three states. ic_phone3 means no number. Otherwise TransCode
                // "cn" selects ic_phone2 and any other code selects ic_phone1. The number itself
                // is kept in Tag and shown as the tooltip.
                string sPhone = (Eval("phone") == null ? string.Empty : Eval("phone").ToString());
                if (Eval("TransCode").ToString() == "cn")
                {
                    dui_pb_phone.BackgroundImage = !string.IsNullOrEmpty(sPhone) ? Properties.Resources.ic_phone2 : Properties.Resources.ic_phone3;
                }
                else
                {
                    dui_pb_phone.BackgroundImage = !string.IsNullOrEmpty(sPhone) ? Properties.Resources.ic_phone1 : Properties.Resources.ic_phone3;
                }
                dui_pb_phone.Tag = sPhone;
                dui_pb_phone.ToolTip = !string.IsNullOrEmpty(sPhone) ? sPhone : "无联系方式";

                duiLabel_Position.Text = (Eval("Position") == null ? string.Empty : Eval("Position").ToString());
                duiLabel_FullName.Text = (Eval("FullName") == null ? string.Empty : Eval("FullName").ToString());
                // Sex code "cn" maps to one caption and any other non-empty code to the other. A
                // null or empty field leaves the label empty, so SetUnknown treats it as missing.
                duiLabel_Sex.Text = Eval("Sex") != null && Eval("Sex").ToString() != "" ? (Eval("Sex").ToString() == "cn" ? "男" : "女") : string.Empty;
                duiLabel_Year.Text = Eval("Birthday") != null && Eval("Birthday").ToString() != "" ? Eval("Birthday").ToString() : string.Empty;
                // WorkYears has three outcomes. Null leaves the label empty. An empty string shows
                // the no-experience caption. Any other value gets the year suffix, so "3" is shown
                // as 3 plus that suffix.
                duiLabel_Experience.Text = Eval("WorkYears") == null ? string.Empty : (Eval("WorkYears").ToString() == "" ? "无经验" : Eval("WorkYears").ToString() + "年");
                duiLabel_Education.Text = EVLAVAN.HR.Main.Threads.StaticData.GetEducation(Eval("GradDegree") == null ? string.Empty : Eval("GradDegree").ToString());
                // A fixed word is stripped from the city code before StaticData.GetCity looks it
                // up. GradDegree is looked up the same way through GetEducation.
                duiLabel_City.Text = EVLAVAN.HR.Main.Threads.StaticData.GetCity(Eval("city") == null ? string.Empty : Eval("city").ToString().Replace("应届生", ""));

                // The six top-line labels get the help-icon treatment when empty. Position, on the
                // second line, only gets placeholder text.
                DuiLabel[] PositionAttributes = new DuiLabel[] {duiLabel_FullName,duiLabel_Sex, duiLabel_Year,
                    duiLabel_Experience, duiLabel_Education, duiLabel_City };
                SetUnknown(PositionAttributes, new DuiLabel[] { duiLabel_Position });
                #endregion



                #region 计算控件位置大小
                // The name label is capped at 54 px with an ellipsis. A shorter name keeps
                // auto-size, so the controls that follow move up against it.
                if (duiLabel_FullName.Width > 54)
                {
                    duiLabel_FullName.AutoSize = false;
                    duiLabel_FullName.Width = 54;
                    duiLabel_FullName.AutoEllipsis = true;
                }
                else
                {
                    duiLabel_FullName.AutoSize = true;
                    duiLabel_FullName.AutoEllipsis = false;
                }
                // From here each control is placed after the previous one's right edge. With
                // FullName at X=45 and width 54, the phone icon lands at 45+54+3=102, divider 1 at
                // 102+14+3=119, and Sex at 119+1+3=123.
                dui_pb_phone.Location = new System.Drawing.Point(duiLabel_FullName.Width + duiLabel_FullName.Location.X + 3, dui_pb_phone.Location.Y);

                pic_PartingLine1.Location = new System.Drawing.Point(dui_pb_phone.Width + dui_pb_phone.Location.X + 3, dui_pb_phone.Location.Y);

                duiLabel_Sex.Location = new System.Drawing.Point(pic_PartingLine1.Width + pic_PartingLine1.Location.X + 3, duiLabel_Sex.Location.Y);

                pic_PartingLine2.Location = new System.Drawing.Point(duiLabel_Sex.Width + duiLabel_Sex.Location.X + 3, pic_PartingLine2.Location.Y);

                // Labels after dividers 2 to 5 get a 5 px gap, while dividers get 3 px after the
                // label before them. This order must stay as written, since each step reads the
                // position just set by the one before.
                duiLabel_Year.Location = new System.Drawing.Point(pic_PartingLine2.Width + pic_PartingLine2.Location.X + 5, duiLabel_Year.Location.Y);

                pic_PartingLine3.Location = new System.Drawing.Point(duiLabel_Year.Width + duiLabel_Year.Location.X + 3, pic_PartingLine3.Location.Y);

                duiLabel_Experience.Location = new System.Drawing.Point(pic_PartingLine3.Width + pic_PartingLine3.Location.X + 5, duiLabel_Experience.Location.Y);

                pic_PartingLine4.Location = new System.Drawing.Point(duiLabel_Experience.Width + duiLabel_Experience.Location.X + 3, pic_PartingLine4.Location.Y);

                duiLabel_Education.Location = new System.Drawing.Point(pic_PartingLine4.Width + pic_PartingLine4.Location.X + 5, duiLabel_Education.Location.Y);

                pic_PartingLine5.Location = new System.Drawing.Point(duiLabel_Education.Width + duiLabel_Education.Location.X + 3, pic_PartingLine5.Location.Y);

                duiLabel_City.Location = new System.Drawing.Point(pic_PartingLine5.Width + pic_PartingLine5.Location.X + 5, duiLabel_City.Location.Y);
                #endregion
                // A non-blank tag-id list moves the detail rows up to make room for the tag line
                // before the names are loaded. SetTagsName moves them back if the lookup yields
                // nothing.
                if (Eval("ResumeTagIds") != null && Eval("ResumeTagIds").ToString().Trim() != string.Empty)
                {
                    SetLocation(true);
                    GetTagsNameThread();
                }

                // Rows whose TransCode is "cn" are drawn in the read style.
                if (Eval("TransCode").ToString() == "cn")
                {
                    SetReaded();
                }
                tempResumesList_SizeChanged(null, null);
            }
            catch (Exception ex)
            {
                // Any failure while filling the row is logged with the exception text and
                // swallowed. The row may then stay partly filled.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("EVLAVAN.HR.Windows.Template.TempResumesList.OnLoad(EventArgs e)" + ex.ToString());
            }
        }

        /// <summary>
        /// Toggles between two layouts. true shows the detail labels, dividers and phone icon and
        /// hides the file-name label. false shows only the file-name label.
        /// </summary>
        public void IsShowFinish(bool isShow)
        {
            if (isShow == true)
            {
                this.duiLabel_FullName.Visible = true;
                this.pic_PartingLine1.Visible = true;
                this.duiLabel_Sex.Visible = true;
                this.pic_PartingLine2.Visible = true;
                this.duiLabel_Year.Visible = true;
                this.pic_PartingLine3.Visible = true;
                this.duiLabel_Experience.Visible = true;
                this.pic_PartingLine4.Visible = true;
                this.duiLabel_Education.Visible = true;
                this.pic_PartingLine5.Visible = true;
                this.duiLabel_City.Visible = true;
                this.duiLabel_Position.Visible = true;
                this.duiLabel_UpdateUser.Visible = true;
                this.duiLabel_UpdateTime.Visible = true;
                this.duiLabel_FileName.Visible = false;
                this.dui_pb_phone.Visible = true;
            }
            else
            {
                this.duiLabel_FullName.Visible = false;
                this.pic_PartingLine1.Visible = false;
                this.duiLabel_Sex.Visible = false;
                this.pic_PartingLine2.Visible = false;
                this.duiLabel_Year.Visible = false;
                this.pic_PartingLine3.Visible = false;
                this.duiLabel_Experience.Visible = false;
                this.pic_PartingLine4.Visible = false;
                this.duiLabel_Education.Visible = false;
                this.pic_PartingLine5.Visible = false;
                this.duiLabel_City.Visible = false;
                this.duiLabel_Position.Visible = false;
                this.duiLabel_UpdateUser.Visible = false;
                this.duiLabel_UpdateTime.Visible = false;

                this.duiLabel_FileName.Visible = true;
                this.dui_pb_phone.Visible = false;
            }
        }

        /// <summary>
        /// Sets only Y coordinates, keeping the X values that OnLoad computed. true puts the first
        /// line at 9 (dividers 10) and the second at 31, clearing space for the tag icon and text
        /// at 56 and 53. false restores the designer values of 21, 22 and 45.
        /// </summary>
        private void SetLocation(bool isShowTag)
        {
            if (isShowTag)
            {
                cb_Check.Location = new Point(cb_Check.Location.X, 9);
                this.duiLabel_FullName.Location = new Point(this.duiLabel_FullName.Location.X, 9);
                pic_PartingLine1.Location = new Point(pic_PartingLine1.Location.X, 10);
                this.duiLabel_Sex.Location = new Point(this.duiLabel_Sex.Location.X, 9);
                pic_PartingLine2.Location = new Point(pic_PartingLine2.Location.X, 10);
                this.duiLabel_Year.Location = new Point(this.duiLabel_Year.Location.X, 9);
                pic_PartingLine3.Location = new Point(pic_PartingLine3.Location.X, 10);
                this.duiLabel_Experience.Location = new Point(this.duiLabel_Experience.Location.X, 9);
                pic_PartingLine4.Location = new Point(pic_PartingLine4.Location.X, 10);
                this.duiLabel_Education.Location = new Point(this.duiLabel_Education.Location.X, 9);
                pic_PartingLine5.Location = new Point(pic_PartingLine5.Location.X, 10);
                this.duiLabel_City.Location = new Point(this.duiLabel_City.Location.X, 9);
                this.duiLabel_Position.Location = new Point(this.duiLabel_Position.Location.X, 31);
                this.duiLabel_UpdateUser.Location = new Point(this.duiLabel_UpdateUser.Location.X, 31);
                this.duiLabel_UpdateTime.Location = new Point(this.duiLabel_UpdateTime.Location.X, 31);
                this.duiLabel_FileName.Location = new Point(this.duiLabel_FileName.Location.X, 9);
                this.dui_pb_phone.Location = new Point(this.dui_pb_phone.Location.X, 9);
            }
            else
            {
                cb_Check.Location = new Point(cb_Check.Location.X, 21);
                this.duiLabel_FullName.Location = new Point(this.duiLabel_FullName.Location.X, 21);
                pic_PartingLine1.Location = new Point(pic_PartingLine1.Location.X, 22);
                this.duiLabel_Sex.Location = new Point(this.duiLabel_Sex.Location.X, 21);
                pic_PartingLine2.Location = new Point(pic_PartingLine2.Location.X, 22);
                this.duiLabel_Year.Location = new Point(this.duiLabel_Year.Location.X, 21);
                pic_PartingLine3.Location = new Point(pic_PartingLine3.Location.X, 22);
                this.duiLabel_Experience.Location = new Point(this.duiLabel_Experience.Location.X, 21);
                pic_PartingLine4.Location = new Point(pic_PartingLine4.Location.X, 22);
                this.duiLabel_Education.Location = new Point(this.duiLabel_Education.Location.X, 21);
                pic_PartingLine5.Location = new Point(pic_PartingLine5.Location.X, 22);
                this.duiLabel_City.Location = new Point(this.duiLabel_City.Location.X, 21);
                this.duiLabel_Position.Location = new Point(this.duiLabel_Position.Location.X, 45);
                this.duiLabel_UpdateUser.Location = new Point(this.duiLabel_UpdateUser.Location.X, 45);
                this.duiLabel_UpdateTime.Location = new Point(this.duiLabel_UpdateTime.Location.X, 45);
                this.duiLabel_FileName.Location = new Point(this.duiLabel_FileName.Location.X, 21);
                this.dui_pb_phone.Location = new Point(this.dui_pb_phone.Location.X, 21);
            }
        }

        /// <summary>
        /// Signature used to re-enter SetTagsName on the UI thread.
        /// </summary>
        private delegate void DGSetTagsName(string tagsName);
        private void GetTagsNameThread()
        {
            // The tag lookup runs on a background thread, so a slow TagBLL call does not stall the
            // list. Being a background thread, it does not keep the process alive on exit.
            Thread tagsThread = new Thread(new ThreadStart(GetTagsName));
            tagsThread.IsBackground = true;
            tagsThread.Name = "获取标签名称线程";
            tagsThread.Start();
        }

        private void GetTagsName()
        {
            try
            {
                // Runs off the UI thread. It reads the tag ids through Eval, queries them for the
                // current UserToken.TeamId, and passes the joined names back.
                string ids = Eval("ResumeTagIds").ToString().Trim();
                TagBLL tBll = new TagBLL();
                List<Tag> tagList = tBll.GetTagList(UserToken.TeamId, ids);

                string tagsName = string.Empty;
                // Tag names are joined with commas, so tags "A" and "B" give "A,B". A null or
                // empty list gives the empty string, which SetTagsName treats as no tags. Errors
                // are swallowed, so the tag line just stays hidden and the rows stay shifted up.
                if (tagList != null && tagList.Count > 0)
                    tagsName = string.Join(",", tagList.Select(k => k.tag_name).ToList());
                SetTagsName(tagsName);
            }
            catch { }
        }
        private void SetTagsName(string tagsName)
        {
            try
            {
                // When called from the worker thread, it re-invokes itself through the owning
                // DSkinListBox, so all control changes happen on the UI thread.
                if (DSkinListBox.InvokeRequired)
                {
                    DGSetTagsName method = new DGSetTagsName(SetTagsName);
                    this.DSkinListBox.Invoke(method, new object[] { tagsName });
                }
                else
                {
                    // Non-empty names show the tag icon and text in the space that
                    // SetLocation(true) opened.
                    if (tagsName != string.Empty)
                    {
                        this.duilb_tags.Text = tagsName;
                        this.duilb_tags.Visible = true;
                        this.pic_tag.Visible = true;
                    }
                    else
                    {
                        // No names resolved, so the rows go back to their normal height positions
                        // and the tag controls stay hidden.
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

        /// <summary>
        /// Read style: isReaded is set and the detail labels and file name switch to regular weight
        /// in grey. The secondary labels get a lighter grey, and the divider colours are reset.
        /// </summary>
        public void SetReaded()
        {
            isReaded = true;
            this.duiLabel_FullName.ForeColor = System.Drawing.ColorTranslator.FromHtml("#777777");
            this.duiLabel_FullName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Sex.ForeColor = System.Drawing.ColorTranslator.FromHtml("#777777");
            this.duiLabel_Sex.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Year.ForeColor = System.Drawing.ColorTranslator.FromHtml("#777777");
            this.duiLabel_Year.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Education.ForeColor = System.Drawing.ColorTranslator.FromHtml("#777777");
            this.duiLabel_Education.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_City.ForeColor = System.Drawing.ColorTranslator.FromHtml("#777777");
            this.duiLabel_City.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Experience.ForeColor = System.Drawing.ColorTranslator.FromHtml("#777777");
            this.duiLabel_Experience.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.pic_PartingLine1.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine2.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine3.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine4.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine5.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");

            this.duiLabel_FileName.ForeColor = System.Drawing.ColorTranslator.FromHtml("#777777");
            this.duiLabel_FileName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Position.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
            this.duiLabel_UpdateTime.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");

        }
        /// <summary>
        /// Undoes SetReaded. Labels return to the bold dark style from the designer, Position is
        /// made dark, and the update user and time use a blue-grey instead of the designer grey.
        /// </summary>
        public void SetUnReaded()
        {
            isReaded = false;
            this.duiLabel_FullName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FullName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Sex.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Sex.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Year.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Year.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Education.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Education.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_City.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_City.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Experience.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Experience.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.pic_PartingLine1.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine2.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine3.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine4.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            this.pic_PartingLine5.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");

            this.duiLabel_FileName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FileName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.duiLabel_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
        }


        #region 右键下载简历处理
        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hover colours apply only when the row is not selected, so the selected highlight set
            // in IsSelectedChanged is not overwritten.
            if (IsSelected == false)
            {
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F6F6F6");
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_MouseLeave(object sender, System.EventArgs e)
        {
            // Leaving also resets pic_Line, which selection recolours. Again this only happens for
            // unselected rows.
            if (IsSelected == false)
            {
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
                this.BackColor = System.Drawing.Color.White;
                this.pic_Line.BackColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
            }
        }

        /// <summary>
        /// 选择模块改变处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempResumesList_IsSelectedChanged(object sender, System.EventArgs e)
        {
            // The Tag of a higher ancestor control acts as a mode switch. When it is non-null, the
            // checkbox decides selection, and unchecking clears the Tag. When it is null, the
            // checkbox follows the list's own selection.
            if (Parent.InnerDuiControl.Parent.InnerDuiControl.Parent.Tag != null)
            {
                this.IsSelected = cb_Check.Checked;
                if (!cb_Check.Checked)
                {
                    Parent.InnerDuiControl.Parent.InnerDuiControl.Parent.Tag = null;
                }
            }
            else
            {
                cb_Check.Checked = this.IsSelected;
            }
            // Unselected rows get the plain white look with the selection bar hidden. The checkbox
            // is also forced off, which keeps it in step when the list deselects the row.
            if (IsSelected == false)
            {
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
                this.BackColor = System.Drawing.Color.White;
                this.pic_Line.BackColor = System.Drawing.ColorTranslator.FromHtml("#E4E4E4");
                this.duiSelected.Visible = false;

                cb_Check.Checked = false;
            }
            else
            {
                // Selected rows get a blue border, a pale background, a blue divider and the 4 px
                // bar at the left edge.
                this.BackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#fafdff");
                this.pic_Line.BackColor = System.Drawing.ColorTranslator.FromHtml("#C4DCFF");
                this.duiSelected.Visible = true;

            }
        }

        private void cb_Check_MouseClick(object sender, DuiMouseEventArgs e)
        {

        }

        private void cb_Check_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking or unchecking the box sets IsSelected, which raises IsSelectedChanged
            // above. This is how a click on the checkbox becomes a selection change.
            this.IsSelected = cb_Check.Checked;
        }

        private void tempResumesList_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Clicks that start on the checkbox leave the ancestor Tag alone, so the checkbox path
            // in IsSelectedChanged stays in effect.
            if (e.OriginalSource == cb_Check)
            {

                return;
            }
            // Any other click on the row clears the ancestor Tag, so selection changes from the
            // list then drive the checkbox rather than the reverse.
            Parent.InnerDuiControl.Parent.InnerDuiControl.Parent.Tag = null;
        }

        private void tempResumesList_MouseMove(object sender, DuiMouseEventArgs e)
        {
            // A left-button drag that starts on a selected row sends the row to the host under
            // "MainList", then calls ResetMouseStatus to reset the press state.
            if (IsMouseDown && IsSelected && e.Button == MouseButtons.Left)
            {
                SendTask("MainList", this);
                ResetMouseStatus();
            }
        }
        #endregion

        #region 接收发送数据
        #endregion
        #endregion

        #region 业务逻辑方法


        #endregion


        #region 各种文本处

        /// <summary>
        /// Labels in lbs_Up that are empty take their text from their ToolTip with the marker
        /// removed, and gain a clickable help icon. Labels in lbs_Down only get placeholder text.
        /// Labels that have text have their ToolTip cleared.
        /// </summary>
        private void SetUnknown(DuiLabel[] lbs_Up, DuiLabel[] lbs_Down)
        {
            bool isShow = false;
            foreach (DuiLabel lb in lbs_Up)
            {
                if (lb.Text.Trim() == string.Empty)
                {
                    // The 15 px right padding leaves room for the 14 px help icon inside the
                    // label.
                    lb.TextInnerPadding = new Padding(0, 0, 15, 0);
                    lb.Text = lb.ToolTip.Replace("（为空）", "");
                    DuiPictureBox dpb = new DuiPictureBox();
                    dpb.Cursor = Cursors.Hand;
                    dpb.Image = EVLAVAN.HR.Main.Properties.Resources.ic_help;
                    dpb.Size = new System.Drawing.Size(14, 14);
                    // The icon is pinned to the label's right edge and centred vertically. For an
                    // 18 px high label, Y is (18-14)/2 = 2.
                    dpb.Location = new System.Drawing.Point(lb.Width - 14, (lb.Height - 14) / 2);
                    dpb.MouseDown += lb_Unknown_MouseClick;
                    lb.Controls.Add(dpb);

                    isShow = true;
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
                    lb.Text = lb.ToolTip.Replace("（为空）", "");
                    // The Position label replaces the marker with a placeholder caption instead of
                    // removing it.
                    if (lb.Name == "duiLabel_Position")
                    {
                        lb.Text = lb.ToolTip.Replace("（为空）", "未填写");
                    }
                    isShow = true;
                }
                else
                {
                    lb.ToolTip = "";
                }
            }
        }
        private void lb_Unknown_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void lb_Unknown_MouseLeave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Attached to MouseDown of each help icon, so pressing it asks the host, under
        /// "SetResumeAttribute", to edit this row's missing fields.
        /// </summary>
        private void lb_Unknown_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("SetResumeAttribute", this);
        }
        #endregion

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
                // When the city label's right edge passes the row width, it stops auto-sizing and
                // shows an ellipsis. For example, X=300 with width 80 gives 380, which is past a
                // 360 px row.
                if (duiLabel_City.Location.X + duiLabel_City.Width > this.Width)
                {
                    duiLabel_City.AutoEllipsis = true;
                    duiLabel_City.AutoSize = false;
                }
                else
                {
                    duiLabel_City.AutoEllipsis = false;
                }
            }
            catch { }
        }

        private void duiLabel_Position_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering over the position text asks the host to show the detail view, and leaving
            // asks it to hide it. Both only happen when the row has a Position field.
            if (Eval("Position") != null)
            {
                SendTask("ShowDetailDGV", this);
            }
        }

        private void duiLabel_Position_MouseLeave(object sender, EventArgs e)
        {
            if (Eval("Position") != null)
            {
                SendTask("HideDetailDGV", this);
            }
        }

        #region 电话状态

        private void dui_pb_phone_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void dui_pb_phone_MouseLeave(object sender, EventArgs e)
        {
        }

        #endregion


    }
}
