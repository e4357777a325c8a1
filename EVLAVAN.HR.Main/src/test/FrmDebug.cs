/*
 * A debugging form where each tab page queries one data source and shows the result in a grid or
 * text box. Most query handlers follow the same path: read and trim the filter boxes, call a BLL
 * or manager query with the current UserToken user and team ids, set the grid's DataSource to
 * null, then bind the first table or list if it has rows. On load, comboBox1 is filled with the
 * user's mailboxes; changing the selection clicks the email query button, which fills three nested
 * tabs and puts row counts in their captions. Most grids share dataGridView1_RowPostPaint to draw
 * row numbers in the row header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using System.Drawing;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.ParseEngine;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.UpgradeUtil;
using HtmlAgilityPack;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.Main.test
{
    public partial class FrmDebug : Form
    {

        /// <summary>
        /// A single shared instance used only by btn_resume_Click; the other handlers create a new
        /// BLL object on each click.
        /// </summary>
        ResumeBLL resumeBLL = new ResumeBLL();

        public FrmDebug()
        {
            InitializeComponent();
        }

        private void FrmDebug_Load(object sender, EventArgs e)
        {
            // Shows the current user id and team id in the read-only box on the permission tab.
            txt_user.Text = string.Format("用户ID：{0} 团队ID：{1}", UserToken.UserId, UserToken.TeamId);

            List<MUserEmail> list = BUserEmail.GetInstance().Query();

            // Sorted by the sort field so the dropdown lists mailboxes in that order.
            list = list.OrderBy(k => k.sort).ToList();

            // ValueMember is set before DataSource so that SelectedValue is the mailbox id from
            // the first binding; btn_email_resume_Click casts that value straight to int.
            comboBox1.ValueMember = "id";
            comboBox1.DisplayMember = "email";
            comboBox1.DataSource = list;
        }

        private void btn_user_permission_Click(object sender, EventArgs e)
        {
            List<int> jurisdictions = AuthorityManage.GetInstance().GetPermission();

            // Permission codes are sorted ascending, one per line; an empty list clears the box.
            txt_user_permission.Lines = jurisdictions.OrderBy(k => k).Select(k => k.ToString()).ToArray();
        }

        private void btn_member_Click(object sender, EventArgs e)
        {
            List<Model.TeamMember> list = TeamManage.GetInstance().GetNowMemberList();

            // Clearing to null first makes the grid drop its old columns and rows before it binds
            // the new list.
            dg_member.DataSource = null;
            dg_member.DataSource = list;
        }

        private void btn_resume_Click(object sender, EventArgs e)
        {
            try
            {
                string res_id = txt_resume_id.Text.Trim();

                // The id text goes to the query as typed, even when empty, and the query is scoped
                // to the current team.
                DataSet ds = resumeBLL.Query(res_id, UserToken.TeamId);

                dg_zp_resume.DataSource = null;

                if (ds != null && ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Only rows with a non-blank resume cell are rewritten.
                        if (ds.Tables[0].Rows[i]["resume"].ToString().Trim() != "")
                        {
                            ds.Tables[0].Rows[i].BeginEdit();

                            try
                            {
                                // Removes every empty datas array property from the resume JSON
                                // text, so {"a":1,"datas":[]} becomes {"a":1}. A failure leaves
                                // that cell unchanged and does not stop the loop.
                                ds.Tables[0].Rows[i]["resume"] = Regex.Replace(ds.Tables[0].Rows[i]["resume"].ToString(), @",""datas"":\[\]", "");
                            }
                            catch
                            {
                            }
                            ds.Tables[0].Rows[i].EndEdit();
                        }
                    }

                    // Only the first table of the result set is shown.
                    dg_zp_resume.DataSource = ds.Tables[0];
                }
            }
            catch (Exception err)
            {
                // Shows the full exception text, including the stack trace, instead of letting the
                // click handler throw.
                MessageBox.Show(err.ToString());
            }
        }

        private void btn_resume_file_Click(object sender, EventArgs e)
        {
            try
            {
                string res_id = txt_zp_resume_file_id.Text.Trim();
                string res_rid = txt_zp_resume_file_rid.Text.Trim();

                UploadFileInfoBLL u_bll = new UploadFileInfoBLL();

                // Arguments are passed as team id, then id, then RID; either text box may be
                // empty.
                DataSet ds = u_bll.Query(UserToken.TeamId, res_id, res_rid);

                dg_zp_resume_file.DataSource = null;

                if (ds != null && ds.Tables.Count > 0)
                {
                    dg_zp_resume_file.DataSource = ds.Tables[0];
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        private void btn_zp_folder_Click(object sender, EventArgs e)
        {
            try
            {
                // All local folders are loaded first and then filtered in memory; each non-empty
                // box narrows the list further, so the filters combine as AND.
                List<MLocalFolder> list = BLocalFolder.GetInstance().Query();

                if (txt_folder_id.Text.Trim() != string.Empty)
                {
                    // Ids are comma-separated and compared as strings, so "1,2" matches ids 1 and
                    // 2, but "1, 2" tries to match " 2" and finds nothing for it.
                    string[] folder_id = txt_folder_id.Text.Trim().Split(',');

                    list = list.Where(k => folder_id.Contains(k.id.ToString())).ToList();
                }

                if (txt_folder_pid.Text.Trim() != string.Empty)
                {
                    string[] folder_pid = txt_folder_pid.Text.Trim().Split(',');

                    list = list.Where(k => folder_pid.Contains(k.pid.ToString())).ToList();
                }

                if (txt_folder_uid.Text.Trim() != string.Empty)
                {
                    string[] folder_uid = txt_folder_uid.Text.Trim().Split(',');

                    list = list.Where(k => folder_uid.Contains(k.uid.ToString())).ToList();
                }

                if (txt_folder_type.Text.Trim() != string.Empty)
                {
                    int type = 0;

                    // If the text does not parse, type stays 0, so non-numeric input shows only
                    // type-0 folders.
                    int.TryParse(txt_folder_type.Text.Trim(), out type);

                    list = list.Where(k => k.type == type).ToList();
                }

                if (txt_folder_name.Text.Trim() != string.Empty)
                {
                    // Substring match on the folder name, using ordinal (case-sensitive)
                    // comparison.
                    list = list.Where(k => k.folder_name.Contains(txt_folder_name.Text.Trim())).ToList();
                }

                dg_folder.DataSource = null;

                // An empty result leaves the grid unbound rather than showing headers with no
                // rows.
                if (list != null && list.Count > 0)
                {
                    dg_folder.DataSource = list;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        private void btn_user_channel_Click(object sender, EventArgs e)
        {
            UserChannelBLL bll = new UserChannelBLL();

            List<MUserChannel> list = bll.Query(false);

            if (txt_zp_user_channel_id.Text.Trim() != string.Empty)
            {
                string[] id = txt_zp_user_channel_id.Text.Trim().Split(',');

                // Same comma-split string match as the folder id filter.
                list = list.Where(k => id.Contains(k.id.ToString())).ToList();
            }

            if (txt_user_channel_name.Text.Trim() != string.Empty)
            {
                // Substring match on the channel name.
                list = list.Where(k => k.name.Contains(txt_user_channel_name.Text.Trim())).ToList();
            }

            dg_user_channel.DataSource = null;

            if (list != null && list.Count > 0)
            {
                dg_user_channel.DataSource = list;
            }
        }

        private void btn_qcwy_Click(object sender, EventArgs e)
        {
            try
            {
                string type = txt_qcwy_type.Text.Trim();

                string name = txt_qcwy_name.Text.Trim();

                string account = txt_qcwy_account.Text.Trim();

                string status = txt_qcwy_status.Text.Trim();

                WebCrawlerWBLL bll = new WebCrawlerWBLL();

                // The BLL takes its filters in the order type, status, account, name, which
                // differs from the left-to-right order of the boxes on the tab.
                DataSet ds = bll.Query(UserToken.UserId, UserToken.TeamId, type, status, account, name);

                dg_qcwy.DataSource = null;

                if (ds != null && ds.Tables.Count > 0)
                {
                    dg_qcwy.DataSource = ds.Tables[0];
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        private void btn_zlzp_Click(object sender, EventArgs e)
        {
            try
            {
                string type = txt_zlzp_type.Text.Trim();

                string name = txt_zlzp_name.Text.Trim();

                string account = txt_zlzp_account.Text.Trim();

                string status = txt_zlzp_status.Text.Trim();

                WebCrawlerZBLL bll = new WebCrawlerZBLL();

                // Same query shape as the qcwy tab, sent to a different crawler BLL.
                DataSet ds = bll.Query(UserToken.UserId, UserToken.TeamId, type, status, account, name);

                dg_zlzp.DataSource = null;

                if (ds != null && ds.Tables.Count > 0)
                {
                    dg_zlzp.DataSource = ds.Tables[0];
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        private void btn_lp_Click(object sender, EventArgs e)
        {
            try
            {
                string type = txt_lp_type.Text.Trim();

                string name = txt_lp_name.Text.Trim();

                string account = txt_lp_account.Text.Trim();

                string status = txt_lp_status.Text.Trim();

                WebCrawlerPBLL bll = new WebCrawlerPBLL();

                // Same query shape as the qcwy tab, sent to a different crawler BLL.
                DataSet ds = bll.Query(UserToken.UserId, UserToken.TeamId, type, status, account, name);

                dg_lp.DataSource = null;

                if (ds != null && ds.Tables.Count > 0)
                {
                    dg_lp.DataSource = ds.Tables[0];
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        private void btn_58_Click(object sender, EventArgs e)
        {
            try
            {
                string type = txt_58_type.Text.Trim();

                string name = txt_58_name.Text.Trim();

                string account = txt_58_account.Text.Trim();

                string status = txt_58_status.Text.Trim();

                WebCrawlerTBLL bll = new WebCrawlerTBLL();

                // Same query shape as the qcwy tab, sent to a different crawler BLL.
                DataSet ds = bll.Query(UserToken.UserId, UserToken.TeamId, type, status, account, name);

                dg_58.DataSource = null;

                if (ds != null && ds.Tables.Count > 0)
                {
                    dg_58.DataSource = ds.Tables[0];
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        private void btn_sql_Click(object sender, EventArgs e)
        {
            // Selected text takes priority, so one statement can be run from a box that holds
            // several.
            string sql = txt_sql.SelectedText.Trim();

            if (sql == string.Empty)
            {
                sql = txt_sql.Text.Trim();
            }

            if (sql == string.Empty)
            {
                // Nothing is run when both the selection and the whole box are blank.
                return;
            }

            DatabaseEngineEvlavan db = DatabaseEngineEvlavan.GetInstance();

            // The text is wrapped as a subquery with limit 100, so at most 100 rows come back. It
            // must therefore be a single statement that is valid inside parentheses; for example,
            // a trailing semicolon breaks the wrapping.
            DataSet ds = db.Query("select * from (" + sql + ") limit 100");

            dg_sql.DataSource = null;

            if (ds != null && ds.Tables.Count > 0)
            {
                dg_sql.DataSource = ds.Tables[0];
            }
        }

        private void btn_sql_time_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Casting sender lets one handler serve every grid that subscribes to it.
            DataGridView m_dataGridView = (DataGridView)sender;

            SolidBrush m_sb = new SolidBrush(m_dataGridView.RowHeadersDefaultCellStyle.ForeColor);

            // RowIndex is zero-based, so the first row is labelled 1. The number is drawn 20 px
            // right and 4 px down from the row's top-left corner, which places it in the row
            // header area.
            e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), m_dataGridView.DefaultCellStyle.Font, m_sb, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
        }

        //邮箱简历
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing another mailbox reruns the email query at once, with the current guid
            // filter.
            btn_email_resume.PerformClick();
        }

        private void btn_email_resume_Click(object sender, EventArgs e)
        {
            // Captions are reset first so that counts from the previous query do not remain when a
            // list comes back empty.
            tabPage15.Text = "提交CV";
            tabPage13.Text = "简历";
            tabPage14.Text = "解析";

            EmailBLL bll = new EmailBLL();

            string guid = txt_guid.Text.Trim();

            // SelectedValue holds the id column from ValueMember.
            int email_id = (int)comboBox1.SelectedValue;

            // Waiting parse records for this one mailbox, fetched through the BLL and sorted by
            // process_time_stamp.
            List<email_parsing> list_email_parsing =
                bll.QueryEmailResumeWaitingAll(UserToken.UserId, UserToken.TeamId, new List<int> { email_id }).OrderBy(k => k.process_time_stamp).ToList();

            // The in-memory parse list kept by EmailManage, filtered to the same mailbox and
            // sorted the same way, so it can be compared side by side with the BLL list.
            List<email_parsing> list_email_parsing_sort =
                EVLAVAN.HR.Main.Common.Email.EmailManage.GetInstance().List_email_parsing.Where(k => k.email_id == email_id).OrderBy(k => k.process_time_stamp).ToList();

            List<e_email_resume> resumes = bll.QueryEmailResumeWaiting(UserToken.UserId, UserToken.TeamId, email_id);

            dg_email_resumes.DataSource = null;
            dg_List_email_parsing.DataSource = null;
            dg_email_submit.DataSource = null;

            // The submit tab shows every waiting resume for the mailbox; unlike the other two
            // tabs, it is not filtered by guid.
            if (resumes != null && resumes.Count > 0)
            {
                tabPage15.Text = string.Format("提交CV({0})", resumes.Count);

                dg_email_submit.DataSource = resumes;
            }

            if (list_email_parsing != null && list_email_parsing.Count > 0)
            {
                if (guid != string.Empty)
                {
                    // Guid filtering is a substring match, so part of a guid is enough.
                    list_email_parsing = list_email_parsing.Where(k => k.guid.Contains(guid)).ToList();
                }

                // The count in the caption is taken after guid filtering.
                tabPage13.Text = string.Format("简历({0})", list_email_parsing.Count);

                dg_email_resumes.DataSource = list_email_parsing;
            }

            if (list_email_parsing_sort != null && list_email_parsing_sort.Count > 0)
            {
                if (guid != string.Empty)
                {
                    list_email_parsing_sort = list_email_parsing_sort.Where(k => k.guid.Contains(guid)).ToList();
                }

                tabPage14.Text = string.Format("解析({0})", list_email_parsing_sort.Count);

                dg_List_email_parsing.DataSource = list_email_parsing_sort;
            }
        }

        //过期检测
        private void btn_outtime_Click(object sender, EventArgs e)
        {
            // Resets the label so that an empty or failed check does not leave the previous
            // verdict showing.
            label28.Text = "未知";

            string guid = txt_guid.Text.Trim();

            if (guid != string.Empty)
            {
                // Asks the web API about the resume with this guid.
                JObject res = WebApi.ResumeCheckSuccess(guid);

                // When Success is false, the label stays at its reset text.
                if (res["Success"].Value<bool>())
                {
                    if (res["data"].Count() > 0)
                    {
                        // Reads the value of the first property under data as an int. A count
                        // above 0 is reported as expired; 0 or less means not expired or no
                        // record.
                        int outtime = res["data"].First.Value<JProperty>().Value.ToObject<int>();

                        if (outtime > 0)
                        {
                            label28.Text = "下载次数大于0,过期.";
                        }
                        else
                        {
                            label28.Text = "下载次数为0或者不存在这份简历,未发生过期或查无数据";
                        }
                    }
                    else
                    {
                        label28.Text = "下载次数为0或者不存在这份简历,未发生过期或查无数据";
                    }
                }
            }
            else
            {
                // Shown when the guid box is empty; no request is sent in that case.
                MessageBox.Show("guid不是空");
            }
        }
    }
}
