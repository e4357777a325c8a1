/*
 * Backs an embedded HTML mail page in both directions. The page calls the JSFunctin-marked methods
 * with a JSON string; each one parses it, works through the local mail, contact and account
 * stores, may open a dialog, and returns a RecruitManageResult serialized as JSON. The other
 * direction runs through the mng methods, which write window.API calls into the page, but only
 * once Load has run and the browser has finished loading. State is shared across calls: _search
 * filters both contact and mail queries, list_Email_Data keeps the rows from the last GetTableList
 * so SetResumeSaveResult can update them, and _list_Contacts holds the last contact selection.
 * Actions such as removing, deleting and restoring group the selected rows by account, change
 * local rows first, and leave IMAP flag or move requests to background tasks before asking the
 * page to reload, and calls that start such a task return without waiting for it.
 */
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using static EVLAVAN.HR.Common.Enums.EnumEmail;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Email.IPC;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Model;
using System.Text.RegularExpressions;
using System.Web;
using HtmlAgilityPack;
using EVLAVAN.HR.Main.Forms.Robot;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.WebUI.Email
{
    /// <summary>
    /// 邮件列表控件
    /// </summary>
    public partial class ucHtmlEmailList : MiniBlinkJsFunction
    {
        /// <summary>
        /// Becomes true at the end of the Load handler. Every mng push method and the GotoUrl
        /// setter test it, so calls made before Load either do nothing or only store a URL. The
        /// public IsLoaded setter can also change it from outside this class.
        /// </summary>
        bool _isLoaded = false;
        /// <summary>
        /// URL the browser should show. When it is still empty at Load time, the bundled default
        /// page is opened instead.
        /// </summary>
        private string _gotoUrl;
        /// <summary>
        /// Filter text shared by the contact and mail list queries. The Search setter and
        /// rcClient_ui_mng_OnlyLookThisEmail write it, and it is read on the next query rather than
        /// applied at once.
        /// </summary>
        private string _search;
        public bool IsLoaded { set => _isLoaded = value; get => _isLoaded; }
        /// <summary>
        /// The setter does nothing if the URL is unchanged. Before Load it only stores the value,
        /// and Load navigates to it.
        /// </summary>
        public string GotoUrl
        {
            set
            {
                if (_gotoUrl != value)
                {
                    _gotoUrl = value;
                    if (mb_browser != null && _isLoaded)
                    {
                        mb_browser.Url = _gotoUrl;
                    }
                }
            }
            get => _gotoUrl;
        }
        /// <summary>
        /// Setting Search only stores the text and triggers no reload. GetContactsList and
        /// GetTableList pick it up the next time the page asks for data.
        /// </summary>
        public string Search { set => _search = value; get => _search; }
        /// <summary>
        /// Raised on the UI thread with a null sender and null arguments, after a personal mailbox
        /// has been deleted and the browser has been reset to the default page.
        /// </summary>
        public event EventHandler DeleteEmail;
        /// <summary>
        /// Raised with a null sender and null arguments when the page submits a new search, just
        /// before the table is told to rebind.
        /// </summary>
        public event EventHandler SearcheChange;
        /// <summary>
        /// Rows of the page last loaded by rcClient_ui_mng_GetTableList. The whole list is replaced
        /// on each successful load and is null until the first one. SetResumeSaveResult looks rows
        /// up here and edits those same row objects in place.
        /// </summary>
        List<e_email_data_table> list_Email_Data;
        /// <summary>
        /// Starts at 1. After each list load it holds the page number that was actually returned,
        /// which is 1 whenever an empty later page forced the retry.
        /// </summary>
        int _currentPage = 1;
        public int CurrentPage { set => _currentPage = value; get => _currentPage; }
        /// <summary>
        /// Exposes the contact selection made in the page's picker. The getter returns the field
        /// itself, so callers share the list that mngRefreshContacts clears. CheckedContact
        /// replaces the field with a new list rather than refilling the old one.
        /// </summary>
        public List<ContactsModel> List_Contacts { set => _list_Contacts = value; get => _list_Contacts; }
        /// <summary>
        /// Location the list is showing. It is only set from outside, and
        /// rcClient_ui_mng_RemoveMails reads it to choose between a local delete with a server
        /// Deleted flag and a move to trash.
        /// </summary>
        public EnumEmail.MailLocation MailLocation { set => _mailLocation = value; get => _mailLocation; }
        List<ContactsModel> _list_Contacts;
        EnumEmail.MailLocation _mailLocation;
        /// <summary>
        /// Save-as dialog created by the first batch save and reused by later ones. Its properties
        /// are read after the dialog closes to fill each résumé record.
        /// </summary>
        private FrmEmailSaveAs frmEmailSaveAs;
        public ucHtmlEmailList()
        {
            // InitializeComponent creates mb_browser, so it has to run before the browser's global
            // script object is assigned.
            InitializeComponent();
            // This exposes this control's JSFunctin methods to the page's scripts.
            mb_browser.GlobalObjectJs = this;
        }

        private void ucHtmlEmailList_Load(object sender, EventArgs e)
        {
            // Without a preset URL, Load opens the bundled page under the app folder's Web/Email.
            if (string.IsNullOrEmpty(_gotoUrl))
            {
                // BaseDirectory keeps its trailing separator, which is why the format puts
                // Web/Email directly after it with no extra slash.
                string currPath = AppDomain.CurrentDomain.BaseDirectory;
                mb_browser.Url = string.Format("file:///{0}Web/Email/test1.html", currPath);
            }
            else
            {
                mb_browser.Url = _gotoUrl;
            }
            // The control is marked loaded only after the URL is assigned. A GotoUrl set earlier
            // is therefore applied here exactly once, and later GotoUrl changes go straight to the
            // browser.
            _isLoaded = true;
        }
        /// <summary>
        /// 刷新联系人
        /// </summary>
        public void mngRefreshContacts()
        {
            // Every JS call checks that the handle exists, the page has loaded and Load has run.
            // Calls made earlier are dropped, not queued.
            if (IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                // The cached selection is cleared before the page reloads contacts. _list_Contacts
                // must already be set, or this line throws.
                _list_Contacts.Clear();
                mb_browser.InvokeJSWVoid($"window.API.mngRefreshContacts()");
            }
        }
        /// <summary>
        /// 刷新主列表
        /// </summary>
        /// <param name="isRebind">true是刷新数据源,false是不刷新数据源</param>
        public void mngRefreshTableData(bool isRebind = false)
        {
            // Like the other push methods, a refresh requested before the page has finished
            // loading is dropped, not deferred.
            if (IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                // The boolean is written into the script as 1 or 0. A rebind produces
                // window.API.mngRefreshTableData(1), and a plain refresh produces
                // window.API.mngRefreshTableData(0).
                mb_browser.InvokeJSWVoid($"window.API.mngRefreshTableData({(isRebind ? 1 : 0)})");
            }
        }
        /// <summary>
        /// 刷新邮件详情Tip信息
        /// </summary>
        public void mngRefreshDeailTip(int type, string msg)
        {
            if (IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                // The tip goes out as an object with type and msg.
                // rcClient_ui_mng_SaveToResumeList sends type 2 with a saved message when a save
                // started from the detail view has been queued.
                JObject jo = new JObject();
                jo["type"] = type;
                jo["msg"] = msg;
                // The JObject is written into the call as an object literal, not as a quoted
                // string.
                mb_browser.InvokeJSWVoid($"window.API.mngRefreshDeailTip({jo.ToString()})");
            }
        }
        /// <summary>
        /// 删除联系人
        /// </summary>
        public void mngDeleteContact()
        {
            // Only asks the page to run its own contact delete. No data is sent, and the call is
            // dropped when the page is not ready.
            if (IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                mb_browser.InvokeJSWVoid($"window.API.mngDeleteContact()");
            }
        }
        /// <summary>
        /// This updates cached rows from save results and pushes only the matching rows to the
        /// page. Empty input, an empty cache or any exception does nothing.
        /// </summary>
        public void SetResumeSaveResult(List<e_email_resume> list_email_save_result)
        {
            try
            {
                // Both guards return before any lookup. Null or empty input, or a cache that
                // GetTableList has not filled yet, leaves the page untouched.
                if (list_email_save_result == null || list_email_save_result.Count == 0)
                {
                    return;
                }
                // The cache is filled only by GetTableList, so results arriving before the first
                // list load are thrown away.
                if (list_Email_Data == null || list_Email_Data.Count == 0)
                {
                    return;
                }
                List<e_email_data_table> list = new List<e_email_data_table>();
                // Each save result is matched against the cached page rows one at a time. Several
                // results for one row update it several times and add it to the outgoing list once
                // per result.
                foreach (e_email_resume item in list_email_save_result)
                {
                    // A row matches only when both the account id and the mail row id match.
                    e_email_data_table _e_email_data_table = list_Email_Data.Find(k => k.email_id == item.email_id && k.id == item.email_data_id);
                    if (_e_email_data_table != null)
                    {
                        // The cached row object is changed in place. The new flag, rid and texts
                        // therefore stay in list_Email_Data even when the page is not ready and
                        // the push below is skipped.
                        _e_email_data_table.flag = item.flag;
                        _e_email_data_table.rid = item.rid;
                        _e_email_data_table.name = item.name;
                        // position and process take the job and status display texts from the save
                        // record, not their ids.
                        _e_email_data_table.position = item.procedure_title_text;
                        _e_email_data_table.process = item.procedure_status_text;
                        _e_email_data_table.process_time_stamp = item.process_time_stamp;
                        _e_email_data_table.msg = item.msg;
                        list.Add(_e_email_data_table);
                    }
                }
                // When no row matched, the push is skipped, so the page is never called with an
                // empty list.
                if (list.Count > 0)
                {
                    if (IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
                    {
                        // The rows are wrapped in an object with a list property, the same shape
                        // GetTableList returns under data, before Config.JSONTToString serializes
                        // them.
                        var a = new { list = list };
                        // The JSON is escaped with JavaScriptStringEncode because it is put inside
                        // a double-quoted JS string literal.
                        mb_browser.InvokeJSWVoid($"window.API.mngRefreshPageSaveAsResume(\"{HttpUtility.JavaScriptStringEncode(Config.JSONTToString(a))}\")");
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 获取联系人列表
        /// </summary>
        [JSFunctin(5255169)]
        public string rcClient_ui_mng_GetContactsList(string json)
        {
            // result.result becomes true only when the number matches one of the two contact
            // types. Any other number returns the initial result with no message and no log entry.
            RecruitManageResult result = new RecruitManageResult();
            // The page-callable methods share this guard: a blank or whitespace-only argument
            // returns at once with a message. A null argument throws on Trim before the try block,
            // so that exception reaches the caller.
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                // A non-numeric argument throws here and is logged, and the page gets the unset
                // result back.
                EnumEmail.EnumContactsType enumContactType = (EnumEmail.EnumContactsType)int.Parse(json);
                // The argument is a bare number, not a JSON object. The cast does no range check,
                // so a number that is not a defined contact type matches neither branch below.
                if (enumContactType == EnumEmail.EnumContactsType.Member)
                {
                    // Members are loaded in full from the local contact store and filtered here in
                    // memory. Collaborators below are filtered by their own query instead.
                    List<ContactsModel> list = ContactsManage.GetInstance().Query();
                    if (!string.IsNullOrEmpty(_search))
                    {
                        // The search text matches contact names or addresses. String.Contains is
                        // case-sensitive.
                        result.data = list.Where(k => k.name.Contains(_search) || k.email.Contains(_search)).ToList();
                    }
                    else
                    {
                        result.data = list;
                    }
                    result.result = true;
                }
                else if (enumContactType == EnumEmail.EnumContactsType.Collaborator)
                {
                    // Writing the empty string back changes the shared _search field, so a null
                    // filter reads as empty everywhere after this call.
                    if (string.IsNullOrEmpty(_search))
                    {
                        // A null search is turned into an empty string before the collaborator
                        // query.
                        _search = string.Empty;
                    }
                    // The search text is passed to the collaborator query. What counts as a match
                    // there is decided by CollaboratorManage, not by the Contains test used for
                    // members.
                    List<CollaboratorModel> list = CollaboratorManage.GetInstance().Query(_search);
                    List<ContactsModel> l = new List<ContactsModel>();
                    foreach (CollaboratorModel item in list)
                    {
                        // Each collaborator is reshaped into a ContactsModel. department_name,
                        // mail and mobile map onto department, email and phone, and sex is fixed
                        // at 2 for every collaborator.
                        l.Add(new ContactsModel()
                        {
                            department = item.department_name,
                            sex = 2,
                            id = item.id,
                            name = item.name,
                            email = item.mail,
                            phone = item.mobile,

                        });
                    }
                    result.data = l;
                    result.result = true;
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_GetContactsList:" + ce.ToString());
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 编辑联系人
        /// </summary>
        [JSFunctin(5255170)]
        public string rcClient_ui_mng_EditContact(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                // The argument must be an object with id and type keys. A missing key makes the
                // indexer return null, and ToString then throws. That exception is caught below
                // with a warning toast and a log entry.
                JObject jo = JObject.Parse(json);
                int id = 0;
                // A failed TryParse sets its out value to 0. A bad id becomes 0, and a bad type
                // also becomes 0, overwriting the initial 1; for example, type "x" yields 0, not
                // 1.
                int.TryParse(jo["id"].ToString(), out id);
                int type = 1;
                int.TryParse(jo["type"].ToString(), out type);
                EnumEmail.EnumContactsType enumContactType = (EnumEmail.EnumContactsType)type;
                // BeginInvoke queues the dialog and this method returns at once. The result.result
                // values set inside the lambda are therefore never part of the returned JSON. The
                // contact list is refreshed after the dialog closes, whether or not anything was
                // saved.
                BeginInvoke(new Action(() =>
                {
                    // The whole dialog flow runs later on the UI thread. If the type matches
                    // neither branch, no dialog opens, but the contact list is still refreshed.
                    if (enumContactType == EnumEmail.EnumContactsType.Member)
                    {
                        // Member editing passes only the id to the form.
                        FrmAddOrEditContact frm = new FrmAddOrEditContact();
                        frm.Id = id;
                        // Passing this as owner keeps the dialog modal over the control while it
                        // is open.
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            ShowSuccess("已保存.");
                            result.result = true;
                        }
                        frm.Dispose();
                    }
                    else if (enumContactType == EnumEmail.EnumContactsType.Collaborator)
                    {
                        // For collaborators the record is read first, and the form receives the
                        // model, not the id.
                        CollaboratorModel model = CollaboratorManage.GetInstance().Query(id);
                        AddOrEditCollaboraForm frm = new AddOrEditCollaboraForm(model);
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            result.result = true;
                            ShowSuccess("已保存.");
                        }
                        frm.Dispose();
                    }
                    mngRefreshContacts();
                })
                );
            }
            catch (Exception ce)
            {
                // Only errors raised before BeginInvoke queues the dialog, such as a parse
                // failure, are caught here. Failures inside the queued code happen later on the UI
                // thread, outside this try.
                ShowWarn("保存失败,请重试~");
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_EditContact:" + ce.ToString());
                result.msg = ce.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }

        //删除联系人
        [JSFunctin(5255171)]
        public string rcClient_ui_mng_DeleteContact(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // The id value is read as a string and passed unchanged to both the web API delete
                // and the local delete, so its format is whatever those two calls accept.
                string ids = jo["id"].Value<string>();
                // A blank id warns and returns before any task is created.
                if (ids.Trim() == string.Empty) { result.msg = "没有数据."; ShowWarn("无法删除,请尝试刷新再进行操作"); return result.ToJsonString(); }
                int type = 1;
                // TryParse works as in rcClient_ui_mng_EditContact. An unparseable type becomes 0,
                // and the task then acts only if that value is one of the two contact types.
                int.TryParse(jo["type"].ToString(), out type);
                EnumEmail.EnumContactsType enumContactType = (EnumEmail.EnumContactsType)type;
                // The server delete runs off the UI thread. Local rows are removed only when the
                // server reports status true, so a failed request leaves the local and server
                // lists in step. The list refresh is posted back with BeginInvoke.
                Task task = new Task(() =>
                {
                    // Inside the task the type selects the server call and the local store. Apart
                    // from that, the two branches are the same.
                    if (enumContactType == EnumEmail.EnumContactsType.Member)
                    {
                        // The response has to carry a status key. Any exception in this code is
                        // thrown inside the task and is not seen by the catch below.
                        JObject joo = WebApi.DelOutboxLinkman(ids);
                        if (joo["status"].Value<bool>())
                        {
                            ContactsManage.GetInstance().Delete(ids);
                            ShowSuccess("已删除");
                            BeginInvoke(new Action(() =>
                            {
                                mngRefreshContacts();
                            })
                            );
                        }
                        else
                        {
                            ShowWarn("删除失败,请重试~");
                            // On failure the server's own msg text goes to the log, so failed
                            // deletes can be told apart there.
                            WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_DeleteContact:" + joo["msg"].Value<string>());
                        }
                    }
                    else if (enumContactType == EnumEmail.EnumContactsType.Collaborator)
                    {
                        JObject joo = WebApi.DelCollaborator(ids);
                        if (joo["status"].Value<bool>())
                        {
                            CollaboratorManage.GetInstance().Delete(ids);
                            ShowSuccess("已删除");
                            BeginInvoke(new Action(() =>
                            {
                                mngRefreshContacts();
                            })
                            );
                        }
                        else
                        {
                            ShowWarn("删除失败,请重试~");
                            WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_DeleteContact:" + joo["msg"].Value<string>());
                        }
                    }
                });
                // Start schedules the task, and the method returns the initial result at once. The
                // page learns the outcome only through the toasts and the contact refresh.
                task.Start();
            }
            catch (Exception ce)
            {
                ShowWarn("删除失败,请重试~");
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_DeleteContact:" + ce.ToString());
                result.msg = ce.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }
        //多选联系人，并且关闭弹窗
        [JSFunctin(5255172)]
        public string rcClient_ui_mng_CheckedContact(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // Each call replaces the cached selection completely. An empty "checkeds" array
                // gives an empty list.
                if (jo != null && jo["checkeds"].Count() > 0)
                {
                    // ToObject maps each checked entry onto ContactsModel by matching property
                    // names. Fields the page sends under other names are ignored.
                    this._list_Contacts = jo["checkeds"].ToObject(typeof(List<ContactsModel>)) as List<ContactsModel>;
                }
                else
                {
                    this._list_Contacts = new List<ContactsModel>();
                }
            }
            catch (Exception ce)
            {
                // A missing checkeds key makes the indexer return null, and the Count call throws.
                // The catch then runs and the previous selection is kept, and the error message is
                // returned to the page but not logged.
                result.msg = ce.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        [JSFunctin(5259265)]
        public string rcClient_ui_mng_GetTableList(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // id and type are required. Value<int> on a missing key throws, and the request is
                // logged and answered with result false. For the combined view the id is not used,
                // because every bound account is queried instead.
                int email_id = jo["id"].Value<int>();
                int mailLocation = jo["type"].Value<int>();


                // Missing paging fields default to page 0, current 1 and length 30.
                int page = jo["page"] == null ? 0 : jo["page"].Value<int>();
                int current = jo["current"] == null ? 1 : jo["current"].Value<int>();
                int length = jo["length"] == null ? 30 : jo["length"].Value<int>();

                // Collects the sort toggles in a fixed order, startbtn before flagbtn, whatever
                // order the page set them in.
                List<string> list = new List<string>();

                // An unknown location code stops the request here, before any query is run.
                EnumEmail.MailLocation location = EmailManage.GetInstance().GetMailLocation(mailLocation);
                if (location == EnumEmail.MailLocation.NONE)
                {
                    result.msg = "查询目标错误.";
                    return result.ToJsonString();
                }

                // The same paging numbers go out under two sets of keys: page, current and length
                // as given, plus PageIndex and PageSize. For current 3 and length 20, current and
                // PageIndex are both 3, and length and PageSize are both 20.
                Dictionary<string, string> keyValuePairs = new Dictionary<string, string>();

                keyValuePairs.Add("page", page.ToString());
                keyValuePairs.Add("current", current.ToString());
                keyValuePairs.Add("length", length.ToString());
                // The mail queries page by PageIndex/PageSize, newest first unless asc is 1.
                keyValuePairs.Add("PageIndex", current.ToString());
                keyValuePairs.Add("PageSize", length.ToString());
                // Nothing in this method sets asc to anything but 0.
                keyValuePairs.Add("asc", "0");

                // status and unread are sent only when the page passes true, and then always as
                // "1". False and a missing key both leave the key out of the query.
                if (jo["status"] != null && jo["status"].Value<bool>())
                {
                    keyValuePairs.Add("status", $"1");
                }
                if (jo["unread"] != null && jo["unread"].Value<bool>())
                {
                    keyValuePairs.Add("unread", $"1");
                }
                if (jo["startbtn"] != null && jo["startbtn"].Value<bool>())
                {
                    list.Add("5");
                }
                if (jo["flagbtn"] != null && jo["flagbtn"].Value<bool>())
                {
                    list.Add("1");
                }
                // sort_by joins the toggles with "-". Both toggles on gives "5-1", only flagbtn
                // gives "1", and neither gives an empty string, which is still sent.
                keyValuePairs.Add("sort_by", string.Join("-", list));
                // An empty sort_keyword or "0" means no keyword sort, and the key is left out
                // entirely.
                if (jo["sort_keyword"] != null && jo["sort_keyword"].Value<string>() != string.Empty && jo["sort_keyword"].Value<string>() != "0")
                {
                    // ToString on the token gives the bare text for a string or a number, so a
                    // value of 3 is sent as "3", the same text the Value<string> tests above
                    // compared.
                    keyValuePairs.Add("sort_keyword", jo["sort_keyword"].ToString());
                }
                // A new EmailBLL is made for each request. The only state kept between requests is
                // the rows and the page number stored after the loop.
                EmailBLL _EmailBLL = new EmailBLL();


                int total = 0;
                List<e_email_data_table> _list = new List<e_email_data_table>();
                // The query runs at most twice. If a page above 1 comes back empty, the request is
                // retried from page 1, and on the second pass current is 1, so the loop breaks.
                while (true)
                {
                    // total and _list are reset at the top of each pass, so the second pass never
                    // mixes its results with those of the empty first page.
                    total = 0;
                    _list = new List<e_email_data_table>();
                    #region 查询所有
                    // The combined view queries every bound account in one call and always sends
                    // the search text under "search". The email address is filled in afterwards
                    // from the matching account, and rows whose account is gone keep theirs
                    // unchanged.
                    if (location == EnumEmail.MailLocation.ALL)//联合邮箱用到
                    {
                        // The search key is set only when a filter exists. The dictionary is new
                        // for each request, so no filter carries over from an earlier call.
                        if (!string.IsNullOrEmpty(_search))
                        {
                            // The indexer sets or replaces the key, so the second pass does not
                            // fail the way Dictionary.Add would on a key that already exists.
                            keyValuePairs["search"] = _search;
                        }
                        // The combined view takes every locally bound account, whatever id the
                        // page sent.
                        List<MUserEmail> list_M = BUserEmail.GetInstance().Query();
                        List<int> list_email_id = list_M.Select(k => k.id).ToList();
                        _list = _EmailBLL.QueryEmailDataAll(UserToken.UserId, UserToken.TeamId, list_email_id, 1, keyValuePairs, out total);
                        _list.ForEach(k =>
                        {
                            MUserEmail _MUserEmail = list_M.Find(kk => kk.id == k.email_id);
                            if (_MUserEmail != null) { k.email = _MUserEmail.MailAddress; }
                        });
                    }
                    #endregion
                    #region 查询指定邮箱页数据
                    else
                    {
                        if (!string.IsNullOrEmpty(_search))
                        {
                            // The single-mailbox query expects the search text under different
                            // keys: "search" for INBOX, TRASH and UNREAD, and "keyword" for every
                            // other location.
                            switch (location)
                            {
                                case EnumEmail.MailLocation.INBOX:
                                case EnumEmail.MailLocation.TRASH:
                                case EnumEmail.MailLocation.UNREAD:
                                    {
                                        keyValuePairs["search"] = _search;
                                    }
                                    break;
                                default:
                                    {
                                        keyValuePairs["keyword"] = _search;
                                    }
                                    break;
                            }
                        }
                        // The single-account query takes the account id from the request and the
                        // location's enum value as a number.
                        _list = _EmailBLL.QueryEmailData(UserToken.UserId, UserToken.TeamId, email_id, (int)location, keyValuePairs, out total);
                    }
                    #endregion
                    // The retry resets to page 1, not to current - 1. For example, deleting the
                    // last row on page 4 brings the user back to page 1.
                    if (current > 1 && _list.Count == 0)
                    {
                        //如果已经在最后一页,并且当前页的条数刚好被删除,那么就需要跳跳转到前一页
                        keyValuePairs["current"] = "1";
                        current = 1;
                        continue;
                    }
                    break;
                }
                // The cached rows are what SetResumeSaveResult matches against later. Results for
                // rows not on the current page are dropped there.
                list_Email_Data = _list;
                // The returned page number also goes out in data, so the page can see that it was
                // moved back to page 1.
                _currentPage = current;
                // list, total and current become the keys under data. total is the out value from
                // whichever pass ran last.
                result.data = new { list = _list, total = total, current = current };
                result.result = true;

                // The unread count is recomputed after every successful load, whatever location
                // was shown.
                EmailManage.GetInstance().ReSetUnReadCount();
            }
            catch (Exception ce)
            {
                // On failure, list_Email_Data and _currentPage keep the values from the last
                // successful load.
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_GetTableList:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 邮件批量放入/移动到垃圾箱
        /// </summary>
        [JSFunctin(5259266)]
        public string rcClient_ui_mng_RemoveMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // A missing dataList skips the work and the success toast without any warning. A
                // present but empty list warns that nothing was checked.
                if (jo["dataList"] != null)
                {
                    // The page sends whole row objects, which ToObject maps onto
                    // e_email_data_table. Only email_id and id are used below.
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        EmailBLL _EmailBLL = new EmailBLL();
                        //下面进行分组  按照邮箱账户分组

                        List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();
                        foreach (int item in list_email_ids)
                        {
                            //分组当前邮箱账户
                            List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                            // Only the RECEIVE location deletes the rows locally and flags them
                            // Deleted on the server. Every other location moves them to TRASH
                            // through MoveMessage, which depends on the account type.
                            if (_mailLocation == EnumEmail.MailLocation.RECEIVE)//收件箱才根据邮箱服务器ID去处理
                            {
                                // The server identifiers must be read before DeleteEmailData
                                // removes the local rows. After the delete they can no longer be
                                // looked up to flag the messages on the server.
                                List<e_email_data> list_imap = _EmailBLL.QueryEmailData(UserToken.UserId, item, list_id);
                                _EmailBLL.DeleteEmailData(UserToken.UserId, list_id, item);
                                // Each queried row is copied into an email_imap_server record with
                                // its id, agreement, email_id, inbox_id and server_id, the fields
                                // the flag call receives.
                                List<email_imap_server> list_imap_server = new List<email_imap_server>();
                                // A null query result leaves the server list empty, and the
                                // background flag call is still started with it.
                                if (list_imap != null)
                                {
                                    list_imap.ForEach(k =>
                                    {
                                        list_imap_server.Add(new email_imap_server()
                                        {
                                            id = k.id,
                                            agreement = k.agreement,
                                            email_id = k.email_id,
                                            inbox_id = k.inbox_id,
                                            server_id = k.server_id,
                                        });
                                    });
                                }
                                // The server flag update runs in the background, so the local
                                // delete and the list refresh do not wait on the network. A server
                                // failure never rolls back the local delete.
                                Task task = new Task(() =>
                                {
                                    EmailManage.GetInstance().SetIMAPMessageFlag(OpenEmail.Net.IMAP.IMAP_Flags_SetType.Add, OpenEmail.Net.IMAP.IMAP_MessageFlags.Deleted, item, list_imap_server);
                                });
                                task.Start();
                            }
                            else
                            {
                                // MoveMessage looks the account up itself and treats POP and IMAP
                                // accounts differently, so this method does not branch on account
                                // type.
                                MoveMessage(item, list_id, EnumEmail.MailLocation.TRASH);
                            }
                        }
                        // result is set true once every group has been handled locally. The
                        // background server requests may still be running at this point.
                        result.result = true;
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                // The toast and the reload happen only when result is true. An empty selection or
                // a missing dataList leaves the list as it is.
                if (result.result)
                {
                    ShowSuccess("移入垃圾箱成功.");
                    mngRefreshTableData(false);
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_RemoveMails:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 邮件批量彻底删除/删除
        /// </summary>
        [JSFunctin(5259268)]
        public string rcClient_ui_mng_DeleteMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        EmailBLL _EmailBLL = new EmailBLL();
                        //下面进行分组  按照邮箱账户分组
                        List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();
                        // Unlike rcClient_ui_mng_RemoveMails, this path ignores _mailLocation and
                        // the account type. Every group is deleted locally and flagged Deleted on
                        // the server.
                        foreach (int item in list_email_ids)
                        {
                            //分组当前邮箱账户
                            List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                            // The order is the same as when moving to trash: read the server ids,
                            // delete locally, then flag Deleted on the server in the background.
                            List<e_email_data> list_imap = _EmailBLL.QueryEmailData(UserToken.UserId, item, list_id);
                            _EmailBLL.DeleteEmailData(UserToken.UserId, list_id, item);
                            List<email_imap_server> list_imap_server = new List<email_imap_server>();
                            if (list_imap != null)
                            {
                                list_imap.ForEach(k =>
                                {
                                    list_imap_server.Add(new email_imap_server()
                                    {
                                        id = k.id,
                                        agreement = k.agreement,
                                        email_id = k.email_id,
                                        inbox_id = k.inbox_id,
                                        server_id = k.server_id,
                                    });
                                });
                            }
                            // One background task starts per account, and each captures its own
                            // account id and server list.
                            Task task = new Task(() =>
                            {
                                EmailManage.GetInstance().SetIMAPMessageFlag(OpenEmail.Net.IMAP.IMAP_Flags_SetType.Add, OpenEmail.Net.IMAP.IMAP_MessageFlags.Deleted, item, list_imap_server);
                            });
                            task.Start();
                        }
                        result.result = true;
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                if (result.result)
                {
                    ShowSuccess("删除成功.");
                    mngRefreshTableData(false);
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_DeleteMails:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 邮件批量不是垃圾箱
        /// </summary>
        [JSFunctin(5259269)]
        public string rcClient_ui_mng_NotJunkMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        EmailBLL _EmailBLL = new EmailBLL();
                        //下面进行分组  按照邮箱账户分组
                        List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();
                        foreach (int item in list_email_ids)
                        {
                            //分组当前邮箱账户
                            List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                            // Each account group is moved to INBOX through MoveMessage. For a POP
                            // account that only rewrites the stored inbox field. For an IMAP
                            // account the rows are deleted locally and the move is queued for the
                            // server.
                            MoveMessage(item, list_id, EnumEmail.MailLocation.INBOX);
                        }
                        result.result = true;
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                if (result.result)
                {
                    ShowSuccess("取消成功.");
                    mngRefreshTableData(false);
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_NotJunkMails:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 邮件批量恢复
        /// </summary>
        [JSFunctin(5259270)]
        public string rcClient_ui_mng_RestoreMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        EmailBLL _EmailBLL = new EmailBLL();
                        //下面进行分组  按照邮箱账户分组
                        List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();
                        foreach (int item in list_email_ids)
                        {
                            //分组当前邮箱账户
                            List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                            // The rows are read before anything changes, so the split below can
                            // tell local-only rows from rows that also exist on the server.
                            List<e_email_data> list_imap = _EmailBLL.QueryEmailData(UserToken.UserId, item, list_id);
                            if (list_imap != null && list_imap.Count > 0)
                            {
                                // Rows without a server_id exist only locally, so only the client
                                // inbox field is updated for them. Rows with one are moved back on
                                // the server through MoveMessage.
                                List<e_email_data> _list = list_imap.Where(k => string.IsNullOrEmpty(k.server_id)).ToList();//单箱移动
                                List<e_email_data> _list_all = list_imap.Where(k => !string.IsNullOrEmpty(k.server_id)).ToList();//所有箱移动
                                if (_list != null && _list.Count > 0)
                                {
                                    // The client inbox update is applied to the whole list_id, not
                                    // just the rows without a server_id.
                                    _EmailBLL.UpdateEmailDataClientInbox(UserToken.UserId, list_id, item, 3);
                                }
                                if (_list_all != null && _list_all.Count > 0)
                                {
                                    // The overload that takes loaded rows is used, so the server
                                    // ids read above are reused rather than queried again before
                                    // the IMAP delete.
                                    MoveMessage(item, _list_all, EnumEmail.MailLocation.INBOX);
                                }
                            }
                            // RestoreEmailData runs for every selected id of this account,
                            // including those the query did not return.
                            _EmailBLL.RestoreEmailData(UserToken.UserId, list_id, item);
                        }
                        result.result = true;
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                if (result.result)
                {
                    ShowSuccess("恢复成功.");
                    mngRefreshTableData(false);
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_RestoreMails:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }


        /// <summary>
        /// 邮件批量彻底删除/删除
        /// </summary>
        [JSFunctin(5259271)]
        public string rcClient_ui_mng_DelDraftMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        EmailBLL _EmailBLL = new EmailBLL();
                        //下面进行分组  按照邮箱账户分组
                        List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();
                        foreach (int item in list_email_ids)
                        {
                            //分组当前邮箱账户
                            List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                            // Drafts go through the same read, local delete and background Deleted
                            // flag as rcClient_ui_mng_DeleteMails. Every queried row is handed to
                            // the flag call, including any without a server_id.
                            List<e_email_data> list_imap = _EmailBLL.QueryEmailData(UserToken.UserId, item, list_id);
                            _EmailBLL.DeleteEmailData(UserToken.UserId, list_id, item);
                            List<email_imap_server> list_imap_server = new List<email_imap_server>();
                            if (list_imap != null)
                            {
                                list_imap.ForEach(k =>
                                {
                                    list_imap_server.Add(new email_imap_server()
                                    {
                                        id = k.id,
                                        agreement = k.agreement,
                                        email_id = k.email_id,
                                        inbox_id = k.inbox_id,
                                        server_id = k.server_id,
                                    });
                                });
                            }
                            Task task = new Task(() =>
                            {
                                EmailManage.GetInstance().SetIMAPMessageFlag(OpenEmail.Net.IMAP.IMAP_Flags_SetType.Add, OpenEmail.Net.IMAP.IMAP_MessageFlags.Deleted, item, list_imap_server);
                            });
                            task.Start();
                        }
                        result.result = true;
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                if (result.result)
                {
                    ShowSuccess("删除成功.");
                    mngRefreshTableData(false);
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_DelDraftMails:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }

        //回复邮件
        [JSFunctin(84148240)]
        public string rcClient_ui_mng_ReplyMail(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        // Only the first selected row is used. Any further rows are ignored.
                        int email_id = list[0].email_id;
                        long id = list[0].id;
                        EmailBLL _EmailBLL = new EmailBLL();
                        // The stored message is loaded by account and row id. If none is found,
                        // the next line throws and the catch logs it without a toast.
                        e_email_data _e_email_data = _EmailBLL.QueryEmailData(UserToken.UserId, email_id, id);
                        FrmWriteEmail frmWriteEmail = new FrmWriteEmail();
                        frmWriteEmail.EmailType = EnumEmail.EnumSendType.REPLY;
                        frmWriteEmail.InboxId = _e_email_data.inbox_id;
                        frmWriteEmail.EmailData = _e_email_data;
                        frmWriteEmail.CurrentEmailId = email_id;
                        // The sender name and address come from the account that holds the
                        // message, so the reply is written from that mailbox. A missing account
                        // throws into the catch.
                        MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
                        frmWriteEmail.CurrentName = _MUserEmail.DisplayName;
                        frmWriteEmail.CurrentEmail = _MUserEmail.MailAddress;
                        // ShowDialog blocks this page call until the compose window closes. The
                        // returned result stays false whatever the user did in it.
                        frmWriteEmail.ShowDialog(this);
                        frmWriteEmail.Dispose();
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                else { ShowWarn("没有勾选数据~"); }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_ReplyMail:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        //再次编辑
        [JSFunctin(84148241)]
        public string rcClient_ui_mng_ReEditMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        int email_id = list[0].email_id;
                        long id = list[0].id;
                        EmailBLL _EmailBLL = new EmailBLL();
                        e_email_data _e_email_data = _EmailBLL.QueryEmailData(UserToken.UserId, email_id, id);
                        FrmWriteEmail frmWriteEmail = new FrmWriteEmail();
                        // REEDIT is passed as the send type. Everything else is set up as for a
                        // reply.
                        frmWriteEmail.EmailType = EnumEmail.EnumSendType.REEDIT;
                        frmWriteEmail.InboxId = _e_email_data.inbox_id;
                        frmWriteEmail.EmailData = _e_email_data;
                        frmWriteEmail.CurrentEmailId = email_id;
                        MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
                        frmWriteEmail.CurrentName = _MUserEmail.DisplayName;
                        frmWriteEmail.CurrentEmail = _MUserEmail.MailAddress;
                        // Of the compose actions, only this one reports an OK result back to the
                        // page as result true.
                        if (frmWriteEmail.ShowDialog(this) == DialogResult.OK)
                        {
                            result.result = true;
                        }
                        frmWriteEmail.Dispose();
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                else { ShowWarn("没有勾选数据~"); }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_ReEditMails:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        //回复全部
        [JSFunctin(84148242)]
        public string rcClient_ui_mng_ReplyAllMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        int email_id = list[0].email_id;
                        long id = list[0].id;
                        EmailBLL _EmailBLL = new EmailBLL();
                        e_email_data _e_email_data = _EmailBLL.QueryEmailData(UserToken.UserId, email_id, id);
                        FrmWriteEmail frmWriteEmail = new FrmWriteEmail();
                        // Set up exactly as a reply, except for the REPLYALL send type.
                        frmWriteEmail.EmailType = EnumEmail.EnumSendType.REPLYALL;
                        frmWriteEmail.InboxId = _e_email_data.inbox_id;
                        frmWriteEmail.EmailData = _e_email_data;
                        frmWriteEmail.CurrentEmailId = email_id;
                        MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
                        frmWriteEmail.CurrentName = _MUserEmail.DisplayName;
                        frmWriteEmail.CurrentEmail = _MUserEmail.MailAddress;
                        frmWriteEmail.ShowDialog(this);
                        frmWriteEmail.Dispose();
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                else { ShowWarn("没有勾选数据~"); }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_ReplyAllMails:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        //转发邮件
        [JSFunctin(84148243)]
        public string rcClient_ui_mng_TransmitMails(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // Unlike the reply handlers, a missing dataList shows no warning here.
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        int email_id = list[0].email_id;
                        long id = list[0].id;
                        EmailBLL _EmailBLL = new EmailBLL();
                        e_email_data _e_email_data = _EmailBLL.QueryEmailData(UserToken.UserId, email_id, id);
                        FrmWriteEmail frmWriteEmail = new FrmWriteEmail();
                        // Set up as a reply, but with the TRANSMIT send type.
                        frmWriteEmail.EmailType = EnumEmail.EnumSendType.TRANSMIT;
                        frmWriteEmail.InboxId = _e_email_data.inbox_id;
                        frmWriteEmail.EmailData = _e_email_data;
                        frmWriteEmail.CurrentEmailId = email_id;
                        MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
                        frmWriteEmail.CurrentName = _MUserEmail.DisplayName;
                        frmWriteEmail.CurrentEmail = _MUserEmail.MailAddress;
                        frmWriteEmail.ShowDialog(this);
                        frmWriteEmail.Dispose();
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 邮件搜索过滤
        /// </summary>
        [JSFunctin(84148244)]
        public string rcClient_ui_mng_OnlyLookThisEmail(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // A missing search key throws before _search changes, so the old filter stays. A
                // JSON null gives a null search, which both list queries treat as no filter.
                string search = jo["search"].Value<string>();
                // The new search is stored and SearchChange is raised before the list is rebound,
                // so the first page is fetched with the new filter.
                this._search = search;
                if (SearcheChange != null)
                {
                    SearcheChange(null, null);
                }
                mngRefreshTableData(true);
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_OnlyLookThisEmail:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 获取邮件详情
        /// id         邮件表ID 冗余字段
        /// email_id   邮箱账户ID
        /// </summary>
        [JSFunctin(84148245)]
        public string rcClient_ui_mng_GetMailDetailById(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // Both email_id and id must be present. Value<int> on a missing key throws into
                // the catch.
                int email_id = jo["email_id"].Value<int>();
                int id = jo["id"].Value<int>();



                EmailBLL _EmailBLL = new EmailBLL();
                // The team id is passed as well. A null result leaves result false, and nothing is
                // marked read.
                e_email_data_detailed detailed = _EmailBLL.QueryEmailDataDetailed(UserToken.UserId, UserToken.TeamId, email_id, id);
                if (detailed != null)
                {
                    result.result = true;
                    result.data = detailed;
                    List<long> list = new List<long>();
                    // Only the opened message's id, taken from the loaded detail, goes into the
                    // read update.
                    list.Add(detailed.id);
                    // The message is marked read locally and the unread count is recomputed
                    // straight away. The IMAP Seen flag is set afterwards in the background, so
                    // the detail view does not wait on the server.
                    _EmailBLL.SetEmailDataIsRead(UserToken.UserId, list, email_id, 1);
                    EmailManage.GetInstance().ReSetUnReadCount();
                    List<email_imap_server> list_imap = new List<email_imap_server>();
                    list_imap.Add(new email_imap_server()
                    {
                        id = detailed.id,
                        agreement = detailed.agreement,
                        inbox_id = detailed.inbox_id,
                        server_id = detailed.server_id,
                        email_id = detailed.email_id,
                    });
                    // The Seen request is sent whether or not the message was already read.
                    Task task = new Task(() =>
                    {
                        EmailManage.GetInstance().SetIMAPMessageFlag(OpenEmail.Net.IMAP.IMAP_Flags_SetType.Add, OpenEmail.Net.IMAP.IMAP_MessageFlags.Seen, email_id, list_imap);
                    });
                    task.Start();
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_GetMailDetailById:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// Returns a new, empty email_pages. None of the arguments are read.
        /// </summary>
        email_pages GetNextAndLast(int id, int email_id, int type)
        {

            email_pages _EmailPages = new email_pages();
            return _EmailPages;
        }
        [JSFunctin(84148246)]
        public string rcClient_ui_mng_RemarkEmailIsRead(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // status true marks the messages read and false marks them unread. This is only
                // changed locally, not on the server.
                bool isRead = jo["status"].Value<bool>();
                // A missing dataList skips both the update and the toast. status is still
                // required, because it is read before this check.
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        EmailBLL _EmailBLL = new EmailBLL();
                        List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();
                        // The grouping by account works as in rcClient_ui_mng_RemoveMails: one
                        // local update per account with that account's row ids.
                        foreach (int item in list_email_ids)
                        {
                            List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                            _EmailBLL.SetEmailDataIsRead(UserToken.UserId, list_id, item, isRead ? 1 : 0);
                        }
                        result.result = true;
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                if (result.result)
                {
                    // The same success text is shown whether the messages were marked read or
                    // unread.
                    ShowSuccess("设置已读成功.");
                    mngRefreshTableData(false);
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 批量保存到简历库
        /// </summary>
        [JSFunctin(84148248)]
        public string rcClient_ui_mng_SaveToResumeList(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            // The JSON is returned before this task runs, so the page always gets the initial,
            // unset result. The real outcome reaches the page later through mngRefreshTableData or
            // mngRefreshDeailTip, or as an error toast.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Parsing runs on the worker thread. Malformed JSON therefore lands in the
                    // catch below, which logs it and shows an error toast.
                    JObject jo = JObject.Parse(json);
                    if (jo["dataList"] != null)
                    {
                        List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                        if (list != null && list.Count > 0)
                        {
                            // Set only inside the UI-thread delegate. It stays null when the
                            // dialog is cancelled.
                            FolderTreeNode_new selectFolder = null;
                            // Invoke, not BeginInvoke, because this worker thread must block until
                            // the dialog closes. Only then is selectFolder known. Cancelling
                            // leaves it null and ends the save.
                            Invoke(new MethodInvoker(() =>
                            {
                                // The save-as form is created and bound once, then reused on later
                                // calls. Its previous choices are read again below through
                                // frmEmailSaveAs.
                                if (frmEmailSaveAs == null)
                                {
                                    // DataBind runs only when the form is first created, so its
                                    // data is bound once and not again for later saves.
                                    frmEmailSaveAs = new FrmEmailSaveAs();
                                    frmEmailSaveAs.DataBind();
                                }
                                // The current selection is assigned every time, because the same
                                // form instance serves every call.
                                frmEmailSaveAs.List_select = list;
                                if (frmEmailSaveAs.ShowDialog(this) == DialogResult.OK)
                                {
                                    selectFolder = frmEmailSaveAs.SelectFolder;
                                }
                            }));
                            // Returning here ends the task quietly: no records are created and the
                            // page is not refreshed.
                            if (selectFolder == null)
                            {
                                return;
                            }
                            EmailBLL _EmailBLL = new EmailBLL();
                            //下面进行分组  按照邮箱账户分组
                            List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();

                            // 30 is only the starting capacity. The list grows to hold every
                            // selected row.
                            List<e_email_data> list_email_data = new List<e_email_data>(30);
                            foreach (int item in list_email_ids)
                            {
                                List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                                // AddRange throws on a null query result, which ends the whole
                                // batch in the catch with an error toast.
                                list_email_data.AddRange(_EmailBLL.QueryEmailData(UserToken.UserId, item, list_id));
                            }
                            #region 黑名单验证
                            // This is the email domain check. If any selected message comes from a
                            // configured domain of type 2, the user must be logged in through
                            // LgLoginForm before the save is queued.
                            if (UserToken.globalConfig.emaildomain != null && list_email_data.Exists(k => UserToken.globalConfig.emaildomain.Exists(j => j.type == 2 && k.from_email.Contains(j.email_domain))))
                            {
                                if (!EmailSpecialGrab.IsLgLogin(this))
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        LgLoginForm _LgLoginForm = new LgLoginForm();
                                        _LgLoginForm.ShowDialog(this);
                                        _LgLoginForm.Dispose();
                                    }));
                                }
                            }
                            #endregion
                            // CleanMd5 is called once before the batch is queued.
                            WebApi.CleanMd5();
                            // One record is created per loaded message, so a selected row that the
                            // query did not return gets no record.
                            foreach (e_email_data item in list_email_data)
                            {
                                //filed flag:0为未处理 1为已处理 2为处理中 3为未处理(处理失败) 101无简历 102按规则解析失败 103重复 104在职
                                e_email_resume _e_email_resume = new e_email_resume();
                                // The record links back to its mail row through email_data_id and
                                // email_id, the pair SetResumeSaveResult later matches on.
                                _e_email_resume.email_data_id = item.id;
                                _e_email_resume.uid = UserToken.UserId;
                                _e_email_resume.gid = UserToken.TeamId;
                                _e_email_resume.email_id = item.email_id;
                                // If no folder is selected in the tree, channel 0 is used, and
                                // folder_id comes from the node's folderId string. That string
                                // must parse as an int, or the whole batch fails.
                                _e_email_resume.channel = selectFolder.folder == null ? 0 : selectFolder.folder.channel_id;
                                // channel_name is worked out by AutoSaveEmail from the subject and
                                // sender, not taken from the chosen folder.
                                _e_email_resume.channel_name = AutoSaveEmail.GetInstance().GetDeliveryJob(item.subject, item.from_email);
                                // Source, job, status, reason and remark are read from the reused
                                // save-as form after its dialog has closed.
                                _e_email_resume.source = frmEmailSaveAs.Source_id;
                                _e_email_resume.cate = selectFolder.cate;
                                // When the node has a folder object, channel and folder_id come
                                // from its channel_id and serverID.
                                _e_email_resume.folder_id = selectFolder.folder == null ? int.Parse(selectFolder.folderId) : selectFolder.folder.serverID;
                                _e_email_resume.procedure_title = frmEmailSaveAs.Job_Id;
                                _e_email_resume.procedure_title_text = frmEmailSaveAs.Job_Name;
                                _e_email_resume.procedure_status = frmEmailSaveAs.R_Status;
                                _e_email_resume.procedure_status_text = frmEmailSaveAs.R_Status_Text;

                                _e_email_resume.out_reason = frmEmailSaveAs.OutReason;
                                _e_email_resume.remark = frmEmailSaveAs.Remark;
                                // Flag 2 marks the record as being processed. The queue moves it
                                // on to 1, 3 or the 10x codes.
                                _e_email_resume.flag = 2;
                                // Each record gets a new guid in the N format, 32 hex digits with
                                // no hyphens.
                                _e_email_resume.guid = Guid.NewGuid().ToString("N");
                                // A positive return value is taken as the new record id that the
                                // save queue works from. Rows that fail to insert are never queued
                                // and are still marked read below.
                                int row = _EmailBLL.AddEmailResume(_e_email_resume);

                                //将数据插入到队列中去
                                if (row > 0)
                                {
                                    EmailManage.GetInstance().AddEmailSaveAsResume(new Main.Model.EmailTreeNode.EmailSaveAsResume()
                                    {
                                        email_id = item.email_id,
                                        id = row
                                    });
                                }
                            }
                            // The mark-read pass runs over the selected row ids of each account,
                            // however many records were inserted.
                            foreach (int item in list_email_ids)
                            {
                                //分组当前邮箱账户
                                List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                                // After saving to the library, the messages are marked read
                                // locally.
                                _EmailBLL.SetEmailDataIsRead(UserToken.UserId, list_id, item, 1);

                            }
                            // Setting result here only controls the refresh below. The JSON for
                            // the page was returned long before.
                            result.result = true;
                        }
                        else { ShowWarn("没有勾选数据~"); }
                    }
                    // result stays false when the selection was empty or dataList was missing, so
                    // no refresh and no tip are sent then.
                    if (result.result)
                    {
                        // If the request has no "type", it came from the list, so the list is
                        // refreshed. Otherwise it came from the detail view, which shows a tip
                        // instead.
                        if (jo["type"] == null)
                        {
                            // BeginInvoke moves the page call onto the UI thread, because this
                            // code runs on a worker thread.
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                mngRefreshTableData(false);
                            }));
                        }
                        else
                        {
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                mngRefreshDeailTip(2, "简历已保存.");
                            }));
                        }
                    }
                }
                catch (Exception ce)
                {
                    WebApi.Log("ucHtmlEmailList:" + ce.ToString());
                    result.result = false;
                    // Any failure is logged and shown as an error toast. Records inserted before
                    // the failure stay in place.
                    ShowError("简历保存失败.");
                }
            });
            return result.ToJsonString();
        }
        /// <summary>
        /// 添加到自动保存任务
        /// </summary>
        [JSFunctin(84148312)]
        public string rcClient_ui_mng_CreatAutoSaveTask(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            // The result is returned before the task runs, so the page never sees what the dialog
            // did. Only the FrmSaveEmailTask dialog reports back to the user.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // As in the batch save, parsing runs on the worker thread, so errors end in
                    // the catch with a log entry and an error toast.
                    JObject jo = JObject.Parse(json);
                    if (jo["dataList"] != null)
                    {
                        List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                        string keys = string.Empty;
                        int email_id = 0;
                        if (list != null && list.Count > 0)
                        {
                            EmailBLL _EmailBLL = new EmailBLL();
                            //下面进行分组  按照邮箱账户分组
                            List<int> list_email_ids = list.Select(k => k.email_id).Distinct().ToList();

                            List<e_email_data> list_email_data = new List<e_email_data>(30);
                            // email_id is 0 when nothing was selected, the account id when every
                            // message comes from one account, and -1 when several accounts are
                            // mixed.
                            if (list_email_ids.Count == 1)
                            {
                                email_id = list_email_ids[0];
                            }
                            else if (list_email_ids.Count > 1)
                            {
                                email_id = -1;
                            }
                            foreach (int item in list_email_ids)
                            {
                                List<long> list_id = list.Where(k => k.email_id == item).Select(k => k.id).ToList();
                                list_email_data.AddRange(_EmailBLL.QueryEmailData(UserToken.UserId, item, list_id));
                            }
                            if (list_email_data.Count > 0)
                            {
                                List<string> list_keys = list_email_data.Select(k => k.from_email).Distinct().ToList();
                                list_keys = list_keys.Select(k => Regex.Match(k, "((\\w)|(-)|(\\.)|(_))+(?=@)").Value).Distinct().ToList();
                                // A key is suggested only when every sender has the same local
                                // part. Otherwise keys stays empty.
                                if (list_keys.Count == 1)
                                {
                                    keys = list_keys[0];
                                }
                            }
                        }
                        // The dialog opens even when the selection was empty, with keys empty and
                        // email_id 0. Only a missing dataList skips it.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            FrmSaveEmailTask frm = new FrmSaveEmailTask();
                            // Keys and Email_id are set before the dialog opens, so the form
                            // starts from the suggested values.
                            frm.Keys = keys;
                            frm.Email_id = email_id;
                            frm.ShowDialog(this);
                            frm.Dispose();
                        }));
                    }
                }
                catch (Exception ce)
                {
                    WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_CreatAutoSaveTask:" + ce.ToString());
                    result.result = false;
                    ShowError("添加失败,请稍后重试~");
                }
            });
            return result.ToJsonString();
        }

        /// <summary>
        /// 单个进行保存简历
        /// </summary>
        [JSFunctin(84148249)]
        public string rcClient_ui_mng_TableErrHandle(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                // "sort_keyword" holds the action code here, not a sort key. Codes 3, 4, 5, 1 and
                // 9 each open a different flow, and other codes do nothing.
                int actionType = jo["sort_keyword"].Value<int>();
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        // Only the first selected row is handled.
                        e_email_data_table _e_email_data_table = list[0];
                        EmailBLL _EmailBLL = new EmailBLL();
                        // The save record is found by user, team, account and row id. Without one
                        // nothing happens, and result stays false.
                        e_email_resume _e_email_resume = _EmailBLL.QueryEmailResume(UserToken.UserId, UserToken.TeamId, _e_email_data_table.email_id, _e_email_data_table.id);
                        if (_e_email_resume != null)
                        {
                            if (actionType == 3)
                            {
                                // Code 3 opens the no-phone form on the save record.
                                FrmEmailSaveAsNoPhone frmEmailSaveAsNoPhone = new FrmEmailSaveAsNoPhone();
                                frmEmailSaveAsNoPhone.RowData = _e_email_resume;
                                if (frmEmailSaveAsNoPhone.ShowDialog(this) == DialogResult.OK)
                                {
                                    result.result = true;
                                }
                                frmEmailSaveAsNoPhone.Dispose();
                            }
                            else if (actionType == 4)
                            {
                                List<EmailGraspingRepeat> list_repeat = new List<EmailGraspingRepeat>();
                                list_repeat = Config.JSONStringToList<EmailGraspingRepeat>(_e_email_resume.todoData);

                                GraspingParsingData _Data = Config.JSONStringToT<GraspingParsingData>(_e_email_resume.submitData);
                                EmailGraspingRepeat _DataList = new EmailGraspingRepeat();
                                _DataList.id = _e_email_resume.id.ToString();
                                _DataList.name = _Data.name;
                                _DataList.mobile = _Data.mobile;
                                _DataList.company = _Data.last_company;
                                _DataList.last_time = _e_email_resume.process_time.ToString();
                                _DataList.source_name = ResumeSourceManage.GetInstance().GetSourceName(_e_email_resume.source);
                                _DataList.job_title = _Data.job_title;
                                _DataList.rowData = _e_email_resume;
                                _DataList.isNew = true;
                                list_repeat.Insert(0, _DataList);

                                if (list_repeat != null && list_repeat.Count > 0)
                                {
                                    list_repeat.ForEach(p =>
                                    {
                                        int uid = 0;
                                        // A non-numeric id parses to 0 before the member name
                                        // lookup.
                                        int.TryParse(p.id, out uid);
                                        // Belonger is looked up from each entry's id, including
                                        // the new entry, whose id is the save record id.
                                        p.Belonger = TeamManage.GetInstance().GetMemberNameByRid(uid);
                                    });
                                }
                                FrmEmailSaveAsSimilar frmEmailSaveAsSimilar = new FrmEmailSaveAsSimilar();
                                frmEmailSaveAsSimilar.ListSource = list_repeat;
                                if (frmEmailSaveAsSimilar.ShowDialog(this) == DialogResult.OK)
                                {
                                    result.result = true;
                                }
                                frmEmailSaveAsSimilar.Dispose();
                            }
                            else if (actionType == 5)
                            {
                                List<EmailGraspingRepeat> list_repeat = new List<EmailGraspingRepeat>();
                                list_repeat = Config.JSONStringToList<EmailGraspingRepeat>(_e_email_resume.todoData);
                                GraspingParsingData _Data = Config.JSONStringToT<GraspingParsingData>(_e_email_resume.submitData);
                                EmailGraspingRepeat _DataList = new EmailGraspingRepeat();
                                _DataList.id = _e_email_resume.id.ToString();
                                _DataList.name = _Data.name;
                                _DataList.mobile = _Data.mobile;
                                _DataList.company = _Data.last_company;
                                _DataList.last_time = _e_email_resume.process_time.ToString();
                                _DataList.source_name = ResumeSourceManage.GetInstance().GetSourceName(_e_email_resume.source);
                                _DataList.job_title = _Data.job_title;
                                _DataList.rowData = _e_email_resume;
                                _DataList.isNew = true;
                                list_repeat.Insert(0, _DataList);

                                if (list_repeat != null && list_repeat.Count > 0)
                                {
                                    list_repeat.ForEach(p =>
                                    {
                                        int uid = 0;
                                        int.TryParse(p.id, out uid);
                                        p.Belonger = TeamManage.GetInstance().GetMemberNameByRid(uid);
                                    });
                                }
                                // Code 5 builds the same list as code 4 but shows it in the repeat
                                // form instead of the similar form.
                                FrmEmailSaveAsRepeat frmEmailSaveAsRepeat = new FrmEmailSaveAsRepeat();
                                frmEmailSaveAsRepeat.ListSource = list_repeat;
                                if (frmEmailSaveAsRepeat.ShowDialog(this) == DialogResult.OK)
                                {
                                    result.result = true;
                                }
                                frmEmailSaveAsRepeat.Dispose();
                            }
                            else if (actionType == 1)
                            {
                                // An empty rid means there is no saved résumé to open, so nothing
                                // happens.
                                if (!string.IsNullOrEmpty(_e_email_resume.rid))
                                {
                                    ResumeBLL _ResumeBLL = new ResumeBLL();
                                    // rid is parsed with int.Parse. A non-numeric rid throws and
                                    // lands in the catch.
                                    if (_ResumeBLL.IsExistsResume(int.Parse(_e_email_resume.rid), UserToken.TeamId))
                                    {
                                        SingleResume thdSingleResume = SingleResume.GetInstance();
                                        // An existing résumé opens in the single-résumé view on
                                        // its DETAIL tab.
                                        thdSingleResume.Bind(int.Parse(_e_email_resume.rid), new List<int>(), null, EnumResumeSelectTab.DETAIL);
                                    }
                                    else
                                    {
                                        // A résumé that no longer exists can be saved again:
                                        // confirming deletes the old save record and resets the
                                        // row.
                                        FrmMessageBox frmMessageBox = new FrmMessageBox("简历不存在或已被删除,是否重新保存简历？", MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Exclamation);
                                        if (frmMessageBox.ShowDialog(this) == DialogResult.OK)
                                        {
                                            EmailBLL _EmailBLL_t = new EmailBLL();
                                            // The old record is deleted and the row is shown with
                                            // flag 0 again, so it can be saved again from the
                                            // list.
                                            _EmailBLL_t.DeleteEmailResume(_e_email_resume.email_id, _e_email_resume.id);
                                            _e_email_resume.flag = 0;
                                            List<e_email_resume> list_email_resume = new List<e_email_resume> { _e_email_resume };
                                            // SetResumeSaveResult writes the reset flag into the
                                            // cached row and pushes it to the page, so the row
                                            // carries flag 0 again.
                                            SetResumeSaveResult(list_email_resume);
                                        }
                                        frmMessageBox.Dispose();
                                    }
                                }

                            }
                            else if (actionType == 9)
                            {
                                // Code 9 reloads the stored message to test its sender against the
                                // configured domains, as the batch save does.
                                e_email_data m_e_email_data = _EmailBLL.QueryEmailData(UserToken.UserId, _e_email_data_table.email_id, _e_email_data_table.id);
                                if (UserToken.globalConfig.emaildomain != null && UserToken.globalConfig.emaildomain.Exists(j => j.type == 2 && m_e_email_data.from_email.Contains(j.email_domain)))
                                {
                                    if (!EmailSpecialGrab.IsLgLogin(this))
                                    {
                                        Invoke(new MethodInvoker(() =>
                                        {
                                            LgLoginForm _LgLoginForm = new LgLoginForm();
                                            _LgLoginForm.ShowDialog(this);
                                            _LgLoginForm.Dispose();
                                        }));
                                    }
                                }
                                // Code 9 queues the existing record again with a new guid and flag
                                // 2. It goes through the same domain login check as the batch
                                // save.
                                WebApi.CleanMd5();
                                //filed flag:0为未处理 1为已处理 2为处理中 3为未处理(处理失败) 101无简历 102按规则解析失败 103重复 104在职
                                _e_email_resume.flag = 2;
                                _e_email_resume.guid = Guid.NewGuid().ToString("N");
                                // The existing record is passed to AddEmailResume again with the
                                // new guid and flag. The returned id is what the queue entry
                                // carries.
                                int row = _EmailBLL.AddEmailResume(_e_email_resume);
                                //将数据插入到队列中去
                                if (row > 0)
                                {
                                    EmailManage.GetInstance().AddEmailSaveAsResume(new Main.Model.EmailTreeNode.EmailSaveAsResume()
                                    {
                                        email_id = _e_email_resume.email_id,
                                        id = row
                                    });
                                }
                                result.result = true;
                            }
                            if (result.result)
                            {
                                // Only flows that reported success reload the list. Code 1 never
                                // sets result, so it never triggers a reload.
                                mngRefreshTableData(false);
                            }
                        }
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 下载附件
        /// </summary>
        [JSFunctin(84148257)]
        public string rcClient_ui_mng_GetMailFiles(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                string key_id = jo["key_id"].Value<string>();//附件唯一键
                int id = jo["email_id"].Value<int>();//邮件ID
                EmailBLL _EmailBLL = new EmailBLL();
                // A missing attachment record warns without opening any save dialog.
                e_email_attch _e_email_attch = _EmailBLL.QueryEmailAttch(UserToken.UserId, id, key_id);
                if (_e_email_attch != null)
                {
                    string path = _e_email_attch.file_path;
                    string file_name = _e_email_attch.file_name;

                    string currPath = AppDomain.CurrentDomain.BaseDirectory;
                    // BaseDirectory ends with a separator, so GetParent returns the base folder
                    // itself, and .Parent goes one level up. For example, C:\App\bin\ gives
                    // C:\App. Attachment paths are stored relative to that folder.
                    string PathPah = Directory.GetParent(currPath).Parent.FullName;

                    SaveFileDialog sfd = new SaveFileDialog();
                    // The stored file name goes through GetReasonableFilename before it is offered
                    // as the default name.
                    sfd.FileName = EVLAVAN.HR.Common.FilesHelper.GetReasonableFilename(file_name);
                    sfd.RestoreDirectory = true;
                    sfd.OverwritePrompt = true;
                    sfd.Title = "请选择文件保存的路径...";
                    // The dialog blocks the page call until the user picks a target or cancels.
                    // Cancelling returns result false without a toast.
                    if (sfd.ShowDialog(this) == DialogResult.OK)
                    {
                        // file_path is combined with the parent of the app folder. An absolute
                        // file_path would replace that base completely.
                        string completePath = Path.Combine(PathPah, path);
                        // The source file is checked only after a target has been chosen, so a
                        // missing file is reported after the dialog closes.
                        if (File.Exists(completePath))
                        {
                            // Copy with overwrite true replaces an existing target. The dialog's
                            // overwrite prompt has already asked the user about that.
                            File.Copy(completePath, sfd.FileName, true);
                            result.result = true;
                            ShowSuccess("附件已保存.");
                        }
                        else
                        {
                            ShowWarn("系统找不到指定的文件.");
                        }
                    }
                    sfd.Dispose();
                }
                else
                {
                    ShowWarn("系统找不到指定的文件.");
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_GetMailFiles:" + ce.ToString());
                result.result = false;
                ShowWarn("附件下载异常.");
            }
            return result.ToJsonString();
        }
        //再次发送
        [JSFunctin(84148247)]
        public string rcClient_ui_mng_EmailResend(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                if (jo["dataList"] != null)
                {
                    List<e_email_data_table> list = jo["dataList"].ToObject(typeof(List<e_email_data_table>)) as List<e_email_data_table>;
                    if (list != null && list.Count > 0)
                    {
                        EmailBLL _EmailBLL = new EmailBLL();
                        e_email_data _e_email_data;
                        // Each row is loaded and checked on its own, so rows from several accounts
                        // can be resent in one call.
                        foreach (e_email_data_table item in list)
                        {
                            _e_email_data = _EmailBLL.QueryEmailData(UserToken.UserId, item.email_id, item.id);
                            // Only messages with send_flag 2 are sent again. The flag is reset to
                            // 0 and the error cleared before SendMail. Other rows are skipped
                            // silently, yet success is still shown.
                            if (_e_email_data != null && _e_email_data.send_flag == 2)
                            {
                                _e_email_data.send_flag = 0;
                                _e_email_data.send_error = "";
                                _EmailBLL.UpdateEmailDataSendFlag(_e_email_data, item.email_id);
                                EmailManage.GetInstance().SendMail(item.email_id);
                            }
                        }
                        result.result = true;
                    }
                    else { ShowWarn("没有勾选数据~"); }
                }
                if (result.result)
                {
                    ShowSuccess("重新发送成功.");
                    mngRefreshTableData(false);
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_EmailResend:" + ce.ToString());
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 个人邮箱设置
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(5255425)]
        public string rcClient_ui_mng_GetpersonalMail(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                int email_id = jo["id"].Value<int>();
                // A missing account makes the next line throw. The catch only logs, and the page
                // gets result false.
                MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
                string Backup = string.Empty;
                // server_type goes to the page as the enum name text.
                string server_type = _MUserEmail.server_type.ToString();
                // The POP text fills {0} from the backup type. The IMAP text only covers NONE and
                // INBOX, so other backup types leave the {0} placeholder unfilled.
                if (_MUserEmail.server_type == EnumEmail.ServerType.POP)
                {
                    Backup = "POP：{0}端备份；IMAP：服务器缓存";
                    // For a POP account with INBOX backup, {0} is filled with the inbox wording,
                    // and the rest of the text stays as written.
                    if (_MUserEmail.server_Backup == EnumEmail.BackupType.NONE) { Backup = string.Format(Backup, "不备份"); }
                    else if (_MUserEmail.server_Backup == EnumEmail.BackupType.INBOX) { Backup = string.Format(Backup, "备份收件箱"); }//收件箱
                    else if (_MUserEmail.server_Backup == EnumEmail.BackupType.SENT) { Backup = string.Format(Backup, "备份发件箱"); }//发件箱
                    else if (_MUserEmail.server_Backup == EnumEmail.BackupType.JUNK) { Backup = string.Format(Backup, "备份垃圾箱"); }//垃圾箱
                    else if (_MUserEmail.server_Backup == EnumEmail.BackupType.TRUSH) { Backup = string.Format(Backup, "备份已删除箱"); }//已删除箱
                    else if (_MUserEmail.server_Backup == EnumEmail.BackupType.ALL) { Backup = string.Format(Backup, "备份全部网箱"); }//全部箱
                }
                else if (_MUserEmail.server_type == EnumEmail.ServerType.IMAP)
                {
                    Backup = "POP：{0}端备份";
                    if (_MUserEmail.server_Backup == EnumEmail.BackupType.NONE) { Backup = string.Format(Backup, "不备份"); }
                    else if (_MUserEmail.server_Backup == EnumEmail.BackupType.INBOX) { Backup = string.Format(Backup, "备份收件箱"); }
                }
                string receive = string.Empty;
                // Interval_Time is inserted as it is stored, with no unit conversion.
                if (_MUserEmail.is_Timeing_Receive)
                {
                    // Interval_Time is shown in minutes, for example "every 10 minutes".
                    receive = $"是，每隔{_MUserEmail.Interval_Time}分钟检查一次";
                }
                else
                {
                    receive = "否";
                }
                // The anonymous object's property names become the JSON keys under data: name,
                // email, type, receive, Backup and is_auto.
                var date = new
                {
                    name = _MUserEmail.DisplayName,
                    email = _MUserEmail.MailAddress,
                    type = server_type,
                    receive = receive,
                    Backup = Backup,
                    is_auto = _MUserEmail.is_auto,
                };
                result.data = date;
                result.result = true;
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_GetpersonalMail:" + ce.ToString());
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 编辑个人邮箱设置
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>

        [JSFunctin(5255426)]
        public string rcClient_ui_mng_EditPeraonalMail(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                int email_id = jo["id"].Value<int>();

                MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
                // An unknown account returns a message instead of opening the bind form.
                if (_MUserEmail == null)
                {
                    result.msg = "没有数据."; return result.ToJsonString();
                }
                FrmBindEmail_new _FrmBindEmail = new FrmBindEmail_new();
                _FrmBindEmail.UserEmail = _MUserEmail;
                // An OK from the bind form is reported as result true. Nothing is refreshed here.
                if (_FrmBindEmail.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                }
                _FrmBindEmail.Dispose();
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_EditPeraonalMail:" + ce.ToString());
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// Deletes a bound personal mailbox after confirmation. Accounts with is_auto set are
        /// refused with a warning.
        /// </summary>
        [JSFunctin(5255427)]
        public string rcClient_ui_mng_DeletePeraonalMail(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            if (json.Trim() == string.Empty) { result.msg = "没有数据."; return result.ToJsonString(); }
            try
            {
                JObject jo = JObject.Parse(json);
                int id = jo["id"].Value<int>();
                MUserEmail m_MUserEmail = BUserEmail.GetInstance().Query(id);
                // Accounts created automatically are protected and return before any confirmation
                // is shown.
                if (m_MUserEmail != null && m_MUserEmail.is_auto)
                {
                    ShowWarn("默认自动生成，不允许删除");
                    return result.ToJsonString();
                }
                // An unknown id does nothing and returns the initial result.
                if (m_MUserEmail != null)
                {
                    // Confirmation is asked on the UI thread before any task starts. Cancel only
                    // disposes the box.
                    FrmMessageBox frmMessageBox = new FrmMessageBox("确定删除此个人邮箱？", MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Exclamation);
                    if (frmMessageBox.ShowDialog(this) == DialogResult.OK)
                    {
                        // All network and cleanup work runs off the UI thread after confirmation,
                        // and this method returns before it finishes.
                        Task task = new Task(() =>
                        {
                            // The server delete comes first. Local records, server-side mail and
                            // auto-save settings are removed only after it reports status true.
                            JObject joo = WebApi.DelOutbox(id);
                            if (joo["status"].Value<bool>())
                            {
                                BUserEmail.GetInstance().Delete(id);

                                EmailServerAPI _EmailServerAPI = new EmailServerAPI();
                                //发送一个删除邮箱的方法到服务器中，由服务器去执行
                                _EmailServerAPI.DeleteUserEmail(id);

                                ///删除本身的邮件记录
                                _EmailServerAPI.DeleteEmailDataBase(id);

                                //移除自动接收邮件的配置
                                AutoSaveEmail.GetInstance().AddEmailId(id);


                                EmailBLL _EmailBLL = new EmailBLL();

                                // The local mail rows of the account are removed last, after the
                                // server-side requests have been sent.
                                _EmailBLL.DeleteEmailDataBase(id);
                                //刷新列表
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    // The browser goes back to the default page, because the
                                    // deleted account's view is no longer valid.
                                    string currPath = AppDomain.CurrentDomain.BaseDirectory;
                                    mb_browser.Url = string.Format("file:///{0}Web/Email/test1.html", currPath);
                                    ShowSuccess("已删除");
                                    if (DeleteEmail != null)
                                    {
                                        DeleteEmail(null, null);
                                    }
                                }));
                            }
                            else
                            {
                                ShowWarn("删除失败,请重试~");
                            }
                        });
                        task.Start();
                    }
                    // The confirmation box is disposed whether or not the user confirmed.
                    frmMessageBox.Dispose();
                }
            }
            catch (Exception ce)
            {
                WebApi.Log("ucHtmlEmailList.rcClient_ui_mng_DeletePeraonalMail:" + ce.ToString());
                ShowWarn("删除失败,请重试~");
            }
            return result.ToJsonString();
        }

        
        

        

        

        #region 移动

        /// <summary>
        /// For POP only the local inbox field is changed. For IMAP the local rows are deleted and
        /// the server move is queued, so the moved mail shows up again only after the next sync.
        /// </summary>
        private static void MoveMessage(int email_id, List<long> ids, EnumEmail.MailLocation targetLocation)
        {
            EmailBLL _EmailBLL = new EmailBLL();
            MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
            // An account that cannot be found, or one whose type is neither POP nor IMAP, leaves
            // the rows unchanged.
            if (_MUserEmail != null)
            {
                if (_MUserEmail.server_type == EnumEmail.ServerType.POP)
                {
                    // The target location's enum value is stored as the client inbox field; a
                    // not-junk action, for example, stores INBOX.
                    _EmailBLL.UpdateEmailDataClientInbox(UserToken.UserId, ids, email_id, (int)targetLocation);
                }
                if (_MUserEmail.server_type == EnumEmail.ServerType.IMAP)
                {
                    // This lookup is done before the delete, so the server ids are still
                    // available.
                    List<e_email_data> list_imap = _EmailBLL.QueryEmailData(UserToken.UserId, email_id, ids);
                    _EmailBLL.DeleteEmailData(UserToken.UserId, ids, email_id);
                    List<email_imap_server> list_imap_server = new List<email_imap_server>();
                    // A null query result still starts the server move, with an empty identity
                    // list.
                    if (list_imap != null)
                    {
                        list_imap.ForEach(k =>
                        {
                            list_imap_server.Add(new email_imap_server()
                            {
                                id = k.id,
                                agreement = k.agreement,
                                email_id = k.email_id,
                                inbox_id = k.inbox_id,
                                server_id = k.server_id,
                            });
                        });
                    }
                    Task task = new Task(() =>
                    {
                        // Each call starts one background task that carries the target location
                        // and the copied server identities.
                        EmailManage.GetInstance().SetIMAPMoveMessages(targetLocation, email_id, list_imap_server);
                    });
                    task.Start();
                }
            }
        }

        /// <summary>
        /// This overload takes rows that are already loaded, so no lookup is needed before the
        /// local delete. list_data must not be null, because the ids are selected from it before
        /// the null check.
        /// </summary>
        private static void MoveMessage(int email_id, List<e_email_data> list_data, EnumEmail.MailLocation targetLocation)
        {
            EmailBLL _EmailBLL = new EmailBLL();
            MUserEmail _MUserEmail = BUserEmail.GetInstance().Query(email_id);
            if (_MUserEmail != null)
            {
                // The ids taken from the loaded rows drive the local update or delete, and the
                // same rows supply the server identities.
                List<long> ids = list_data.Select(k => k.id).ToList();
                if (_MUserEmail.server_type == EnumEmail.ServerType.POP)
                {
                    _EmailBLL.UpdateEmailDataClientInbox(UserToken.UserId, ids, email_id, (int)targetLocation);
                }
                if (_MUserEmail.server_type == EnumEmail.ServerType.IMAP)
                {
                    _EmailBLL.DeleteEmailData(UserToken.UserId, ids, email_id);
                    List<email_imap_server> list_imap_server = new List<email_imap_server>();
                    if (list_data != null)
                    {
                        list_data.ForEach(k =>
                        {
                            list_imap_server.Add(new email_imap_server()
                            {
                                id = k.id,
                                agreement = k.agreement,
                                email_id = k.email_id,
                                inbox_id = k.inbox_id,
                                server_id = k.server_id,
                            });
                        });
                    }
                    Task task = new Task(() =>
                    {
                        EmailManage.GetInstance().SetIMAPMoveMessages(targetLocation, email_id, list_imap_server);
                    });
                    task.Start();
                }
            }
        }
        #endregion

        /// <summary>
        /// For each navigation in the embedded browser, decides whether the link is grabbed, handed
        /// to BrowseUrlHelper, or loaded here.
        /// </summary>
        private void mb_browser_Navigating(object sender, NavigationEventArgs e)
        {
            try
            {
                // Links with scheme=dslzp or xinbang are cancelled in the browser and handed to
                // SingleGrabResume. All other URLs load normally.
                if (e.Url.Contains("scheme=dslzp") || e.Url.Contains("xinbang"))
                {
                    MethodInvoker methodInvoker = new MethodInvoker(() =>
                    {
                        // Only channel menu nodes that carry a folder are considered.
                        List<FolderTreeNode_new> list = FolderManage.GetInstance().GetChanelMenu().Where(p => p.folder != null).ToList();
                        if (list != null && list.Count > 0)
                        {
                            // The domain text returned by GetDoMain is the key matched against
                            // each folder URL below.
                            string doMainUrl = EVLAVAN.HR.Common.Config.GetDoMain(e.Url);
                            // The first channel whose folder URL contains the link's domain is
                            // chosen, ignoring case. With no match, channel 0 and an empty name
                            // are used.
                            FolderTreeNode_new node = list.Where(p => !string.IsNullOrEmpty(p.folder.url) && p.folder.url.ToLower().Contains(doMainUrl.ToLower())).FirstOrDefault();
                            if (node != null && node.folder != null)
                            {
                                SingleGrabResume.GetInstance().Bind(node.folder.channel_id, e.Url, node.folder.folderName);
                            }
                            else
                            {
                                SingleGrabResume.GetInstance().Bind(0, e.Url, "");
                            }
                        }
                        else
                        {
                            // An empty channel menu also falls back to channel 0 and an empty
                            // folder name.
                            SingleGrabResume.GetInstance().Bind(0, e.Url, "");
                        }
                    });
                    // BeginInvoke defers the grab, so this event handler returns at once.
                    BeginInvoke(methodInvoker);
                    // Continue is set before the queued grab runs, so the browser never loads the
                    // link itself.
                    e.Continue = false;
                }
                else if (!BrowseUrlHelper.BrowseUrl(sender, e, BrowseType.ReadingPage, e.Url))
                {
                    // A false return from BrowseUrlHelper lets the URL load here. On true, this
                    // method leaves Continue unchanged.
                    e.Continue = true;
                }
            }
            catch (Exception ce)
            {
                // Errors are logged, and Continue keeps whatever value it had when the exception
                // was thrown.
                WebApi.Log("ucHtmlEmailList.mb_browser_Navigating:" + ce.ToString());
            }
        }
    }
}
