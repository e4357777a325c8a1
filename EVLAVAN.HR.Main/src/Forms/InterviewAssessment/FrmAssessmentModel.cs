/*
 * Loads one assessment model by id on a background task while a loading panel is shown, then fills
 * the name box, the interview-turn list and the composite-score panel on the UI thread. Row
 * templates raise named tasks that ListBox_turn_AcceptTask handles. The edit, delete and
 * scoring-change paths all go through ResetContentDDL and SetCompositeScoreListBox, which
 * recompute each turn's effective score visibility, the shared "same as" option list and
 * score_type. _assessmentModel is shared by every handler and must be loaded before they run.
 * Adding or deleting a turn, or editing its content, calls the server at once and sets _isUpdated,
 * so closing reports OK. The name, scoring method and guidelines are sent only when OK is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    public partial class FrmAssessmentModel : FrmBaseForm
    {
        /// <summary>
        /// 面试环节行的操作名（与 tempInterviewTurn 发出的任务名一致）
        /// </summary>
        private const string OPEN_EDIT_CUSTOM_POP = "编辑";
        /// <summary>
        /// Task names compared against e.TaskName in ListBox_turn_AcceptTask; the scoring-change
        /// task only triggers a local recompute.
        /// </summary>
        private const string DELETE_CUSTOM = "删除";
        private const string DELETE_CUSTOM_CONTENT = "修改评分方式";
        /// <summary>
        /// 评分方式下拉：单独设置，或“同”某环节
        /// </summary>
        private const string defualtMessage = "单独设置";
        /// <summary>
        /// Prepended to a turn's self_turns_name to build the option text for every turn that
        /// scores on its own.
        /// </summary>
        private const string msgPrefix = "同";
        /// <summary>
        /// Shown on the loading panel when the fetch throws, in place of a server message.
        /// </summary>
        private const string errMessage = "加载失败，请稍后再试";
        /// <summary>
        /// Changes only after a successful load or save, so callers reading model_name get the
        /// saved name, not unsaved text-box input.
        /// </summary>
        private string _model_name;
        public string model_name { get { return _model_name; } }
        /// <summary>
        /// Null until the load succeeds; SetScore and SetAddTurn check for null, while the other
        /// handlers assume it is set.
        /// </summary>
        private AssessmentModelModel _assessmentModel;
        /// <summary>
        /// Scoring options shared by reference as each row's turns list; entry 0 (mtid 0) always
        /// means the turn has its own scoring.
        /// </summary>
        private List<InterviewTurnModel> list_interviewTurnModel;
        private int _id;
        /// <summary>
        /// Set when a server-side change succeeds (edit, add, delete), so FormClosing returns OK
        /// even if the user cancels afterwards.
        /// </summary>
        private bool _isUpdated;
        /// <summary>
        /// The id is kept for the load call and for every per-turn server call.
        /// </summary>
        public FrmAssessmentModel(int id)
        {
            _isUpdated = false;
            InitializeComponent();
            _id = id;
        }

        private void FrmAssessmentModel_Load(object sender, EventArgs e)
        {
            ScrollbarManage.SetScrollBar(ListBox_turn);
            ScrollbarManage.SetScrollBar(ListBox_score);
            // Row templates report their edit, delete and scoring-change actions through this
            // event.
            ListBox_turn.AcceptTask += ListBox_turn_AcceptTask;
            // The content stays hidden until the fetch succeeds, so no handler can run against a
            // null model.
            pnl_main.Visible = false;
            pnl_loading.Visible = true;

            // The request runs off the UI thread; all control updates are marshalled back with
            // BeginInvoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    JObject job = WebApi.GetAssessmentModel(_id);
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        if (job["success"].Value<bool>())
                        {
                            _assessmentModel = job["data"].ToObject(typeof(AssessmentModelModel)) as AssessmentModelModel;
                            txt_mode_name.Text = _assessmentModel.model_name;
                            _model_name = _assessmentModel.model_name;
                            SetAddTurn();
                            list_interviewTurnModel = new List<InterviewTurnModel>();
                            // The "set individually" option is added first so it sits at index 0
                            // ahead of any turn options.
                            list_interviewTurnModel.Add(new InterviewTurnModel()
                            {
                                mtid = 0,
                                turns_name = defualtMessage,
                            });
                            foreach (var item in _assessmentModel.turns_data)
                            {

                                // rating_type 0 means the turn scores itself and becomes a
                                // selectable option; otherwise it holds the mtid of the turn it
                                // copies. For example, a turn with rating_type 3 shows the
                                // is_score_open of the turn with mtid 3. If no such turn exists,
                                // its c_is_score_open_show is left as loaded.
                                if (item.rating_type == 0)
                                {
                                    list_interviewTurnModel.Add(new InterviewTurnModel()
                                    {
                                        mtid = item.mtid,
                                        turns_name = msgPrefix + item.self_turns_name
                                    });
                                }
                                else
                                {
                                    var interview = _assessmentModel.turns_data.Find(k => k.mtid == item.rating_type);
                                    if (interview != null)
                                    {
                                        item.c_is_score_open_show = interview.is_score_open;
                                    }
                                }
                                // Every row receives the same list instance, which holds all
                                // options once the loop finishes.
                                item.turns = list_interviewTurnModel;
                            }
                            list_interviewTurnModel = list_interviewTurnModel.Distinct().ToList();
                            // Sized before binding so the panel height matches the number of
                            // non-deleted rows.
                            SetListBoxHeight();
                            ListBox_turn.Template = typeof(Template.InterviewAssessment.tempInterviewTurn);
                            // The bound objects are the same instances that the handlers later
                            // modify and re-sort.
                            ListBox_turn.DataSource = _assessmentModel.turns_data;
                            ListBox_turn.DataBind();

                            // Picks the scoring radio button and tooltip from the loaded
                            // score_type.
                            SetScore();
                            SetTrunMessage();

                            pnl_main.Visible = true;
                            pnl_loading.Visible = false;
                        }
                        else
                        {
                            // On a server failure the message replaces the spinner, and the editor
                            // stays hidden.
                            lb_loading.Visible = true;
                            lb_loading.Text = job["msg"].Value<string>();
                            pic_loading.Visible = false;
                        }


                    }));
                }
                catch (Exception ex)
                {
                    // Any exception, including a missing key in the response, ends in the generic
                    // load-failure text.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        lb_loading.Visible = true;
                        lb_loading.Text = errMessage;
                        pic_loading.Visible = false;
                    }));
                }
            });
        }

        /// <summary>
        /// Panel height is a 40px header plus 70px per non-deleted row plus 20px: 2 rows give 200
        /// and 0 rows give 60. At 3 or more rows the height is fixed at 270, and the list box
        /// scrolls.
        /// </summary>
        private void SetListBoxHeight()
        {
            int count = _assessmentModel.turns_data.Count(k => !k.c_is_delete);

            if (count < 3)
            {
                pnl_turn.Height = 40 + count * 70 + 20;
            }
            else
            {
                pnl_turn.Height = 270;
            }
            base_line.Visible = count > 0;
        }

        private void ListBox_turn_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {

            // Changing a row's scoring source only recomputes locally; the choice reaches the
            // server with the model on OK.
            if (e.TaskName == DELETE_CUSTOM_CONTENT)
            {
                ResetContentDDL();
                SetCompositeScoreListBox();
            }
            else if (e.TaskName == OPEN_EDIT_CUSTOM_POP)
            {
                // Data of any other type is ignored.
                var interviewTurn = e.Data as InterviewTurnContentModel;
                if (interviewTurn != null)
                {
                    //打开编辑窗口
                    FrmAssessmentContentSetting frmAssessmentContentSetting = new FrmAssessmentContentSetting(_id, interviewTurn.mtid, interviewTurn.turns_id);
                    // On OK the turn switches to its own scoring (rating_type 0) with the dialog's
                    // is_score_open. The recompute then passes that value to rows that copy it.
                    if (frmAssessmentContentSetting.ShowDialog(this) == DialogResult.OK)
                    {
                        interviewTurn.is_score_open = frmAssessmentContentSetting.is_score_open;
                        interviewTurn.rating_type = 0;

                        ResetContentDDL();
                        SetCompositeScoreListBox();

                        _isUpdated = true;
                    }
                    // The dialog is disposed whether or not it returned OK.
                    frmAssessmentContentSetting.Dispose();
                }
            }
            else if (e.TaskName == DELETE_CUSTOM)
            {

                // The permission checks run in this order: without interviewEvaluationSalary a
                // consultation dialog appears; without InterviewEvaluation a warning appears.
                // btn_ok_Click and btn_add_turn_ItemClick use the same pair.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
                {
                    FrmConsultationTip frm = new FrmConsultationTip();
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return;
                }


                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.InterviewEvaluation))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }

                // Declining returns before any state is touched.
                FrmMessageBox frmMessageBox = new FrmMessageBox("确定删除当前面试环节吗？", MessageBoxButtons.OKCancel, okBtnText: "确定", cancelBtnText: "取消", msgIconType: MessageBoxIcon.Warning);
                if (frmMessageBox.ShowDialog(this) != DialogResult.OK)
                {
                    frmMessageBox.Dispose();
                    return;
                }
                frmMessageBox.Dispose();
                var interviewTurn = e.Data as InterviewTurnContentModel;

                // Runs on a background task and captures interviewTurn and e, so the same row is
                // removed when the reply arrives.
                void DeleteInterviewTurnAction()
                {
                    try
                    {
                        JObject job = WebApi.DeleteAssessmentModelCustom(_id, interviewTurn.mtid);
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            if (job["success"].Value<bool>())
                            {
                                ShowSuccess("删除成功");
                                // Removes both the model object and its list-box row; SetAddTurn
                                // then offers the turn type in the add dropdown again.
                                _assessmentModel.turns_data.Remove(interviewTurn);
                                ListBox_turn.Items.Remove(e.Source);
                                SetAddTurn();
                                _isUpdated = true;
                            }
                            else
                            {
                                ShowError(job["msg"].Value<string>());
                                // The server refused, so the row is shown again and the options
                                // and score list are rebuilt with it present.
                                interviewTurn.c_is_delete = false;
                                SetListBoxHeight();

                                ResetContentDDL();
                                SetCompositeScoreListBox();
                            }
                        }));

                    }
                    catch (Exception ex)
                    {
                        WebApi.Log("删除自定义环节报错：" + ex.ToString());
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            ShowError("删除失败");
                            interviewTurn.c_is_delete = false;
                            SetListBoxHeight();
                        }));
                    }
                }

                // Marked deleted before the request, so the row drops out of the height, the
                // options and the score list immediately; the server reply then confirms or
                // reverts the change.
                if (interviewTurn != null)
                {
                    interviewTurn.c_is_delete = true;
                    interviewTurn.rating_type = 0;
                    SetListBoxHeight();

                    ResetContentDDL();
                    SetCompositeScoreListBox();

                    Task.Factory.StartNew(DeleteInterviewTurnAction);
                }



            }
        }

        /// <summary>
        /// Rebuilds the option list and resolves each row's effective scoring. Deleted rows revert
        /// to their own scoring. Rows with their own scoring become options. A row copying a
        /// deleted or missing turn falls back to its own scoring and becomes an option.
        /// </summary>
        private void ResetContentDDL()
        {
            list_interviewTurnModel = new List<InterviewTurnModel>();
            list_interviewTurnModel.Add(new InterviewTurnModel()
            {
                mtid = 0,
                turns_name = defualtMessage,
            });
            foreach (var item in _assessmentModel.turns_data)
            {
                if (item.c_is_delete)
                {
                    item.rating_type = 0;
                    item.c_is_score_open_show = item.is_score_open;

                }
                else
                {
                    if (item.rating_type == 0)
                    {
                        //显示自定义环节
                        list_interviewTurnModel.Add(new InterviewTurnModel() { mtid = item.mtid, turns_name = msgPrefix + item.self_turns_name });

                        item.c_is_score_open_show = item.is_score_open;
                    }
                    else
                    {
                        // A copy of a copy follows one hop per pass, in list order. If A scores
                        // itself, B copies A and C copies B, with B before C: B takes A's value,
                        // then C takes B's value and its rating_type becomes A's mtid.
                        var interview = _assessmentModel.turns_data.Find(k => k.mtid == item.rating_type && !k.c_is_delete);
                        if (interview != null)
                        {
                            if (interview.rating_type > 0)
                            {
                                item.c_is_score_open_show = interview.c_is_score_open_show;
                                item.rating_type = interview.rating_type;
                            }
                            else
                            {
                                item.c_is_score_open_show = interview.is_score_open;
                            }

                        }
                        else
                        {
                            item.c_is_score_open_show = item.is_score_open;
                            item.rating_type = 0;
                            //显示自定义环节
                            list_interviewTurnModel.Add(new InterviewTurnModel() { mtid = item.mtid, turns_name = msgPrefix + item.self_turns_name });
                        }

                    }
                }


            }
            list_interviewTurnModel = list_interviewTurnModel.Distinct().ToList();
            foreach (var item in _assessmentModel.turns_data)
            {
                // Every row gets the new list as its dropdown source.
                item.turns = list_interviewTurnModel;
            }
            SetTrunMessage();
        }
        private void SetTrunMessage()
        {
        }

        /// <summary>
        /// The edited guidelines are kept only on the model; they reach the server with the model
        /// on OK and do not set _isUpdated.
        /// </summary>
        private void btn_guide_Click(object sender, EventArgs e)
        {
            FrmInterviewGuidelines frmInterviewGuidelines = new FrmInterviewGuidelines();
            frmInterviewGuidelines.Content = _assessmentModel.content;
            if (frmInterviewGuidelines.ShowDialog(this) == DialogResult.OK)
            {
                _assessmentModel.content = frmInterviewGuidelines.Content;
            }
            frmInterviewGuidelines.Dispose();
        }

        /// <summary>
        /// FormClosing may still turn this into an OK result when _isUpdated is set.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void btn_ok_Click(object sender, EventArgs e)
        {

            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
            {
                FrmConsultationTip frm = new FrmConsultationTip();
                frm.ShowDialog(this);
                frm.Dispose();
                return;
            }

            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.InterviewEvaluation))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return;
            }
            // Clears any earlier invalid mark before validating again.
            txt_mode_name.SetCheck(true);

            lb_msg.Text = string.Empty;
            // A name made only of whitespace counts as empty.
            string modelName = txt_mode_name.Text.Trim();
            if (modelName == string.Empty)
            {
                txt_mode_name.SetCheck(false);
                txt_mode_name.Focus();
                lb_msg.Text = "模板名称不能为空";
                return;
            }
            // The name is written into the model before the request, so it stays there even if the
            // save fails.
            _assessmentModel.model_name = modelName;
            // Disabled to block a second submit; the finally block re-enables it on the UI thread.
            btn_ok.Enabled = false;
            btn_ok.Text = "正在保存...";
            Task.Factory.StartNew(() =>
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    JavaScriptSerializer json = new JavaScriptSerializer();
                    // The turn data is serialized to JSON text and posted with the name, id,
                    // score_type (kept by SetCompositeScoreListBox) and guidelines content.
                    json.Serialize(_assessmentModel.GetPostData(), sb);
                    string alldata = sb.ToString();
                    JObject job = WebApi.SaveAssessmentModel(_assessmentModel.model_name, _assessmentModel.id, _assessmentModel.score_type, _assessmentModel.content, alldata
                        );
                    if (job["success"].Value<bool>())
                    {

                        // _model_name is updated before DialogResult, because setting OK closes
                        // this modal form.
                        _model_name = _assessmentModel.model_name;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        ShowError(job["msg"].Value<string>());
                    }

                }
                catch (Exception ex)
                {
                    WebApi.Log("更新面试环节模板报错：" + ex.ToString());
                    ShowError("保存失败");
                }
                finally
                {
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        btn_ok.Enabled = true;
                        btn_ok.Text = "确定";
                    }));
                }

            });
        }

        private void btn_add_turn_ItemClick(object sender, DSkin.Controls.ItemClickEventArgs e)
        {
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
            {
                FrmConsultationTip frm = new FrmConsultationTip();
                frm.ShowDialog(this);
                frm.Dispose();
                return;
            }

            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.InterviewEvaluation))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return;
            }


            // The clicked dropdown row carries the turn type as its RowData; other types do
            // nothing.
            tempInnerListBase temp = e.Control as tempInnerListBase;
            var selectObj = temp.RowData as TurnsBaseModel;
            if (selectObj != null)
            {
                // Disabled until the finally block so a second pick cannot start a parallel add.
                btn_add_turn.Enabled = false;

                void AddTurnAction()
                {
                    try
                    {

                        // The server creates the custom turn and returns its new mtid in data.
                        JObject job = WebApi.SaveAssessmentModelCustom(_id, 0, selectObj.id, 0, 0, "", "");
                        if (job["success"].Value<bool>())
                        {

                            int mtid = job["data"].Value<int>();
                            var addItem = new InterviewTurnContentModel()
                            {
                                mtid = mtid,
                                self_turns_name = selectObj.name,
                                turns_id = selectObj.id
                            };

                            _assessmentModel.turns_data.Add(addItem);
                            // The new row is appended, then the rows are re-sorted to follow the
                            // order of _assessmentModel.turns.
                            SetTrunsSort();
                            // Picks the last row whose turns_id is not greater than the new one.
                            // With sorted turns_ids 2, 5, 7, 9 and a new 7, addIndex is 2.
                            var addIndex = _assessmentModel.turns_data.FindLastIndex(k => k.turns_id <= addItem.turns_id);
                            _isUpdated = true;
                            // Invoke waits for the UI refresh, so it completes before the finally
                            // block re-enables the button. A rebind is needed because the bound
                            // list's contents changed.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetAddTurn();
                                ResetContentDDL();
                                ListBox_turn.DataBind();

                                SetCompositeScoreListBox();
                                SetListBoxHeight();

                                ListBox_turn.SelectedItem = ListBox_turn.Items[addIndex];
                                ListBox_turn.SelectedItem.Focus();
                            }));
                        }
                        else
                        {
                            ShowError(job["msg"].Value<string>());
                        }

                    }
                    catch (Exception ex)
                    {

                        WebApi.Log("添加自定义环节报错：" + ex.ToString());
                        ShowError("添加失败");
                    }
                    finally
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            btn_add_turn.Enabled = true;
                        }));
                    }
                }


                Task.Factory.StartNew(AddTurnAction);

            }
        }

        /// <summary>
        /// After the turn setup dialog returns OK, the names are refreshed before the options are
        /// rebuilt, so the option texts use the new names. The rows are sorted before DataBind so
        /// they appear in the new order.
        /// </summary>
        private void btn_add_turn_ClickButton(object sender, EventArgs e)
        {
            FrmAddTurns_new frmAddTurns = new FrmAddTurns_new();
            if (frmAddTurns.ShowDialog(this) == DialogResult.OK)
            {
                ShowSuccess("更新工作流程成功");
                _assessmentModel.turns = frmAddTurns.Turns;
                SetAddTurn();
                RefreshTurnName();
                ResetContentDDL();
                SetTrunsSort();
                ListBox_turn.DataBind();
                SetCompositeScoreListBox();
            }
            frmAddTurns.Dispose();
        }
        /// <summary>
        /// Switching between weighted and averaged scoring recomputes score_type and the weight
        /// list.
        /// </summary>
        private void rdobtn_Weight_CheckStateChanged(object sender, EventArgs e)
        {
            SetCompositeScoreListBox();
        }
        private void ListBox_score_LayoutContented(object sender, EventArgs e)
        {
            SetScoreHeight();
        }
        /// <summary>
        /// Only weighted mode sizes the panel to its content: 40 plus the content length, capped at
        /// 166 when the content exceeds 126. A content length of 90 gives 130.
        /// </summary>
        private void SetScoreHeight()
        {
            if (rdobtn_Weight.Checked)
            {
                if (ListBox_score.Items.Count > 0)
                {
                    if (ListBox_score.ContentLength > 126)
                    {
                        pnl_Score.Height = 166;
                    }
                    else
                    {
                        pnl_Score.Height = 40 + ListBox_score.ContentLength;
                    }

                }
            }
        }

        /// <summary>
        /// score_type 1 selects average, 2 selects weight, and any other value hides the panel.
        /// </summary>
        private void SetScore()
        {
            if (_assessmentModel != null)
            {
                if (_assessmentModel.score_type == 1)
                {
                    pnl_Score.Visible = true;
                    rdobtn_Average.Checked = true;
                    btn_Score_tip.ToolTip = "将环节评价维度平均分自动计算为总评分";
                }
                else if (_assessmentModel.score_type == 2)
                {
                    pnl_Score.Visible = true;
                    rdobtn_Weight.Checked = true;
                    btn_Score_tip.ToolTip = "根据各环节评分权重自动计算总评分。设置权重值后，各评价或总评分以百分制形式展示";
                }
                else
                {
                    pnl_Score.Visible = false;
                }


            }

        }
        /// <summary>
        /// Only non-deleted rows whose effective score visibility is 1 count. Weighted mode binds
        /// them for weights and sets score_type 2; averaged mode collapses the panel and sets 1.
        /// With no such rows score_type becomes 0 and SetScore hides the panel.
        /// </summary>
        private void SetCompositeScoreListBox()
        {
            var list = _assessmentModel.turns_data.Where(k => k.c_is_score_open_show == 1 && !k.c_is_delete).ToList();
            if (list.Count > 0)
            {
                if (rdobtn_Weight.Checked)
                {
                    ListBox_score.Template = typeof(Template.InterviewAssessment.tempInterviewWeightScore);
                    ListBox_score.DataSource = list;
                    _assessmentModel.score_type = 2;

                }
                else
                {
                    pnl_Score.Height = 40;
                    _assessmentModel.score_type = 1;
                }
            }
            else
            {
                pnl_Score.Height = 40;
                _assessmentModel.score_type = 0;
            }
            SetScore();
        }
        /// <summary>
        /// Offers visible turn types (is_hide 0) that no non-deleted row uses yet, so a row marked
        /// deleted frees its type again.
        /// </summary>
        private void SetAddTurn()
        {
            if (_assessmentModel != null)
            {
                var _list_turns = _assessmentModel.turns.Where(k => k.is_hide == 0 && !_assessmentModel.turns_data.Exists(j => j.turns_id == k.id && !j.c_is_delete)).ToList().Distinct().ToList();
                btn_add_turn.DataMember = "name";
                btn_add_turn.DataSource = _list_turns;
            }

        }

        /// <summary>
        /// Copies names by turns_id; rows whose type is not in turns keep their old name.
        /// </summary>
        private void RefreshTurnName()
        {
            foreach (var item in _assessmentModel.turns_data)
            {
                var turns = _assessmentModel.turns.Find(k => k.id == item.turns_id);
                if (turns != null)
                {
                    item.self_turns_name = turns.name;
                }
            }

        }
        /// <summary>
        /// Sorts rows by the position of their turns_id in turns; unmatched rows get -1 and move to
        /// the front. Clear and AddRange keep the same list instance, which is the list box's
        /// DataSource.
        /// </summary>
        private void SetTrunsSort()
        {
            try
            {
                var list = _assessmentModel.turns_data.OrderBy(k => _assessmentModel.turns.FindIndex(j => j.id == k.turns_id)).ToList();
                _assessmentModel.turns_data.Clear();
                _assessmentModel.turns_data.AddRange(list);
            }
            catch (Exception ex)
            {
                WebApi.Log("排序失败" + ex.ToString());
            }

        }
        /// <summary>
        /// Any successful server-side change makes the dialog return OK, whichever button closed
        /// it.
        /// </summary>
        private void FrmAssessmentModel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isUpdated)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }

        }
    }
}
