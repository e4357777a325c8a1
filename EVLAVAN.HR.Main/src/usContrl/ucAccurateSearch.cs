/*
 * Collects up to four text criteria (name, position, company, school). When the search button is
 * clicked or Enter is pressed in a box, it packs the non-empty trimmed values into two forms: a
 * readable "label=value&label=value" string and a dictionary keyed by resume header names. It then
 * raises AccurateSearchClick with both. SetCtrlValue fills the boxes back from a string of that
 * form, and ClearAccureateSearch blanks all four boxes. No search state is kept between calls, so
 * each search rereads the text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucAccurateSearch : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// Subscribers receive the joined criteria string as sender, the click or key arguments,
        /// the header-to-value dictionary and a type code, which Search always sets to 2.
        /// </summary>
        public delegate void AccurateSearchClickEventHandler(object sender, EventArgs e, Dictionary<string, string> dict_Search, int type);

        [Description("点击精准搜索时")]
        public event AccurateSearchClickEventHandler AccurateSearchClick;

        public ucAccurateSearch()
        {
            InitializeComponent();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            Search(sender, e);
        }


        /// <summary>
        /// 精准搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Search(object sender, EventArgs e)
        {
            // Any exception while building or raising the search is logged and swallowed, so it
            // does not propagate to the click or key handler.
            try
            {
                //清除搜素结果提示显示
                lb_Msg.Text = string.Empty;
                //如果未输入任何值，则提示
                if (!(txt_Name.Text.Trim() != string.Empty || txt_company.Text.Trim() != string.Empty ||
                      txt_position.Text.Trim() != string.Empty || txt_graduateSchool.Text.Trim() != string.Empty))
                {
                    lb_Msg.Text = "您还未输入查询条件";
                    return;
                }

                // Both collections are filled in the same order: name, position, company, school.
                // Only boxes with text left after trimming contribute, so name "A" and school "B"
                // give "姓名=A&学校=B" and a two-entry dictionary.
                var list_textValue = new List<string>();
                var dict_Search = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(txt_Name.Text.Trim()))
                {
                    list_textValue.Add("姓名=" + txt_Name.Text.Trim());
                    dict_Search.Add(ResumeTableHeader.header_resumeName, txt_Name.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txt_position.Text.Trim()))
                {
                    list_textValue.Add("职位=" + txt_position.Text.Trim());
                    dict_Search.Add(ResumeTableHeader.header_position, txt_position.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txt_company.Text.Trim()))
                {
                    list_textValue.Add("公司=" + txt_company.Text.Trim());
                    dict_Search.Add(ResumeTableHeader.header_company, txt_company.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txt_graduateSchool.Text.Trim()))
                {
                    list_textValue.Add("学校=" + txt_graduateSchool.Text.Trim());
                    dict_Search.Add(ResumeTableHeader.header_graduateSchool, txt_graduateSchool.Text.Trim());
                }
                string s = string.Empty;
                if (list_textValue.Count > 0)
                {
                    s = string.Join("&", list_textValue);
                }

                //触发事件
                if (AccurateSearchClick != null)
                {
                    // The joined string is passed in place of the control as sender, so handlers
                    // read the criteria text from sender.
                    AccurateSearchClick(s, e, dict_Search, 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("精准搜索：" + ex.ToString());
            }
        }

        /// <summary>
        /// Parses a string in the form Search produces, splitting on "&amp;" and then "=". Only
        /// boxes whose label matches are set; other boxes keep their current text and unknown
        /// labels are ignored. key must not be null.
        /// </summary>
        public void SetCtrlValue(string key)
        {
            if (key.Trim() == String.Empty) return;
            if (key.Contains("=") == false) return;
            string[] arr = key.Split(new string[] { "&" }, StringSplitOptions.None);
            foreach (string s in arr)
            {
                if (s.Contains("=") == false) continue;
                // Only the first two parts are used, so for "公司=A=B" the company box gets "A".
                string[] keyValue = s.Split('=');
                if (keyValue[0].Trim() == "姓名")
                    txt_Name.Text = keyValue[1].Trim();
                else if (keyValue[0].Trim() == "职位")
                    txt_position.Text = keyValue[1].Trim();
                else if (keyValue[0].Trim() == "公司")
                    txt_company.Text = keyValue[1].Trim();
                else if (keyValue[0].Trim() == "学校")
                    txt_graduateSchool.Text = keyValue[1].Trim();
            }
        }

        /// <summary>
        /// 清空精准搜索
        /// </summary>
        public void ClearAccureateSearch()
        {
            // Leaves lb_Msg unchanged and raises no event.
            txt_Name.Text = "";
            txt_position.Text = "";
            txt_company.Text = "";
            txt_graduateSchool.Text = "";

        }

        /// <summary>
        /// Enter in any of the four boxes runs the same Search as the button, passing the key
        /// arguments on as e.
        /// </summary>
        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search(sender, e);
            }
        }

        private void txt_position_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search(sender, e);
            }
        }

        private void txt_company_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search(sender, e);
            }
        }

        private void txt_graduateSchool_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search(sender, e);
            }
        }

    }
}
