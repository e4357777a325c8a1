/*
 * Shows the comments recorded against one résumé and lets the user add a new one, optionally with
 * a tone tag and a calendar reminder. On load the form covers itself with a loading panel and
 * starts two background loads. GetComments fills the list box through CommentDisplay and BindData.
 * GetFeedbackTagList fills the tone drop-down and the reminder picker, then hides the loading
 * panel. Saving builds a CommentModel in btn_sure_Click and sends it on a worker thread through
 * Submit and Edit; Edit merges the server's reply into the bound list and closes the dialog with
 * OK. The field list holds the shown rows and is replaced by loads, saves and deletes, and worker
 * threads reach controls only through Invoke.
 */
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public class CommentForm : FrmBaseForm
    {
        /// <summary>
        /// The value -1 means "no résumé". It is still passed to GetResumeComments, but it is
        /// stamped on a new comment only when it differs from -1.
        /// </summary>
        private int _resumeId;
        public int ResumeId { get => _resumeId; set => _resumeId = value; }
        
        /// <summary>
        /// Holds the rows currently shown. GetComments replaces it on its worker thread. Edit and
        /// the delete handler re-read it from ListBox_comment.DataSource, so it normally matches
        /// whatever was bound last.
        /// </summary>
        private List<CommentModel> list;
        /// <summary>
        /// Rebuilt on every successful tag load, with the default tone always at index 0.
        /// </summary>
        private List<SearchTypeModel> _list_DataSource;

        public List<SearchTypeModel> List_DataSource { get => _list_DataSource; set => _list_DataSource = value; }

        /// <summary>
        /// Stays 0 until GetFeedbackTagList succeeds, and is then overwritten on every reload.
        /// </summary>
        private int trickId = 0;//口吻模板ID
        /// <summary>
        /// The tone last chosen in the drop-down. It stays null until SelectChange fires, and
        /// btn_sure_Click treats null the same as the default tone (id 0).
        /// </summary>
        private SearchTypeModel searchTypeModel  = null;

        /// <summary>
        /// Raised with a null sender and null args, and only after a successful save while the
        /// calendar box is ticked.
        /// </summary>
        public event EventHandler UpdateSchedule;

        /// <summary>
        /// Leaves the résumé id at -1, so ResumeId must be set before Load if comments for a real
        /// résumé are wanted.
        /// </summary>
        public CommentForm()
        {
            _resumeId = -1;
            list = new List<CommentModel>();
            searchTypeModel = null;
            InitializeComponent();
        }

        /// <summary>
        /// Starts from -1 like the parameterless constructor, then takes the given résumé id after
        /// the controls are built.
        /// </summary>
        public CommentForm(int resumeId)
        {
            _resumeId = -1;
            list = new List<CommentModel>();
            searchTypeModel = null;

            InitializeComponent();
            _resumeId = resumeId;
        }

        #region 初始化加载
        /// <summary>
        /// The comment load and the tag load run concurrently, and nothing fixes which one finishes
        /// first.
        /// </summary>
        private void CommentForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where there is no service to call.
            if (DesignMode)
                return;

            // Applies the shared scrollbar styling to the list box and to the content text box.
            ScrollbarManage.SetScrollBar(ListBox_comment);
            ScrollbarManage.SetScrollBar(dui_txt_content);
            // The loading panel covers the form until GetFeedbackTagList hides it.
            SetLoading(true);
            GetCommentList();
            GetFeedbackTagList();
            ucCustomSpeechDropDown_my.SelectChange += UcSearchDropDownList_My_SelectChange;
            ucCustomSpeechDropDown_my.AddClick += UcCustomDropDownList_My_AddClick;

            // The try covers only the subscription. The handler body runs later, when a delete is
            // accepted, outside this block.
            try
            {
                // Deleting a row asks the server to delete it by Id; only once the server agrees is
                // it removed from the bound list, then the list is rebound so the count label and
                // the empty-state view match the shortened list.
                ListBox_comment.AcceptTask += (s, k) =>
                {
                    CommentModel item = (CommentModel)k.Data;
                    // Reading DataSource makes Remove act on the instance the box is actually
                    // bound to, whichever method bound it last.
                    list = (List<CommentModel>)ListBox_comment.DataSource;
                    JObject json = WebApi.DeleteResumeComment(item.Id);
                    // A missing or false status leaves both the list and the box unchanged.
                    if (json["status"] == null || !json["status"].Value<bool>())
                    {
                        ShowWarn("操作失败", false);
                        return;
                    }
                    list.Remove(item);
                    CommentDisplay(list);
                    BindData(list);
                };
            }
            catch (System.Exception ex)
            {
                WebApi.Log("初始化加载回溯记录 1 删除失败：" + ex.ToString());
            }
           

        }


        /// <summary>
        /// pnl_loading is docked to fill the form. BringToFront puts it above every other control,
        /// and SendToBack pushes it beneath them as well as hiding it.
        /// </summary>
        private void SetLoading(bool isShow)
        {
            pnl_loading.Visible = isShow;
            if (isShow)
            {
                pnl_loading.BringToFront();
            }
            else
            {
                pnl_loading.SendToBack();
            }
        }

        /// <summary>
        /// Items are displayed by their Name property; index selects the initially chosen entry.
        /// </summary>
        private void BindReminderTime(List<BindCBModel> timeList, int index)
        {
            dd_time.DataMember = "Name";
            dd_time.DataSource = timeList;
            dd_time.SetSelectItem(index, true);
        }

        /// <summary>
        /// 口吻标签选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void UcSearchDropDownList_My_SelectChange(object sender, SearchTypeModel cb)
        {
            try
            {
                // Only records the choice; btn_sure_Click reads it later when validating and
                // building the comment.
                searchTypeModel = cb;
            }
            catch (System.Exception ex)
            {
                WebApi.Log("口吻标签选择 1 失败：" + ex.ToString());
            }


        }
        /// <summary>
        /// 点击增加沟通口吻标签
        /// </summary>
        private void UcCustomDropDownList_My_AddClick()
        {
            try
            {
                // The dialog receives trickId, which is still 0 if the tag list has never loaded.
                FrmVerbalTrick frmVerbalTrick = new FrmVerbalTrick();
                frmVerbalTrick.Id = this.trickId;
                if (frmVerbalTrick.ShowDialog(this) == DialogResult.OK)
                {
                    // Reload the tags so the one just created appears, then reset the selection to
                    // the default tone.
                    GetFeedbackTagList();
                    ucCustomSpeechDropDown_my.SetSelectById(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here whatever result it returned.
                frmVerbalTrick.Dispose();
            }
            catch (System.Exception ex)
            {
                WebApi.Log("点击增加沟通口吻标签 1：" + ex.ToString());
            }

        }
        /// <summary>
        /// 获取标签
        /// </summary>
        private void GetFeedbackTagList()
        {
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() =>
            {
               // Runs on a pool thread. Controls are only touched inside Invoke, which needs a
               // created window handle; if the handle is not yet created, the result is dropped.
               JObject job =  WebApi.GetFeedbackTagList();
                // Here job["data"] is an object holding id, data and remindList, so Count() counts
                // its properties. Any other outcome goes to the else branch and shows the server's
                // msg.
                if (job["status"] != null && job["status"].Value<bool>() && job["data"].Count() > 0)
                {
                    if (IsHandleCreated)
                    {
                        Invoke(new Action(() =>
                        {
                            // The outer data id is kept as trickId and handed to FrmVerbalTrick
                            // when a new tone tag is added.
                            int.TryParse(job["data"]["id"].ToString(),out trickId);
                            // A fresh list replaces the previous one, so a reload after AddClick
                            // shows only what the server now returns.
                            List_DataSource = new List<SearchTypeModel>();
                            // Entry 0 is always the default tone and comes first. A selection with
                            // id 0 is treated as "no tag" when saving.
                            List_DataSource.Add(new SearchTypeModel()
                            {
                                id = 0,
                                name = "默认口吻"
                            });
                            // Worked example: an entry with name "" is skipped; one with style_id
                            // "3" becomes id 3 with the icon CommonOpt.GetPic(3).
                            for (int i = 0; i < job["data"]["data"].Count(); i++)
                            {
                                var item = job["data"]["data"][i];
                                // Tags with an empty name are not offered.
                                if (string.IsNullOrEmpty(item["name"].ToString()))
                                    continue;
                                // An empty style_id falls back to 0, the same id as the default
                                // tone.
                                int style_id = !string.IsNullOrEmpty(item["style_id"].ToString()) ? int.Parse(item["style_id"].ToString()) : 0;
                                List_DataSource.Add(new SearchTypeModel()
                                {
                                    id = style_id,
                                    name = item["name"].ToString(),
                                    icoImg = CommonOpt.GetPic(style_id)
                                });
                            }


                            if (job["data"]["remindList"] != null)
                            {
                                // ToObject converts the JSON array straight into BindCBModel
                                // items. Without remindList the picker keeps whatever items it had
                                // before.
                                List<BindCBModel> listTime = (List< BindCBModel > ) job["data"]["remindList"].ToObject(typeof(List<BindCBModel>));

                                // Index 2 of the server's reminder list is preselected.
                                this.BindReminderTime(listTime, 2);
                            }


                            // The reminder picker starts disabled and is enabled only while the
                            // calendar checkbox is ticked.
                            this.SetDropDownCtrl(false);
                            // The drop-down gets the new list and rebinds, so earlier items
                            // disappear.
                            ucCustomSpeechDropDown_my.List_DataSource = List_DataSource;
                            ucCustomSpeechDropDown_my.DataBind();
                            // The loading panel is hidden only here, after the tag list has bound
                            // successfully.
                            this.SetLoading(false);
                        }));
                    }
                }
                else
                {
                    ShowError(job["msg"].Value<string>(), false);
                }
            });
            
            task.Start();
        }

        /// <summary>
        /// 填充列表
        /// </summary>
        private void GetCommentList()
        {
            // Runs on its own thread so the window is not held up by the request. IsBackground
            // means the thread does not keep the process alive after the UI closes.
            System.Threading.Thread thread = new System.Threading.Thread(GetComments);
            thread.IsBackground = true;
            thread.Start();
        }

        private void GetComments()
        {
            try
            {
                // The list is rebuilt from scratch on every load. If the response has no data,
                // nothing is rebound.
                list = new List<CommentModel>();
                // The id is sent as it stands, including -1.
                JObject json = WebApi.GetResumeComments(_resumeId);
                if (json != null && json["data"] != null)
                {
                    JToken comments = json["data"];
                    for (int index = 0; index < comments.Count(); index++)
                    {
                        CommentModel comment = new CommentModel();
                        comment.Content = comments[index]["content"].ToString();
                        // A missing or non-numeric id throws here and falls into the catch, which
                        // abandons the whole load.
                        comment.Id = Convert.ToInt32(comments[index]["id"]);
                        comment.ResumeId = _resumeId;
                        // The server's create_time is normalised to "yyyy-MM-dd HH:mm:ss" for
                        // display.
                        comment.UpdateTime = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(comments[index]["create_time"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        comment.name = comments[index]["name"].ToString();
                        comment.status_text = comments[index]["status_text"].ToString();
                        // An empty style_id maps to icon 0, as in the tag list.
                        int style_id = !string.IsNullOrEmpty(comments[index]["style_id"].ToString()) ? int.Parse(comments[index]["style_id"].ToString()) : 0;
                        comment.icoImg = CommonOpt.GetPic(style_id);
                        comment.tag = comments[index]["tag"].ToString();
                        list.Add(comment);
                    }

                    // Same rule as the tag loader: results reach the controls only through Invoke,
                    // and only once a handle exists.
                    if (IsHandleCreated)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            CommentDisplay(list);
                            BindData(list);
                        }));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in the request or in parsing any entry gives the same generic
                // message, and the list box keeps its previous contents.
                ShowError("网络连接异常，请稍后再试", false);
                WebApi.Log("填充回溯列表 1 加载 ：" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows the list when there is at least one comment. For a null or empty list it shows the
        /// "no records" label and picture instead.
        /// </summary>
        private void CommentDisplay(List<CommentModel> list)
        {
            if (list != null && list.Count > 0)
            {
                // The scrollbar colours are applied again every time a non-empty list is shown.
                ListBox_comment.InnerScrollBar.BackColor = Color.FromArgb(245, 245, 245);
                ListBox_comment.InnerScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml("#CCCCCC");
                ListBox_comment.InnerScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#999999");
                ListBox_comment.InnerScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#999999");

                ListBox_comment.Visible = true;
                lb_msg.Visible = false;
                pb_no_data.Visible = false;
                // Repaints the container so the no-data picture does not linger behind the list
                // box.
                pnl_content.Refresh();
            }
            else
            {
                ListBox_comment.Visible = false;
                lb_msg.Visible = true;
                pb_no_data.Visible = true;
            }
        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        /// <param name="list"></param>
        public void BindData(List<CommentModel> list)
        {
            try
            {
                // Clear before rebinding so deleted rows do not linger when the same list instance
                // is bound again.
                ListBox_comment.Items.Clear();
                // Repaints the emptied box before the template and the new data are applied.
                ListBox_comment.Refresh();
                // Each CommentModel in the source is rendered as one tempCommentList row.
                ListBox_comment.Template = typeof(tempCommentList);
                ListBox_comment.DataSource = list;
                ListBox_comment.DataBind();
                // A null list counts as 0, giving "(0次)".
                int count = list != null && list.Count > 0 ? list.Count : 0;
                lb_allCount.Text = string.Format("({0}次)", count);
                // Layout is redone on the next timer tick, after the list box has processed the
                // new items; see timer1_Tick.
                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定列表数据 1 失败：" + ex.ToString());
            }

        }
        #endregion

        /// <summary>
        /// Validates the input, builds the comment from the form state, locks the button and hands
        /// the model to Submit; the server call happens on Edit's thread.
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // A save needs either some non-blank text or a non-default tone tag. With neither,
                // the hint label is shown and nothing is sent.
                if (string.IsNullOrWhiteSpace(dui_txt_content.Text) && (searchTypeModel == null || searchTypeModel.id == 0))
                {
                    lb_info.Visible = true;
                    return;
                }

                CommentModel item = new CommentModel();
                // Only a real tag (id > 0) sends its id as color, its icon and its name as tag.
                // Otherwise only the text is sent.
                if (searchTypeModel != null && searchTypeModel.id > 0)
                {
                    item.color = searchTypeModel.id.ToString();
                    // Parsing the id's own string always succeeds, so style_id ends up equal to
                    // searchTypeModel.id.
                    int style_id = 00;
                    int.TryParse(searchTypeModel.id.ToString(), out style_id);
                    item.icoImg = CommonOpt.GetPic((style_id));
                    item.Content = dui_txt_content.Text;
                    item.tag = searchTypeModel.name;
                }
                else
                {
                    item.Content = dui_txt_content.Text;
                }
                // The timestamp comes from the server clock, not the local one. It is replaced by
                // the server's create_time once the save succeeds.
                item.UpdateTime = UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss");
                // -1 is the "no résumé" value set by both constructors; in that case ResumeId is
                // left unset.
                if (_resumeId != -1)
                {
                    item.ResumeId = _resumeId;
                }
                // If no reminder is selected, or its Id is not numeric, remind stays 0.
                int remind = 0;
                // The reminder is read even when the calendar box is unticked; calendar then goes
                // as 0 alongside it.
                if (dd_time.SelectObj != null)
                    int.TryParse(((BindCBModel)dd_time.SelectObj).Id, out remind);
                // Sent as 1 when the comment should sync to the calendar and 0 otherwise.
                item.calendar = ckb_schedule.Checked ? 1 : 0;
                item.remind = remind;

                lb_info.Visible = false;
                // The button stays disabled until Edit re-enables it on success, failure or
                // exception, which blocks a second submit while one is in flight.
                btn_sure.Enabled = false;
                btn_sure.Text = "提交中...";
                Submit(item);
            }
            catch (System.Exception ex)
            {
                WebApi.Log("点击保存 1 失败：" + ex.ToString());
            }

        }
        /// <summary>
        /// 异步添加回溯
        /// </summary>
        /// <param name="model"></param>
        private void Submit(CommentModel model)
        {
            // IsBackground means a pending save does not keep the process alive once the UI has
            // gone.
            System.Threading.Thread thread = new System.Threading.Thread(Edit);
            thread.IsBackground = true;
            thread.Start(new object[] { model });
        }
        /// <summary>
        /// 修改回溯
        /// </summary>
        /// <param name="obj"></param>
        private void Edit(object obj)
        {
            try
            {
                // Thread.Start passes a single object, so the model arrives wrapped in the
                // one-element array built in Submit.
                CommentModel model = (CommentModel)(((object[])obj)[0]);
                JObject json = WebApi.AddResumeComment(model);
                // Success requires a reply, a true status and a non-empty data value. Anything
                // else takes the failure branch, which only restores the button.
                if (json != null && json["status"].Value<bool>() && !string.IsNullOrEmpty(json["data"].ToString()))
                {
                    int id = 0;
                    // A missing or non-numeric id leaves the new comment with Id 0.
                    int.TryParse(json["data"]["id"].ToString(), out id);
                    model.Id = id;
                    model.UpdateTime = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(json["data"]["create_time"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    // The author name comes from CommonOpt.GetOptName, not from the server reply.
                    model.name = CommonOpt.GetOptName();
                    model.status_text = json["data"]["status_text"].ToString();
                    // Take the list currently bound to the box so the new comment joins the rows
                    // already shown, not a separate copy.
                    list = (List<CommentModel>)ListBox_comment.DataSource ?? new List<CommentModel>();
                    list.Add(model);
                    // Rebinding in Id-descending order puts the largest Id first, so a comment
                    // with a higher server-assigned Id sorts above the older ones.
                    this.list = list.OrderByDescending(p => p.Id).ToList();
                    // Everything that touches controls must run on the UI thread; this method runs
                    // on a background thread.
                    this.Invoke((MethodInvoker)(() =>
        {
            CommentDisplay(list);
            BindData(list);
            dui_txt_content.Text = "";
            dui_txt_content.Focus();
            btn_sure.Enabled = true;
            btn_sure.Text = "保存";
            ShowSuccess("操作成功", true);
            if (ckb_schedule.Checked)
            {
                // Raised only when the comment was synced to the calendar, so listeners refresh
                // their schedule only then.
                UpdateSchedule?.Invoke(null, null);
            }
            // Setting DialogResult on a form shown with ShowDialog closes it and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }));

                }
                else
                {
                    // Failure keeps the typed text and the dialog open, so the user can retry.
                    this.Invoke((MethodInvoker)(() =>
        {
            btn_sure.Enabled = true;
            btn_sure.Text = "保存";
            ShowWarn("操作失败", false);
        }));

                }
            }
            catch (System.Exception ex)
            {
                // Restores the button before logging, so the form stays usable even when the
                // exception came from the request itself.
                this.Invoke((MethodInvoker)(() =>
                {
                    btn_sure.Enabled = true;
                    btn_sure.Text = "保存";
                    ShowWarn("操作失败", false);
                }));
                WebApi.Log("修改回溯 1 失败：" + ex.ToString());
            }
        }

        private void CommentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooks Load so a reused instance does not run the load sequence again.
            this.Load -= CommentForm_Load;
        }

        //窗体布局更新
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once per BindData: the timer switches itself off after laying out, and BindData
            // switches it on again.
            ListBox_comment.LayoutContent();
            timer1.Enabled = false;
        }
        /// <summary>
        /// 每行的高度
        /// </summary>
        /// <param name="msg"></param>
        private void GetRowHeight(string msg)
        {
            if (string.IsNullOrEmpty(msg)) return;
        }

        private void txt_content_TextChanged(object sender, EventArgs e)
        {
            GetRowHeight(dui_txt_content.Text);
        }
        /// <summary>
        /// Hides the hint as soon as real text appears. The hint does not return on its own when
        /// the text is cleared; only the next save attempt shows it again.
        /// </summary>
        private void dui_txt_content_TextChanged(object sender, EventArgs e)
        {
            GetRowHeight(dui_txt_content.Text);
            if (!string.IsNullOrWhiteSpace(dui_txt_content.Text))
            {
                lb_info.Visible = false;
            }
        }

        private void ListBox_comment_MouseEnter(object sender, EventArgs e)
        {
        }
        #region 

        /// <summary>
        /// Keeps the reminder picker usable only while syncing to the calendar is ticked.
        /// </summary>
        private void ckb_schedule_CheckedChanged(object sender, EventArgs e)
        {
          this.SetDropDownCtrl(ckb_schedule.Checked);
          
        }

        /// <summary>
        /// Disabled uses the same grey as dd_time's DisBackColor; enabled uses white.
        /// </summary>
        private void SetDropDownCtrl(bool isEnable)
        {
            dd_time.Enabled = isEnable;
            dd_time.BackColor = isEnable ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(244, 244, 244);
        }

        #endregion

        /// <summary>
        /// components owns timer1, so disposing it here also stops the layout timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinBaseControl base_contrl;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_comment;
        private System.Windows.Forms.PictureBox pb_no_data;
        private DSkin.Controls.DSkinLabel lb_msg;
        private System.Windows.Forms.Timer timer1;
        private DSkin.DirectUI.DuiTextBox dui_txt_content;
        private DSkin.Controls.DSkinLabel lb_allNum;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private EVLAVAN.HR.Main.usContrl.ucCustomSpeechDropDown ucCustomSpeechDropDown_my;
        private DSkin.Controls.DSkinLabel lb_allCount;
        private DSkin.Controls.DSkinLabel lb_info;
        private DSkin.Controls.DSkinCheckBox ckb_schedule;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList dd_time;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl8;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinPanel pnl_loading;

        /// <summary>
        /// Creates and lays out every control and wires the Load, FormClosing, Tick, Click,
        /// TextChanged and CheckedChanged handlers. pnl_loading is added last, which places it
        /// beneath the other controls until SetLoading brings it to the front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommentForm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.lb_allCount = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.ucCustomSpeechDropDown_my = new EVLAVAN.HR.Main.usContrl.ucCustomSpeechDropDown();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_allNum = new DSkin.Controls.DSkinLabel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.pb_no_data = new System.Windows.Forms.PictureBox();
            this.ListBox_comment = new DSkin.Controls.DSkinListBox();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.base_contrl = new DSkin.Controls.DSkinBaseControl();
            this.dui_txt_content = new DSkin.DirectUI.DuiTextBox();
            this.ckb_schedule = new DSkin.Controls.DSkinCheckBox();
            this.dd_time = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinBaseControl8 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ucCustomSpeechDropDown_my.InnerListBox)).BeginInit();
            this.ucCustomSpeechDropDown_my.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_no_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_comment)).BeginInit();
            this.dd_time.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lb_info
            // 
            this.lb_info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_info.ForeColor = System.Drawing.Color.Red;
            this.lb_info.Location = new System.Drawing.Point(30, 239);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(96, 18);
            this.lb_info.TabIndex = 173;
            this.lb_info.Text = "请输入回溯内容";
            this.lb_info.Visible = false;
            // 
            // lb_allCount
            // 
            this.lb_allCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_allCount.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_allCount.Location = new System.Drawing.Point(122, 302);
            this.lb_allCount.Name = "lb_allCount";
            this.lb_allCount.Size = new System.Drawing.Size(61, 18);
            this.lb_allCount.TabIndex = 172;
            this.lb_allCount.Text = "(0次)";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DUIControls.Add(this.ucCustomSpeechDropDown_my);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(30, 94);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl2.TabIndex = 171;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // ucCustomSpeechDropDown_my
            // 
            this.ucCustomSpeechDropDown_my.AutoDrawSelecedItem = false;
            this.ucCustomSpeechDropDown_my.AutoEllipsis = true;
            this.ucCustomSpeechDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucCustomSpeechDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucCustomSpeechDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucCustomSpeechDropDown_my.DefaultText = "默认口吻";
            this.ucCustomSpeechDropDown_my.DisplayMember = null;
            this.ucCustomSpeechDropDown_my.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucCustomSpeechDropDown_my.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucCustomSpeechDropDown_my.HoverColor = System.Drawing.Color.White;
            this.ucCustomSpeechDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucCustomSpeechDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucCustomSpeechDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucCustomSpeechDropDown_my.InnerListBox.Name = "";
            this.ucCustomSpeechDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucCustomSpeechDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucCustomSpeechDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucCustomSpeechDropDown_my.InnerListBox.TabIndex = 0;
            this.ucCustomSpeechDropDown_my.InnerListBox.Value = 0D;
            this.ucCustomSpeechDropDown_my.List_DataSource = null;
            this.ucCustomSpeechDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucCustomSpeechDropDown_my.Name = "ucCustomSpeechDropDown_my";
            this.ucCustomSpeechDropDown_my.PressColor = System.Drawing.Color.White;
            this.ucCustomSpeechDropDown_my.Radius = 2;
            this.ucCustomSpeechDropDown_my.SelectCB = null;
            this.ucCustomSpeechDropDown_my.ShowArrow = false;
            this.ucCustomSpeechDropDown_my.Size = new System.Drawing.Size(250, 26);
            this.ucCustomSpeechDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.Name = "";
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucCustomSpeechDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucCustomSpeechDropDown_my.ValueMember = null;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel2.Location = new System.Drawing.Point(91, 69);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(351, 18);
            this.dSkinLabel2.TabIndex = 117;
            this.dSkinLabel2.Text = "选择沟通口吻并填写回溯内容";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(28, 67);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(67, 22);
            this.dSkinLabel1.TabIndex = 116;
            this.dSkinLabel1.Text = "添加回溯";
            // 
            // lb_allNum
            // 
            this.lb_allNum.AutoSize = false;
            this.lb_allNum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_allNum.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.lb_allNum.Location = new System.Drawing.Point(28, 301);
            this.lb_allNum.Name = "lb_allNum";
            this.lb_allNum.Size = new System.Drawing.Size(98, 21);
            this.lb_allNum.TabIndex = 115;
            this.lb_allNum.Text = "回溯记录";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lb_msg);
            this.pnl_content.Controls.Add(this.pb_no_data);
            this.pnl_content.Controls.Add(this.ListBox_comment);
            this.pnl_content.Location = new System.Drawing.Point(1, 325);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(558, 345);
            this.pnl_content.TabIndex = 114;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_msg.Location = new System.Drawing.Point(226, 212);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(96, 33);
            this.lb_msg.TabIndex = 2;
            this.lb_msg.Text = "暂无回溯记录";
            this.lb_msg.Visible = false;
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_ill_14;
            this.pb_no_data.Location = new System.Drawing.Point(123, 104);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(310, 107);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.TabStop = false;
            this.pb_no_data.Visible = false;
            // 
            // ListBox_comment
            // 
            this.ListBox_comment.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_comment.Location = new System.Drawing.Point(28, 5);
            this.ListBox_comment.Name = "ListBox_comment";
            this.ListBox_comment.ScrollBarWidth = 12;
            this.ListBox_comment.Size = new System.Drawing.Size(502, 335);
            this.ListBox_comment.TabIndex = 0;
            this.ListBox_comment.Text = "dSkinListBox1";
            this.ListBox_comment.Value = 0D;
            this.ListBox_comment.MouseEnter += new System.EventHandler(this.ListBox_comment_MouseEnter);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.Borders.AllWidth = 0;
            this.btn_sure.Borders.BottomWidth = 0;
            this.btn_sure.Borders.LeftWidth = 0;
            this.btn_sure.Borders.RightWidth = 0;
            this.btn_sure.Borders.TopWidth = 0;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 0;
            this.btn_sure.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(30, 257);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 4;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(60, 26);
            this.btn_sure.TabIndex = 111;
            this.btn_sure.Text = "保存";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // base_contrl
            // 
            this.base_contrl.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_contrl.DuiBackgroundRender.Radius = 2;
            this.base_contrl.DuiBackgroundRender.RenderBorders = true;
            this.base_contrl.DUIControls.Add(this.dui_txt_content);
            this.base_contrl.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.base_contrl.Location = new System.Drawing.Point(30, 130);
            this.base_contrl.Name = "base_contrl";
            this.base_contrl.Size = new System.Drawing.Size(500, 108);
            this.base_contrl.TabIndex = 108;
            this.base_contrl.Text = "dSkinBaseControl1";
            // 
            // dui_txt_content
            // 
            this.dui_txt_content.AutoSize = false;
            this.dui_txt_content.Controls.Add(this.dui_txt_content.InnerScrollBar);
            this.dui_txt_content.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dui_txt_content.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_txt_content.Location = new System.Drawing.Point(4, 4);
            this.dui_txt_content.Multiline = true;
            this.dui_txt_content.Name = "dui_txt_content";
            this.dui_txt_content.Size = new System.Drawing.Size(494, 100);
            this.dui_txt_content.TextChanged += new System.EventHandler(this.dui_txt_content_TextChanged);
            // 
            // ckb_schedule
            // 
            this.ckb_schedule.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckb_schedule.Checked = false;
            this.ckb_schedule.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_schedule.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_schedule.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_schedule.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.ckb_schedule.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckb_schedule.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckb_schedule.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ckb_schedule.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ckb_schedule.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.ckb_schedule.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.ckb_schedule.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckb_schedule.CheckRectWidth = 16;
            this.ckb_schedule.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckb_schedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckb_schedule.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckb_schedule.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ckb_schedule.IndeterminateHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_schedule.IndeterminateNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_schedule.IndeterminatePressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_schedule.InnerPaddingWidth = 2;
            this.ckb_schedule.InnerRectInflate = 0;
            this.ckb_schedule.Location = new System.Drawing.Point(110, 260);
            this.ckb_schedule.Name = "ckb_schedule";
            this.ckb_schedule.Size = new System.Drawing.Size(142, 21);
            this.ckb_schedule.SpaceBetweenCheckMarkAndText = 6;
            this.ckb_schedule.TabIndex = 174;
            this.ckb_schedule.Tag = "0";
            this.ckb_schedule.Text = "同步到日程，提醒时间";
            this.ckb_schedule.TextColorDisabled = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ckb_schedule.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ckb_schedule.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.ckb_schedule.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.ckb_schedule.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.ckb_schedule.CheckedChanged += new System.EventHandler(this.ckb_schedule_CheckedChanged);
            // 
            // dd_time
            // 
            this.dd_time.AutoSize = false;
            this.dd_time.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dd_time.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dd_time.DefaultText = "";
            this.dd_time.DesignModeCanMove = false;
            this.dd_time.DesignModeCanResize = false;
            this.dd_time.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.dd_time.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dd_time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dd_time.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dd_time.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dd_time.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dd_time.IconHov = null;
            this.dd_time.IconNor = null;
            this.dd_time.IsAutoHeight = false;
            this.dd_time.IsButton = false;
            this.dd_time.IsInsertDefaultItem = false;
            this.dd_time.Location = new System.Drawing.Point(0, 0);
            this.dd_time.Name = "dd_time";
            this.dd_time.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dd_time.SearchText = "";
            this.dd_time.ShowButton = false;
            this.dd_time.ShowSearch = false;
            this.dd_time.Size = new System.Drawing.Size(100, 26);
            // 
            // dSkinBaseControl8
            // 
            this.dSkinBaseControl8.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl8.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl8.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl8.DUIControls.Add(this.dd_time);
            this.dSkinBaseControl8.Location = new System.Drawing.Point(246, 258);
            this.dSkinBaseControl8.Name = "dSkinBaseControl8";
            this.dSkinBaseControl8.Size = new System.Drawing.Size(100, 26);
            this.dSkinBaseControl8.TabIndex = 175;
            this.dSkinBaseControl8.Text = "dSkinBaseControl8";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(354, 263);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(47, 18);
            this.dSkinLabel3.TabIndex = 176;
            this.dSkinLabel3.Text = "提醒";
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(236, 258);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(4, 40);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = null;
            this.pnl_loading.Size = new System.Drawing.Size(552, 636);
            this.pnl_loading.TabIndex = 177;
            this.pnl_loading.Text = "dSkinPanel2";
            this.pnl_loading.Visible = false;
            // 
            // CommentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(560, 680);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.dSkinBaseControl8);
            this.Controls.Add(this.ckb_schedule);
            this.Controls.Add(this.lb_info);
            this.Controls.Add(this.lb_allCount);
            this.Controls.Add(this.dSkinBaseControl2);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.lb_allNum);
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.btn_sure);
            this.Controls.Add(this.base_contrl);
            this.Controls.Add(this.pnl_loading);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CommentForm.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CommentForm.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "CommentForm";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CommentForm.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CommentForm.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "回溯记录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommentForm_FormClosing);
            this.Load += new System.EventHandler(this.CommentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ucCustomSpeechDropDown_my.InnerListBox)).EndInit();
            this.ucCustomSpeechDropDown_my.ResumeLayout();
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_no_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_comment)).EndInit();
            this.dd_time.ResumeLayout();
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
