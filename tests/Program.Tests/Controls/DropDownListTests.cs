using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Controls.DropDownList;
using Xunit;

namespace Program.Tests.Controls
{
    public class DropDownListTests
    {
        public class Option
        {
            public int id { get; set; }
            public string name { get; set; }
        }

        static List<Option> Options() => new List<Option> { new Option { id = 1, name = "本科" }, new Option { id = 2, name = "硕士" }, new Option { id = 3, name = "博士" } };

        static T Row<T>(Control owner, string name) where T : Control =>
            Ui.All(owner).OfType<T>().First(r => (r.GetType().GetProperty("RowData").GetValue(r) as Option)?.name == name);

        [Fact]
        public void ClickedItemBecomesTheSelection()
        {
            using (var form = new Form())
            {
                var list = new SmDuiDropDownList { Width = 200, Height = 30, DataMember = "name" };
                DropDownListSelectChangeEventArgs changed = null;
                list.SelectChange += (s, e) => changed = e;
                // Its owners act on the click through SelectAfter (e.g. a mailbox's binding in SelectBefore).
                var told = new List<object>();
                list.SelectBefore += (s, e) => told.Add(e.SelectObj);
                list.SelectAfter += (s, e) => told.AddRange(e.SelectList);
                form.Controls.Add(list);
                form.Show();
                list.DataSource = Options();
                // A field the items lack (the sender list's "is_default" when no mailbox is the default) selects nothing.
                list.SetSelectItemByField<Option>("is_default", false);
                Assert.Null(list.GetSelectObj<Option>());
                Ui.Click(list);
                Ui.Click(Row<tempInnerListBase>(Ui.Field<Control>(list, "uc"), "硕士"));
                Assert.Equal("硕士", list.Text);
                Assert.Equal(2, list.GetSelectObj<Option>().id);
                Assert.NotNull(changed);
                Assert.Equal(new[] { 2, 2 }, told.Cast<Option>().Select(o => o.id));
                // The closed list gives the keyboard back: kept by the hidden popup, keys went to it, and once its form was
                // disposed the next key ended the program.
                Assert.Null(typeof(Application).GetProperty("KeyboardCapture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null));
            }
        }

        [Fact]
        public void MultiSelectKeepsEveryCheckedItem()
        {
            using (var form = new Form())
            {
                var inner = new SmDuiMultiDropDownListInner { DataMember = "name" };
                form.Controls.Add(inner);
                form.Show();
                inner.DataBind(Options());
                int told = 0;
                inner.DropDownListSelectAfter += (s, e) => told = e.SelectList.Count;
                Ui.Click(Row<tempInnerListCheckBox>(inner, "本科"));
                // The caption, as the user clicks it (the row under it takes no click).
                Ui.Click(Ui.Find<Control>(Row<tempInnerListCheckBox>(inner, "博士"), "lb_title"));
                Assert.Equal(new[] { 1, 3 }, inner.GetSelect<Option>().Select(o => o.id));
                Assert.Equal(2, told);
                Ui.Click(Row<tempInnerListCheckBox>(inner, "本科"));
                Assert.Equal(new[] { 3 }, inner.GetSelect<Option>().Select(o => o.id));
            }
        }

        [Fact]
        public void EditedEntryIsRenamedOnlyWhenTheOwnerAccepts()
        {
            using (var form = new Form())
            {
                var inner = new SmDuiDropDownListInnerEdit { DataMember = "name", Template = typeof(tempInnerListEdit), IsEditInner = true };
                var edits = new List<EditDataEventArgs>();
                inner.EditData += (s, e) => { edits.Add(e); e.Result = e.EditData.ToString() != "不限"; };
                form.Controls.Add(inner);
                form.Show();
                inner.DataBind(Options());
                var row = Row<tempInnerListEdit>(inner, "硕士");
                Ui.Click(Ui.Find<Control>(row, "btn_edit"));
                var box = Ui.Find<Control>(row, "txt_edit");
                var title = Ui.Find<Control>(row, "lb_title");
                foreach (string text in new[] { "不限", "研究生" })
                {
                    box.Text = text;
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                    // The row saves on a task: the owner's answer comes first, the accepted title after it.
                    for (int i = 0; i < 100 && (edits.Count < (text == "不限" ? 1 : 2) || (text == "研究生" && title.Text != text)); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
                }
                Assert.Equal(2, edits.Count);
                Assert.All(edits, e => Assert.Equal(EditDataStatus.EnterModify, e.EditDataStatus));
                Assert.Equal(2, ((Option)edits[1].RowData).id);
                Assert.Equal("研究生", title.Text);
            }
        }
    }
}
