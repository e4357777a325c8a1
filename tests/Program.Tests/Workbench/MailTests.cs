using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using DSkin.Controls;
using EVLAVAN.HR.Main.Model.EmailTreeNode;
using EVLAVAN.HR.Main.WebUI.Email;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Workbench
{
    /// <summary>
    /// The mail page: its list and detail pages are the program's own (http://myhuanying/… from the program's
    /// Web folder), and the reading is done by the bound methods the page's script calls (PageScript).
    /// </summary>
    public class MailTests : IClassFixture<PageFixture>, IDisposable
    {
        readonly PageFixture server;
        readonly FrmBase host = new FrmBaseForm { Width = 900, Height = 600 };
        readonly ucHtmlEmailList page = new ucHtmlEmailList { Dock = DockStyle.Fill, MailLocation = EnumEmail.MailLocation.InboxEmail };
        readonly DSkinBlinkBrowserClient browser;

        public MailTests(PageFixture server)
        {
            this.server = server;
            PageFixture.OnTestThread();
            host.Controls.Add(page);
            host.Show();
            browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
        }

        public void Dispose()
        {
            host.Dispose();
            // The program's mailbox list is one per process: the other tests' senders stay as they were.
            foreach (int id in mailboxes)
                BUserEmail.GetInstance().Delete(id);
            Program.Tests.Email.Pop3ReceiveTests.StopHelper();
        }

        readonly List<int> mailboxes = new List<int>();

        /// <summary>A bound mailbox (its mail tables made as binding makes them).</summary>
        int Mailbox()
        {
            int id = new Random().Next(100000, 999999);
            var mailbox = new MUserEmail { id = id, uid = UserToken.UserId, MailAddress = "u1@test.local", DisplayName = "u1", server_type = EnumEmail.ServerType.POP };
            BUserEmail.GetInstance().Add(mailbox);
            new EmailBLL().CreateEmailDataBase(mailbox);
            mailboxes.Add(id);
            return id;
        }

        /// <summary>A received mail with an attachment, filed as the mail helper files it (client_inbox 1 inbox, 4 deleted).</summary>
        static void Receive(int id, string subject, int clientInbox)
        {
            string file = Path.Combine("attach", "email", UserToken.UserId.ToString(), subject + id);
            string root = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
            Directory.CreateDirectory(Path.Combine(root, Path.GetDirectoryName(file)));
            File.WriteAllText(Path.Combine(root, file), "curriculum vitae");
            Assert.True(new EmailBLL().AddPopData(new e_email_data { uid = UserToken.UserId, inbox_id = id.ToString(), server_id = subject, from_email = "boss@example.org", display_name = "Boss", subject = subject,
                to_email = "Me|me@example.org；Ann|ann@example.org",
                content = "<p>Hello</p>", attach_id = subject, client_inbox = clientInbox, agreement = 1, is_read = 0, date = 1797184800 },
                new List<e_email_attch> { new e_email_attch { uid = UserToken.UserId, id = subject + id, attach_id = subject, file_name = "cv.txt", file_path = file } }, id));
        }

        JArray List(int id, int code)
        {
            JObject reply = JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_GetTableList", new JObject { ["id"] = id, ["type"] = code }.ToString()));
            Assert.True((bool)reply["result"], reply.ToString());
            return (JArray)reply["data"]["list"];
        }

        static JObject Rows(JToken mail, int id) => new JObject { ["dataList"] = new JArray(new JObject { ["id"] = mail["id"], ["email_id"] = id }) };

        [Fact]
        public void MailIsListedReadMarkedDeletedRestoredAndRemovedThroughItsPage()
        {
            int id = Mailbox();
            Receive(id, "Offer", 1);
            Receive(id, "Old", 4);
            page.GotoUrl = "http://myhuanying/v1_1/EmailViewList?path=11&id=" + id + "&uuid=1";
            Assert.True(PageScript.Pump(() => browser.IsLoadingCompleted && browser.Url.Contains("/Web/v1_1/EmailViewList.html?path=11") && browser.Title == "邮件列表"), browser.Url);

            JObject offer = (JObject)List(id, 11).Single();
            Assert.Equal("Offer", (string)offer["subject"]);
            Assert.Equal(0, (int)offer["is_read"]);
            JObject detail = JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_GetMailDetailById", new JObject { ["id"] = offer["id"], ["email_id"] = id }.ToString()));
            Assert.Equal("<p>Hello</p>", (string)detail["data"]["content"]);
            Assert.Equal("cv.txt", (string)detail["data"]["files"][0]["file_name"]);
            // The helper stores the recipients as "name|address" joined by '；'.
            Assert.Equal("ann@example.org", (string)detail["data"]["to_email_json"][1]["email"]);
            Assert.Equal(1, (int)List(id, 11)[0]["is_read"]);

            JObject unread = Rows(offer, id);
            unread["status"] = false;
            Assert.True((bool)JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_RemarkEmailIsRead", unread.ToString()))["result"]);
            Assert.Equal(0, (int)List(id, 11)[0]["is_read"]);

            // From the inbox (the receive location) a removed mail is gone; one in 已删除 is restored, then deleted.
            PageScript.Call(browser, "rcClient_ui_mng_RemoveMails", Rows(offer, id).ToString());
            Assert.Empty(List(id, 11));
            JObject old = (JObject)List(id, 15).Single();
            page.MailLocation = EnumEmail.MailLocation.GarbageEmail;
            PageScript.Call(browser, "rcClient_ui_mng_RestoreMails", Rows(old, id).ToString());
            Assert.Empty(List(id, 15));
            Assert.Equal("Old", (string)List(id, 11).Single()["subject"]);
            PageScript.Call(browser, "rcClient_ui_mng_DeleteMails", Rows(old, id).ToString());
            Assert.Empty(List(id, 11));
        }

        /// <summary>Saves the contact form (添加联系人, or a contact's edit) as its 确定 button does.</summary>
        static void SaveContact(int id, string name, string mail, string phone)
        {
            using (var form = new FrmAddOrEditContact { Id = id })
            {
                form.Show();
                PageScript.Field<DSkinTextBox>(form, "txt_name").Text = name;
                PageScript.Field<DSkinTextBox>(form, "txt_mail").Text = mail;
                PageScript.Field<DSkinTextBox>(form, "txt_phone").Text = phone;
                PageScript.Run(form, "btn_sure_Click");
                Assert.True(PageScript.Pump(() => form.DialogResult == DialogResult.OK));
            }
        }

        [Fact]
        public void ContactIsAddedEditedListedAndDeleted()
        {
            SaveContact(0, "张三", "zhangsan@example.org", "13800000000");
            JObject stored = (JObject)server.State["contacts"].Single();
            Assert.Equal("zhangsan@example.org", (string)stored["email"]);
            SaveContact((int)stored["id"], "张三", "zhangsan@example.org", "13900000000");
            Assert.Equal("13900000000", (string)server.State["contacts"].Single()["phone"]);

            JObject listed = JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_GetContactsList", ((int)EnumEmail.EnumContactsType.Member).ToString()));
            Assert.Equal("13900000000", (string)listed["data"].Single()["phone"]);

            PageScript.Call(browser, "rcClient_ui_mng_DeleteContact", new JObject { ["id"] = stored["id"].ToString(), ["type"] = (int)EnumEmail.EnumContactsType.Member }.ToString());
            Assert.True(PageScript.Pump(() => !server.State["contacts"].Any()));
        }
    
        /// <summary>74: 下移 on a mailbox of the mail tree (its right-click menu) swaps it with the next one in the tree and in the
        /// program's list; the tree's top-level nodes are held by the tree (ParentNode), as the menu's handlers expect.</summary>
        [Fact]
        public void MailboxIsMovedDownThroughTheTreesMenu()
        {
            var added = new[] { 1, 2 }.Select(n =>
            {
                int id = Mailbox();
                MUserEmail mailbox = BUserEmail.GetInstance().Query(id);
                mailbox.sort = 1000 + n;
                EVLAVAN.HR.Main.Common.Email.EmailManage.GetInstance().AddEmailTreeNode(mailbox);
                return mailbox;
            }).ToList();
            using (var left = new EVLAVAN.HR.Main.usContrl.Email.ucEmailLeft())
            {
                host.Controls.Add(left);
                left.BringToFront();
                var tree = PageScript.Field<DSkinTreeView>(left, "tv_email");
                DSkinTreeViewNode first = null;
                Assert.True(PageScript.Pump(() => (first = tree.Nodes.FirstOrDefault(n => (n.Tag as EmailTreeNode)?.data?.id == added[0].id)) != null));
                int index = tree.Nodes.IndexOf(first);
                Assert.Equal(added[1].id, (tree.Nodes[index + 1].Tag as EmailTreeNode).data.id);
                tree.SelectedNode = first;
                left.GetType().GetMethod("tv_email_NodeClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(left, new object[] { tree, new DSkinTreeViewNodeClickEventArgs(first, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) });
                PageScript.Field<ContextMenuStrip>(left, "dMenu_Left").Close();
                PageScript.Run(left, "下移_Click", PageScript.Field<ToolStripMenuItem>(left, "下移"));
                Assert.True(PageScript.Pump(() => tree.Nodes.IndexOf(first) == index + 1));
                Assert.Equal(1002, BUserEmail.GetInstance().Query(added[0].id).sort);
            }
        }
}
}