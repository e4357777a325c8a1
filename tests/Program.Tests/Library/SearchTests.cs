using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Keyword search (job 18) as the search box's drop-down (ucKeyword) offers it: a suggested name and an earlier search,
    /// each clicked in its list, become the keyword that the box searches for; a row of the search type list (ucSearchType),
    /// clicked, is the type the box searches by.
    /// </summary>
    public class SearchTests
    {
        private static void Click(DuiBaseControl row, string handler, string label)
        {
            row.TriggerLoad();
            var on = PageScript.Field<DuiBaseControl>(row, label);
            row.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
               .Invoke(row, new object[] { on, new DuiMouseEventArgs(on, MouseButtons.Left, 1, 0, 0, 0) });
        }

        [Fact]
        public void ClickedSuggestionOrHistoryBecomesTheKeyword()
        {
            using (var form = new Form())
            {
                var dropDown = new ucKeyword();
                form.Controls.Add(dropDown);
                form.Show();
                var chosen = new List<string>();
                dropDown.SelectKeyWord += (s, e) => chosen.Add(dropDown.KeyWord);
                dropDown.BindData(new List<KeywordList> { new KeywordList { keywordText = "李雷" } },
                    new List<HistoryKeyword> { new HistoryKeyword { id = 7, keyword = "139", str = "139" } });
                var suggestions = PageScript.Field<DSkinListBox>(dropDown, "dSkin_keywordList");
                var history = PageScript.Field<DSkinListBox>(dropDown, "ListBox_history");
                Assert.True(PageScript.Pump(() => suggestions.Items.Count == 1 && history.Items.Count == 1));

                Click(suggestions.Items[0], "tempLeftKeywordList_MouseClick", "duiLabel_keyword");
                Click(history.Items[0], "tempRightKeywordList_MouseClick", "duiLab_keyword");
                Assert.Equal(new[] { "李雷", "139" }, chosen);

                var box = new ucSearch();
                form.Controls.Add(box);
                Controls.Ui.Click(PageScript.Field<Control>(box, "btn_select_searchType"));
                var types = PageScript.Field<DSkinListBox>(PageScript.Field<ucSearchType>(box, "_ucSearchType"), "listBox_searchType");
                Controls.Ui.Click(types.Items.OfType<DSkinListItemTemplate>().Single(r => ((EVLAVAN.HR.Main.Model.SearchTypeModel)r.RowData).name == "编号搜索"));
                Assert.Equal("请输入编号关键字", PageScript.Field<DSkinTextBox>(box, "txt_keyword").WaterText);

                // The arrow keys walk the earlier searches shown under the box: down twice, then up, is the first again.
                var recent = new ucHistoryKeyword();
                form.Controls.Add(recent);
                recent.BindData(new List<HistoryKeyword> { new HistoryKeyword { id = 8, keyword = "java" }, new HistoryKeyword { id = 9, keyword = "php" } });
                Assert.True(PageScript.Pump(() => recent.dskin_listBox != null && recent.dskin_listBox.Items.Count == 2));
                dropDown.Visible = false;
                box.ucKeyword = dropDown;
                box.ucHisKeyword = recent;
                var text = PageScript.Field<DSkinTextBox>(box, "txt_keyword");
                foreach (var key in new[] { Keys.Down, Keys.Down, Keys.Up })
                    typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(text, new object[] { new KeyEventArgs(key) });
                Assert.Equal("java", text.Text);
            }
        }
    }
}
