/*
 * Loads a scoring-form model for one interview turn from the web API, shows it for editing, and
 * saves it back. The constructor stores three ids; on Load a background task fetches the model,
 * then marshals to the UI thread to fill the max-score drop-down, the explanation box and the item
 * list, which is bound to the model's rating_form. The scoring toggle, add and insert buttons and
 * list events all edit that one shared _scoreFormModel and then renumber visible items and resize
 * the form. Save serializes the model on a background task and reports back through BeginInvoke.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.Template.InterviewAssessment;

namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    public partial class FrmAssessmentContentSetting : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// _mid, _mtid and _turns_id are all sent on save; only _mtid is used to load the model.
        /// </summary>
        private int _mid;
        private int _mtid;
        private int _turns_id;
        /// <summary>
        /// Null until the load succeeds; every handler that reads it assumes the load has finished.
        /// </summary>
        private ScoreFormModel _scoreFormModel;
        private int _is_score_open;

        /// <summary>
        /// Set only after a successful save, so it reads 0 if the dialog closed without saving.
        /// </summary>
        public int is_score_open
        {
            get { return _is_score_open; }
        }


        public FrmAssessmentContentSetting(int mid, int mtid, int turns_id)
        {
            this._mid = mid;
            this._mtid = mtid;
            this._turns_id = turns_id;

            InitializeComponent();
        }

        private void FrmAssessmentContentSetting_Load(object sender, EventArgs e)
        {
            this.pnl_main.Visible = false;
            this.pnl_loading.Visible = true;
            // The fetch runs off the UI thread; every control change inside it goes through
            // BeginInvoke.
            Task.Factory.StartNew(new Action(() =>
            {
                try
                {
                    Action act = null;
                    var job = EVLAVAN.HR._2haoZP.Common.WebApi.GetAssessmentModelCustom(_mtid);
                    if (job["code"].Value<bool>())
                    {
                        _scoreFormModel = job["data"].ToObject(typeof(ScoreFormModel)) as ScoreFormModel;
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            ddl_max_score.DataMember = "name";
                            ddl_max_score.DataSource = new List<BasicAttributes>()
                            {
                                new BasicAttributes(){ id = 1,name = "5分"},
                                new BasicAttributes(){ id = 2,name = "10分"},
                                new BasicAttributes(){ id = 3,name = "15分"},
                                new BasicAttributes(){ id = 4,name = "20分"},
                                new BasicAttributes(){ id = 5,name = "25分"},
                                new BasicAttributes(){ id = 6,name = "30分"},
                                new BasicAttributes(){ id = 7,name = "35分"},
                                new BasicAttributes(){ id = 8,name = "40分"},
                                new BasicAttributes(){ id = 9,name = "45分"},
                                new BasicAttributes(){ id = 10,name = "50分"}
                            };
                            // The model's max_score is matched against the entry id, not the
                            // points text; a stored 2 selects the entry with id 2.
                            ddl_max_score.SetSelectItemByField<BasicAttributes>("id", _scoreFormModel.max_score, true);
                            txt_score_explain.Text = _scoreFormModel.score_explain;
                            _scoreFormModel.rating_form.Add(new ScoreFormItemModel()
                            {
                                type = 0//最后一个自動填充，解决滚动条
                            });
                            // The template must be set before DataSource so each rating_form entry
                            // is built as a tempScoreForm row; from here on, list index i
                            // corresponds to rating_form[i].
                            this.listBox_score_form.Template = typeof(tempScoreForm);
                            this.listBox_score_form.DataSource = _scoreFormModel.rating_form;
                            this.pnl_main.Visible = true;
                            this.pnl_loading.Visible = false;
                            btn_is_score_open.Checked = _scoreFormModel.is_score_open == 1;
                            if (!btn_is_score_open.Checked)
                            {
                                // Calling the handler directly applies the unchecked layout (label
                                // text, hidden max-score panel, hidden type 4 items, numbering,
                                // height), whether or not the assignment above raised
                                // CheckedChanged.
                                this.btn_is_score_open_CheckedChanged(null, null);//让他显示出来，以防拖动滚动条失败  
                            }
                        }));
                    }
                    else
                    {
                        // Server-side failure: the spinner is replaced by the server's message.
                        if (act == null) act = new Action(() =>
                        {
                            this.pic_loading.Visible = false;
                            this.lb_loading.Visible = true;
                            this.lb_loading.Text = job["message"].Value<string>();
                        });
                        this.BeginInvoke(act);
                    }
                }
                catch (Exception ex)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.pic_loading.Visible = false;
                        this.lb_loading.Visible = true;
                        this.lb_loading.Text = "数据加载失败，请重试！";
                    }));
                }
            }));


            //滚动条处理
            ScrollbarManage.SetScrollBar(listBox_score_form);
            // Registered on the UI thread right away, before the fetch ends; the "RemoteDoItem"
            // task repositions the insert-row button.
            listBox_score_form.AcceptTask += new EventHandler<AcceptTaskEventArgs>((obj, ee) =>
            {
                if (ee.TaskName == "RemoteDoItem")
                {
                    SetInsertNewRow();
                }
            });
        }

        private void btn_is_score_open_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the toggle state into the model first, because the save reads is_score_open
            // from the model, not from the button.
            _scoreFormModel.is_score_open = this.btn_is_score_open.Checked ? 1 : 0;

            this.pnl_max_score.Visible = this.btn_is_score_open.Checked;
            this.lb_is_score_open.Text = this.btn_is_score_open.Checked ? "分值已开启" : "分值未开启";

            // A model with no max score gets id 5 so the drop-down always has a selection once
            // scoring is shown.
            if (_scoreFormModel.max_score == 0)
            {
                _scoreFormModel.max_score = 5;
                this.ddl_max_score.SetSelectItemByField<BasicAttributes>("id", _scoreFormModel.max_score, true);
            }


            //将下拉选择的分数评分项改变
            _scoreFormModel.rating_form.Where(k => k.type == 4).ToList().ForEach(k => k.c_is_show = this.btn_is_score_open.Checked);
            // Only items that are currently shown follow the scoring flag; items hidden by the
            // line above keep their old c_is_score_open.
            _scoreFormModel.rating_form.Where(k => k.c_is_show).ToList().ForEach(k => k.c_is_score_open = this.btn_is_score_open.Checked);

            // Renumbering must come before resizing because hiding or showing type 4 items changes
            // both the numbering and the content length.
            this.SetSeq();
            this.SetScoreHeight();
        }

        private void SetScoreHeight()
        {
            // Forces layout so ContentLength reflects the current items before it is measured.
            listBox_score_form.LayoutContent();

            // 680 is the designer client height. With CaptionHeight 40 and scoring on: 680 - 40 -
            // 70 - 50 - 90 = 430 available for the score panel.
            int height = 680  - base.CaptionHeight - this.pnl_Bottom.Height - this.pnl_ScoringFunction.Height - (btn_is_score_open.Checked ? this.pnl_max_score.Height : 0);
            // The list sits 50 px into its panel. If the content exceeds 430 - 50 = 380, the panel
            // is capped at 430 and the list scrolls; a 200 px content instead gives a 250 px
            // panel.
            if (listBox_score_form.ContentLength > height - this.listBox_score_form.Location.Y)
            {
                this.pnl_ScoreForm.Height = height;
            }
            else
            {
                this.pnl_ScoreForm.Height = listBox_score_form.ContentLength + this.listBox_score_form.Location.Y;
            }
            // Form height follows the panel. Scoring off, 250 px panel at Y 50: 70 + 40 + 250 + 50
            // = 410.
            base.Height = this.pnl_Bottom.Height + base.CaptionHeight + this.pnl_ScoreForm.Height + this.pnl_ScoreForm.Location.Y;
        }

        private void SetSeq()
        {
            int i = 1;
            // Overwrites id with a 1-based position among shown items only, so ids are display
            // sequence numbers and change on every insert, remove or toggle.
            foreach (ScoreFormItemModel k in _scoreFormModel.rating_form.Where((k) => k.c_is_show).ToList())
            {
                k.id = i;
                i++;
            }
        }

        private void listBox_score_form_ItemRemoved(object sender, DuiControlEventArgs e)
        {
            // Removal shifts positions, so numbering, height and the insert button are all
            // refreshed.
            this.SetSeq();
            this.SetScoreHeight();
            this.SetInsertNewRow();
        }

        private void btn_add_score_item_Click(object sender, EventArgs e)
        {
            // Count - 1 places the new item before the trailing filler entry added during load.
            int indexInsert = listBox_score_form.Items.Count - 1;//默认追加到列表最后面
            AddScoreItem(indexInsert);
            listBox_score_form.Value = 1;
        }

        /// <summary>
        /// Inserts into both the model list and the list box at the same index, keeping the two
        /// aligned; on any exception the error is logged and shown.
        /// </summary>
        private void AddScoreItem(int score_item_index)
        {
            try
            {
                ScoreFormItemModel newItem = new ScoreFormItemModel()
                {
                    type = 1,
                    tipTxt = string.Empty,
                    title = string.Empty,
                    c_is_score_open = btn_is_score_open.Checked,
                    list = new List<ScoreFormItemSubModel>()
                          { new ScoreFormItemSubModel(){ id = 1,label = "符合"},new ScoreFormItemSubModel(){ id = 2,label = "不符合"}}
                };
                this._scoreFormModel.rating_form.Insert(score_item_index, newItem);

                tempScoreForm temp = new tempScoreForm();
                temp.RowData = newItem;

                this.listBox_score_form.Items.Insert(score_item_index, temp);
                // Loads the row's template content now, so SetScoreHeight measures the new row.
                this.listBox_score_form.Items[score_item_index].TriggerLoad();

                this.SetSeq();
                this.SetScoreHeight();

                // Auto-scroll is enabled only for this Focus call so the new row scrolls into
                // view; it then goes back to the designer default of false.
                listBox_score_form.FocusAutoScroll = true;
                this.listBox_score_form.Items[score_item_index].Focus();
                listBox_score_form.FocusAutoScroll = false;

                this.listBox_score_form.Items[score_item_index].IsSelected = true;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("评分项新增异常： " + ex.ToString());
                ShowError("评分项新增失败，请重试！", false);
            }
            
        }

        private void btn_insert_new_row_Click(object sender, EventArgs e)
        {
            if (this.listBox_score_form.SelectedItem != null)
            {
                // Inserts below the selected row; selecting the last real row gives index Count -
                // 1, still before the filler.
                int indexInsert = listBox_score_form.Items.IndexOf(listBox_score_form.SelectedItem);
                if (indexInsert >= 0)
                {
                    this.AddScoreItem(indexInsert + 1);
                }
            }
        }

        private void listBox_score_form_ValueChanged(object sender, EventArgs e)
        {
            SetInsertNewRow();
        }

        private void SetInsertNewRow()
        {
            // Rows named "DimensionPanel" never get the insert button.
            if (this.listBox_score_form.SelectedItem != null && this.listBox_score_form.SelectedItem.Name != "DimensionPanel")
            {
                Point p = this.listBox_score_form.SelectedItem.LocationToControl;
                // y is the selected row's bottom edge in list coordinates; for a row at 100 with
                // height 60, y is 160.
                int y = p.Y + this.listBox_score_form.SelectedItem.Height;
                // The button is shown only while that edge lies inside the list's visible height;
                // with a 300 px list, y = 160 puts it at (726, 210) on the panel.
                if (y >= 0 && y <= this.listBox_score_form.Height)
                {
                    this.btn_insert_new_row.Visible = true;
                    this.btn_insert_new_row.Location = new Point(726, y + this.listBox_score_form.Location.Y);
                }
                else
                {
                    this.btn_insert_new_row.Visible = false;
                }
            }
            else
            {
                this.btn_insert_new_row.Visible = false;
            }
        }

        private void listBox_score_form_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            // Only the selecting transition updates SelectedItem, so the deselect event of the old
            // row does not clear it.
            if (e.Control.IsSelected)
            {
                listBox_score_form.SelectedItem = e.Control;
                SetInsertNewRow();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            // Fills empty titles in the model itself, not a copy, so the placeholder also reaches
            // any later save; type 0 entries are skipped.
            this._scoreFormModel.rating_form.Where(k => k.c_is_show && k.type>0 && string.IsNullOrEmpty(k.title)).ToList().ForEach(k => k.title = "未选择评估内容");
            FrmAssessmentContentView form = new FrmAssessmentContentView();
            form.ScoreFormModel = this._scoreFormModel;
            form.ShowDialog(this);
            form.Dispose();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Two permission checks in order: without the first, a tip dialog opens; without the
            // second, a warning is shown; only with both does saving proceed.
            if (!EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().IsPermission(EVLAVAN.HR.Main.Common.EnumAuthority.interviewEvaluationSalary))
            {
                EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip tipFrm = new EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip();
                tipFrm.ShowDialog(this);
                tipFrm.Dispose();
            }
            else if (!EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().IsPermission(EVLAVAN.HR.Main.Common.EnumAuthority.InterviewEvaluation))
            {
                base.ShowWarn(EVLAVAN.HR.Main.Common.AuthorityManage.NoAuthorityMsg, false);
            }
            else
            {
                this.lb_msg.Text = string.Empty;
                // The explanation is kept only when scoring is on; otherwise an empty string is
                // saved.
                if (btn_is_score_open.Checked)
                {
                    _scoreFormModel.score_explain = txt_score_explain.Text.Trim();
                }
                else
                {
                    _scoreFormModel.score_explain = string.Empty;
                }
                if (ddl_max_score.SelectObj != null)
                {
                    _scoreFormModel.max_score = ddl_max_score.GetSelectObj<BasicAttributes>().id;
                }


                // The button stays disabled until the finally block re-enables it, blocking repeat
                // submissions while a save is running.
                this.btn_ok.Enabled = false;
                this.btn_ok.Text = "保存中..";
                Task.Factory.StartNew(new Action(() =>
                {
                    try
                    {

                        // Turns the rating form into the string the save call takes.
                        string strRatingForm = _scoreFormModel.GetPostRatingForm();


                        JObject job = EVLAVAN.HR._2haoZP.Common.WebApi.SaveAssessmentModelCustom(_mid, _mtid, _turns_id,
                            _scoreFormModel.is_score_open, 
                            _scoreFormModel.max_score,
                            _scoreFormModel.score_explain,strRatingForm.ToString());
                        if (job["code"].Value<bool>())
                        {
                            // Records the saved flag for the is_score_open property before the
                            // dialog result is set.
                            this._is_score_open = _scoreFormModel.is_score_open;
                            base.ShowSuccess("保存成功！", true);
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            base.ShowError(job["message"].Value<string>(), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unexpected exceptions are logged and reported inline in lb_msg rather
                        // than in a message box.
                        EVLAVAN.HR._2haoZP.Common.WebApi.Log("评估问题保存异常：" + ex.ToString());
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.lb_msg.Text = "保存失败，请重试！";
                        }));
                    }
                    finally
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.btn_ok.Enabled = true;
                            this.btn_ok.Text = "保存";
                        }));
                    }
                }));
            }
        }

        /// <summary>
        /// Detaches the three list handlers wired in the designer.
        /// </summary>
        private void FrmAssessmentContentSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            listBox_score_form.ItemRemoved -= new EventHandler<DuiControlEventArgs>(listBox_score_form_ItemRemoved);
            listBox_score_form.ValueChanged-= new EventHandler(listBox_score_form_ValueChanged);
            listBox_score_form.ItemSelectedChanged -= new EventHandler<DuiControlEventArgs>(listBox_score_form_ItemSelectedChanged);
        }

        private void txt_score_explain_TextChanged(object sender, EventArgs e)
        {
            // Keeps the model in step while typing; the save still clears it when scoring is off.
            _scoreFormModel.score_explain = txt_score_explain.Text.Trim();
        }

        private void ddl_max_score_SelectAfter(object sender, DropDownListSelectAfterEventArgs e)
        {
            // Stores the selected entry's id as max_score, the same field used to reselect it on
            // load.
            if (ddl_max_score.SelectObj != null)
            {
                _scoreFormModel.max_score = ddl_max_score.GetSelectObj<BasicAttributes>().id;
            }
        }
    }
}
