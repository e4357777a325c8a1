/*
 * Edits the labels of one or more résumés in a dialog. On load, InitData fetches the résumé name
 * and, for a single id, its current labels on a worker task, while InitTags binds the first five
 * team labels to the floating suggestion list. Typing, the arrow keys and the Add button feed
 * AddSureTagList, and the chip close buttons feed duiPbJianHaoImg_MouseClick. Both paths change
 * sureTagList and tagList, then ReloadControl clears the panel and InitControl lays the chips out
 * again using the shared x, y and n cursor. Save splits sureTagList into ids and new names, posts
 * them on a worker task, copies the returned ids back and updates the local résumé store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;

using EVLAVAN.HR.BLL;
using DSkin.Forms;
using DSkin.Controls;
using DSkin;
using DSkin.DirectUI;
using DSkin.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using System.Drawing.Imaging;
namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// Dialog that edits the labels of one résumé or, when the id string holds commas, of several
    /// at once; sureTagList is the working set shown as chips and sent on save.
    /// </summary>
    public class SetReTagForm : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Reads the résumé name for the title and, after a successful save, writes the joined
        /// label ids into the local résumé record.
        /// </summary>
        private ResumeBLL resumeBLL;
        /// <summary>
        /// Team label store: lookup by name, highest sort value, the full list for suggestions, and
        /// adding the labels the service created on save.
        /// </summary>
        private TagBLL tabBLL;
        /// <summary>
        /// Labels of the résumé as loaded from the service. Add and delete update it alongside
        /// sureTagList, and the duplicate check for existing team labels reads it.
        /// </summary>
        private List<EVLAVAN.HR.Model.Tag> tagList = new List<EVLAVAN.HR.Model.Tag>();
        /// <summary>
        /// Copy of the labels as first loaded for a single résumé; save compares sureTagList
        /// against it by id to skip an unchanged submit.
        /// </summary>
        private List<EVLAVAN.HR.Model.Tag> verifyTagList = new List<EVLAVAN.HR.Model.Tag>();

        private List<EVLAVAN.HR.Model.Tag> tempTagList = new List<EVLAVAN.HR.Model.Tag>();
        /// <summary>
        /// The team's full label list. InitTags refreshes it on each click of the input box, and
        /// KeyUp filters it as the user types.
        /// </summary>
        private List<EVLAVAN.HR.Model.Tag> allTagList = new List<EVLAVAN.HR.Model.Tag>();

        /// <summary>
        /// Labels still held when a label has id 0 are new names not yet known to the service; ids
        /// are filled in after a successful save.
        /// </summary>
        public List<EVLAVAN.HR.Model.Tag> sureTagList = new List<EVLAVAN.HR.Model.Tag>();
        /// <summary>
        /// Suggestion list created in code. It is added to the form's own Controls rather than to a
        /// panel, so it can float over the chip area.
        /// </summary>
        private usContrl.RecruitManagement.ucTags _ucTags;
        /// <summary>
        /// Narrowed to the ids the service accepted when a save is only partly applied, so any
        /// later save in the same dialog sends only those ids.
        /// </summary>
        private string _rid;
        /// <summary>
        /// Supplies the tooltip shown on each chip.
        /// </summary>
        private CommonOpt commonOpt = new CommonOpt();
        /// <summary>
        /// rid is either one numeric résumé id or a comma-separated list of ids; int.Parse throws
        /// on anything else.
        /// </summary>
        public SetReTagForm(string rid)
        {
            // Runs first so every designer control exists before the constructor or the Load
            // handler touches it.
            InitializeComponent();
            resumeBLL = new ResumeBLL();
            tabBLL = new TagBLL();
            // Only stored here; parsing and loading wait for the Load event.
            _rid = rid;
        }
        //设置标签
        private void SetReTagForm_Load(object sender, EventArgs e)
        {

            // Skips runtime setup in the designer, where the data layer and the token are not
            // available.
            if (DesignMode)
            {
                return;
            }
            // Thin 10 pixel vertical bar with no arrows, using one colour for the normal, hover
            // and pressed states.
            pnl_modify_tag.DSkinVScrollBar.Width = 10;
            pnl_modify_tag.DSkinVScrollBar.BackColor = Color.Transparent;
            pnl_modify_tag.DSkinVScrollBar.Fillet = true;
            pnl_modify_tag.DSkinVScrollBar.ShowArrow = false;
            pnl_modify_tag.DSkinVScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml("#ff84888c");
            pnl_modify_tag.DSkinVScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#ff84888c");
            pnl_modify_tag.DSkinVScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#ff84888c");

            // Hidden because InitControl wraps chips onto new rows instead of widening the panel.
            pnl_modify_tag.DSkinHScrollBar.Visible = false;
            _ucTags = new usContrl.RecruitManagement.ucTags();
            _ucTags.sf = this;
            _ucTags.TxtName = txt_tag;
            // The suggestion list sits 40 pixels below the input border so it overlays the chip
            // panel instead of the input.
            _ucTags.Location = new Point(34, bc_tag.Location.Y + bc_tag.Height + 40);
            _ucTags.Visible = false;
            // A click on a suggestion rebuilds the chip panel through UcTags_OnTagClick.
            _ucTags.OnTagClick += UcTags_OnTagClick;
            this.Controls.Add(_ucTags);
            // Controls.Add puts the new control at the back of the z-order, so it is raised here
            // to draw above the chip panel and the input.
            _ucTags.BringToFront();

            // InitData returns before the label fetch finishes, so InitTags binds the suggestions
            // while the chips are still loading.
            InitData();
            InitTags();
        }

        private void InitData()
        {
            try
            {
                // Clears the chips first because this also runs after each suggestion click and
                // would otherwise stack duplicates.
                pnl_modify_tag.Controls.Clear();

                EVLAVAN.HR.Model.Resume m;
                string html;
                // A single id loads the existing labels; with several ids the title is set and the
                // chips are drawn from the working set only, so the dialog starts empty and save
                // appends rather than replaces.
                if (!_rid.Contains(","))
                {
                    // A non-numeric id throws here; the outer catch logs it and leaves the dialog
                    // without chips.
                    int rid = int.Parse(_rid);
                    // A null résumé leaves the default title and skips the label fetch entirely.
                    m = resumeBLL.GetResume(rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                    if (m != null)
                    {
                        html = String.Format("更改{0}的标签", m.name);
                        this.Text = html;
                        // The label fetch runs off the UI thread; chips are built back on it
                        // through Invoke because controls may only be touched by their creating
                        // thread.
                        Task task = new Task(() =>
                          {
                              try
                              {
                                  // The reply is read as a JSON object with a boolean success
                                  // field and a data array of labels.
                                  JObject obj = WebApi.GetTags(rid);
                                  // Both lists are parsed separately so verifyTagList keeps the
                                  // loaded state while tagList is edited.
                                  if (obj["success"].Value<bool>() && obj["data"].Count() > 0)
                                  {
                                      tagList = Config.JSONStringToList<EVLAVAN.HR.Model.Tag>(obj["data"].ToString());
                                      verifyTagList = Config.JSONStringToList<EVLAVAN.HR.Model.Tag>(obj["data"].ToString());
                                  }
                                  // When data was empty, tagList keeps whatever it held before, so
                                  // a reload does not wipe labels already added.
                                  if (tagList != null && tagList.Count > 0)
                                  {
                                      // Seeds the working set only when it is empty, so labels
                                      // added before a reload are kept.
                                      if (sureTagList == null || sureTagList.Count == 0)
                                      {
                                          sureTagList.Clear();
                                          sureTagList.AddRange(tagList);
                                      }
                                      // Invoke blocks the worker until the chips are drawn on the
                                      // UI thread.
                                      this.Invoke(new MethodInvoker(() =>
                                        {
                                            // Index 0 resets the row counter inside InitControl; x
                                            // and y keep their current values, which are the
                                            // initial 20 and 6 on first load or the values reset
                                            // by UcTags_OnTagClick.
                                            for (int i = 0; i < sureTagList.Count; i++)
                                            {
                                                InitControl(i, sureTagList[i].tag_name, sureTagList[i]);
                                            }
                                        }));
                                  }
                              }
                              catch (Exception ex)
                              {
                                  // Failures are only logged, and the dialog stays usable with an
                                  // empty chip panel.
                                  EVLAVAN.HR._2haoZP.Common.WebApi.Log("获取标签出错：" + ex.ToString());
                              }
                          });
                        // The task starts without being awaited, so chips appear some time after
                        // the dialog is shown.
                        task.Start();
                    }
                }
                else
                {
                    // For "12,15,20" the split gives three ids. The title uses the first résumé's
                    // name and the count 3.
                    var instr = _rid.Split(',');
                    // Only the first id is parsed here, and only for the title; each id is
                    // validated by the service on save.
                    int rid = int.Parse(instr[0]);
                    m = resumeBLL.GetResume(rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                    if (m != null)
                    {
                        html = String.Format("更改{0}等{1}份简历的标签", m.name, instr.Count());
                        this.Text = html;
                    }
                    // On the first load sureTagList is empty, so no chips are drawn until the user
                    // adds labels.
                    for (int i = 0; i < sureTagList.Count; i++)
                    {
                        InitControl(i, sureTagList[i].tag_name, sureTagList[i]);
                    }
                }
                // The team's label list is cached after the first load; later calls reuse it.
                if (tempTagList == null || tempTagList.Count == 0)
                {
                    tempTagList = tabBLL.GetTagList(EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("获取各标签出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Resets the chip layout cursor to the first row before rebuilding.
        /// </summary>
        private void UcTags_OnTagClick()
        {
            // Matches the field initializers so the rebuild in InitData starts at the top-left of
            // the panel.
            x = 20;
            y = 6;
            n = 1;
            InitData();
        }
        /// <summary>
        /// Layout cursor for the chips: x and y are the next chip's position, n is the current row
        /// number starting at 1.
        /// </summary>
        int x = 20;
        int y = 6;
        int n = 1;
        /// <summary>
        /// Appends one chip for a label at the current cursor position and then advances the
        /// cursor. index is the label's position in sureTagList and names the chip and close
        /// button. Only n is reset here, at index 0, so callers reset x and y before a full redraw.
        /// </summary>
        private void InitControl(int index, string text, EVLAVAN.HR.Model.Tag tag)
        {
            if (index == 0)
            {
                n = 1;
            }
            try
            {
                // Each chip is a rounded button with a small close button drawn inside its right
                // edge.
                var btn = new DSkinButton();
                var btnDelete = new DuiButton();
                // The chip is added to the panel before it is styled and sized.
                pnl_modify_tag.Controls.Add(btn);
                // Tooltip text shows who created the label.
                string tagName = String.Format("是 {0}创建的标签", tag.username);
                commonOpt.ShowToolTip(btn, tagName);
                btn.AdaptImage = true;
                btn.BaseColor = Color.White;
                btn.BackColor = Color.White;
                btn.ButtonBorderColor = ColorTranslator.FromHtml("#DAE2E9");
                btn.ButtonBorderWidth = 1;
                btn.IsPureColor = true;
                btn.ButtonStyle = DSkin.DirectUI.ButtonStyles.Normal;
                // The close button is a DirectUI child drawn inside the chip rather than a
                // separate control in the panel.
                btn.DUIControls.Add(btnDelete);
                btn.Location = new Point(x, y);
                // The index-based name lets GetPbControl find a chip by name in the panel.
                btn.Name = "btn" + index;
                btn.Radius = 16;
                btn.ShowButtonBorder = true;

                btn.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                btn.ForeColor = ColorTranslator.FromHtml("#151C47");
                btn.PressColor = Color.White;
                btn.TabIndex = index;
                btn.Text = text;
                btn.TextAlign = ContentAlignment.MiddleCenter;
                btn.TextPadding = 0;
                // The tag is stored as JSON on both buttons so the delete handler can rebuild it
                // without a lookup by index.
                btn.Tag = Config.JSONtoString(tag);
                // The 18 pixel right padding leaves room for the 18 pixel wide close button placed
                // at btn.Width - 18.
                btn.TextInnerPadding = new Padding(10, 0, 18, 0);
                btn.AutoSize = true;
                btnDelete.AutoSize = false;
                btnDelete.NormalImage = Properties.Resources.ic_label_close_nor;
                btnDelete.HoverImage = Properties.Resources.ic_label_close_hov;
                // Placed relative to the chip's width at this point, at its right edge.
                btnDelete.Location = new Point(btn.Width - 18, 0);
                btnDelete.Name = "btnDelete" + index;
                btnDelete.Size = new Size(18, 20);
                // Every close button shares one handler, which identifies the label from the JSON
                // in Tag rather than from the button name.
                btnDelete.MouseClick += duiPbJianHaoImg_MouseClick;
                btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
                btnDelete.Tag = Config.JSONtoString(tag);

                // Advances 10 pixels past this chip; when less than 126 pixels remain, the next
                // chip goes on a new row. Rows are 26 pixels apart: row 2 starts at y = 2*6 + 1*20
                // = 32, row 3 at 58.
                x = btn.Location.X + btn.Width + 10;
                if (pnl_modify_tag.Width - x < 126)
                {
                    n++;
                    x = 20;
                    y = n * 6 + (n - 1) * 20;
                }
                // Repaints the panel after each chip so it shows up at once.
                pnl_modify_tag.Refresh();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("创建标签菜单出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Removes a chip's label. Saved labels are matched by id, new ones (id 0) by name, since
        /// every new label shares id 0.
        /// </summary>
        private void duiPbJianHaoImg_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {

            try
            {
                // The sender is the DirectUI close button, whose Tag holds the label JSON written
                // by InitControl.
                var dpBtn = sender as DSkin.DirectUI.DuiButton;
                var tagModel = Config.JSONStringToT<EVLAVAN.HR.Model.Tag>(dpBtn.Tag.ToString());

                EVLAVAN.HR.Model.Tag tag = null;
                // tagList and sureTagList are cleaned separately, because the chips are drawn from
                // sureTagList whether or not tagList holds the label.
                if (tagList != null && tagList.Count > 0)
                {
                    if (tagModel.id > 0)
                    {
                        tag = tagList.Where(p => p.id == tagModel.id).FirstOrDefault();
                    }
                    else
                    {
                        tag = tagList.Where(p => p.tag_name == tagModel.tag_name).FirstOrDefault();
                    }
                    if (tag != null)
                    {

                        tagList.Remove(tag);
                    }
                }
                if (tagModel.id > 0)
                {
                    // RemoveAll removes every entry with that id, so a duplicate entry cannot
                    // leave a chip behind.
                    sureTagList.RemoveAll(p => p.id == tagModel.id);
                }
                else
                {
                    // Every new label with that name is removed; AddSureTagList blocks duplicate
                    // new names, so there is at most one.
                    sureTagList.RemoveAll(p => p.tag_name == tagModel.tag_name);
                }
                // Called even when no match was found so the chips are redrawn; the chip's own
                // label is passed in that case.
                ReloadControl(tag ?? tagModel, 1);

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("点击减号出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Looks up a chip by its "btn" + index name among the chip panel's direct children.
        /// </summary>
        private Control GetPbControl(string strName)
        {
            string str = strName;
            return GetControl(pnl_modify_tag, str);
        }

        /// <summary>
        /// 根据name查找控件
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Control GetControl(Control ct, string name)
        {
            // Searches only direct children of the control, not nested ones.
            Control[] cts = ct.Controls.Find(name, false);
            // Find may return several controls with the same name; only the first is used.
            if (cts.Length > 0)
            {
                return cts[0];
            }
            else
                return null;
        }

        /// <summary>
        /// Applies a change to tagList and redraws all chips from sureTagList. type 1 removes, any
        /// other value adds.
        /// </summary>
        private void ReloadControl(EVLAVAN.HR.Model.Tag tag, int type)
        {

            try
            {
                // Clearing first lets the loop below rebuild every chip from sureTagList, starting
                // again from index 0.
                pnl_modify_tag.Controls.Clear();

                // The delete handler has already removed the label from both lists, so this step
                // only acts if a matching id is still present in tagList.
                if (type == 1)
                {
                    if (tagList.Exists(k => k.id == tag.id))
                    {
                        tagList.Remove(tag);
                        sureTagList.Remove(tag);
                    }
                }
                else
                {
                    // New labels all have id 0, so the k.id != 0 test lets each one be added
                    // instead of matching the first new label.
                    if (!tagList.Exists(k => k.id == tag.id && k.id != 0))
                    {
                        tagList.Add(tag);
                    }

                }

                // An empty working set leaves the panel cleared, which is how deleting the last
                // chip empties the view.
                if (sureTagList != null && sureTagList.Count > 0)
                {
                    // Restarts layout at the top-left; n is reset inside InitControl when index is
                    // 0.
                    x = 20;
                    y = 6;
                    for (int i = 0; i < sureTagList.Count; i++)
                    {
                        InitControl(i, sureTagList[i].tag_name, sureTagList[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("重载标签菜单出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not see OK.
        /// </summary>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Touches controls, so the worker task calls it through Invoke.
        /// </summary>
        private void SetbtnSure(string msg, bool isEnable)
        {
            btn_sure.Enabled = isEnable;
            btn_sure.Text = msg;
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {

                // Existing labels go to the service by id, new ones by name, as two comma-joined
                // strings.
                var ids = new List<int>();
                // Example: sureTagList {5 "A", 0 "B", 9 "C"} gives ids [5, 9] and names ["B"],
                // which are sent as "5,9" and "B".
                ids.AddRange(sureTagList.Where(p => p.id != 0).Select(p => p.id).ToArray());
                var names = new List<string>();
                names.AddRange(sureTagList.Where(p => p.id == 0).Select(p => p.tag_name).ToArray());
                // The no-change check applies only to a single résumé; several résumés always
                // submit.
                if (!_rid.Contains(","))
                {
                    // For a single résumé with the same number of labels and every id already
                    // present, nothing changed and the dialog closes without a request.
                    if (verifyTagList.Count == sureTagList.Count)
                    {
                        bool isTure = true;
                        foreach (var current in sureTagList)
                        {
                            Func<EVLAVAN.HR.Model.Tag, bool> func = null;
                            if (func == null)
                            {
                                // Example: a loaded set {5, 9} and a current set {9, 5} have equal
                                // counts and every id is found, so the dialog closes with no
                                // request.
                                func = (p) => { return p.id == current.id; };
                            }
                            if (!verifyTagList.Any(func))
                            {
                                isTure = false;
                                break;
                            }
                        }
                        if (isTure)
                        {
                            Close();
                            return;
                        }
                    }
                }

                // Disabled before the task starts so the button cannot be clicked again while the
                // request runs.
                SetbtnSure("提交中...", false);
                Task task = new Task(() =>
                {
                    try
                    {
                        // An empty list produces an empty string for that field.
                        TagModel model = new TagModel() { id = string.Join(",", ids), name = string.Join(",", names) };
                        // The whole id string is sent, so the service applies the labels to every
                        // listed résumé.
                        var apiResult = WebApi.AddResumeTags(model, _rid);

                        // A false success flag goes to the warning branch with no local changes.
                        if (apiResult["success"].Value<bool>())
                        {
                            if ((apiResult["data"]) != null)
                            {
                                // data.ext holds the labels the service created for the submitted
                                // names; each is stored locally and its new id copied onto the
                                // matching chip by name.
                                var list = Config.JSONStringToList<EVLAVAN.HR.Model.Tag>(apiResult["data"]["ext"].ToString());
                                if (list != null && list.Count > 0)
                                {
                                    foreach (var item in list)
                                    {
                                        // The service returns the name in the name field; it is
                                        // copied into tag_name so the name match below and later
                                        // lookups work.
                                        item.tag_name = item.name;
                                        item.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
                                        item.gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId;
                                        Func<EVLAVAN.HR.Model.Tag, bool> func = null;
                                        if (func == null)
                                        {
                                            func = (p) => { return p.tag_name == item.tag_name; };
                                        }
                                        // The first chip with that name receives the service id,
                                        // and the local updates below then store real ids instead
                                        // of 0.
                                        var local = sureTagList.Where(func).FirstOrDefault();
                                        if (local != null)
                                        {
                                            local.id = item.id;
                                        }
                                        // Storing the new label in the team list lets GetTagByName
                                        // find it next time, so the same name is not created
                                        // again.
                                        tabBLL.Add(item);
                                    }
                                }
                            }
                            // validIds lists the résumés the service changed; none means nothing
                            // was applied.
                            var valiIds = apiResult["data"]["validIds"].ToObject(typeof(List<int>)) as List<int>;
                            if (valiIds.Count == 0)
                            {
                                ShowWarn("标签未更改", false);
                                return;
                            }
                            string successMsg = string.Empty;
                            // When only some résumés were changed, the message gives their count
                            // and only those ids are updated locally.
                            if (_rid.Split(',').Length != valiIds.Count)
                            {
                                successMsg = valiIds.Count + "份简历";
                                _rid = string.Join(",", valiIds);
                            }


                            // One résumé has its labels replaced; several have them appended,
                            // matching the multi-résumé dialog that starts empty.
                            if (!_rid.Contains(","))
                            {
                                // Uses sureTagList after the id copy above, so labels the service
                                // created carry their new ids here.
                                resumeBLL.UpdateTags(int.Parse(_rid), string.Join(",", sureTagList.Select(p => p.id)), EVLAVAN.HR.Common.Modl.UserToken.TeamId);

                            }
                            else
                            {
                                resumeBLL.AppendTags(_rid, string.Join(",", sureTagList.Select(p => p.id)), EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                            }
                            this.Invoke(new MethodInvoker(() =>
                            {
                                SetbtnSure("保存", true);
                                // successMsg is empty when every résumé was changed, so only the
                                // generic success text is shown.
                                ShowSuccess(successMsg + "标签操作成功", true);
                            }));
                            // Set from the worker thread, so the caller sees OK when the dialog is
                            // closed after a successful save.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // The service reported failure; the button is restored and nothing is
                            // stored locally.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                SetbtnSure("保存", true);
                                ShowWarn("标签操作失败", false);
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions on the worker are shown as a failure on the UI thread and
                        // then logged.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SetbtnSure("保存", true);
                            ShowWarn("标签操作失败", false);
                        }));
                        EVLAVAN.HR._2haoZP.Common.WebApi.Log("提交标签出错：" + ex.ToString());
                    }
                    finally
                    {
                        // Runs on every path, including the early return when no résumé changed,
                        // so the save button is always re-enabled.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SetbtnSure("保存", true);
                        }));
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                // This catch only covers work done before the task starts, such as building the id
                // and name lists.
                SetbtnSure("保存", true);
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("保存标签操作出错：" + ex.ToString());
            }

        }

        /// <summary>
        /// Fills the suggestion list with the first five team labels.
        /// </summary>
        private void InitTags()
        {
            // Fetched again on every call, so labels added in this session show up in later
            // suggestions.
            allTagList = tabBLL.GetTagList(EVLAVAN.HR.Common.Modl.UserToken.TeamId);

            List<BindCBModel> tags = new List<BindCBModel>();
            if (allTagList != null && allTagList.Count > 0)
            {
                // This local counter is separate from the layout field n used by InitControl.
                int n = 0;
                foreach (var item in allTagList)
                {
                    if (n >= 5)
                    {
                        break;
                    }
                    tags.Add(new BindCBModel
                    {
                        Id = item.id.ToString(),
                        Name = item.tag_name
                    });
                    n++;
                }
            }
            // An empty list is still bound, which clears any earlier suggestions.
            _ucTags.BindData(tags);
        }

        private void txt_tag_Click(object sender, EventArgs e)
        {
            // Resets keyboard selection in the suggestion list whenever it is reopened.
            index = -1;
            // Reloads and rebinds the first five team labels each time the box is clicked.
            InitTags();
            // The list is shown only when the team has at least one label.
            _ucTags.Visible = allTagList != null && allTagList.Count > 0 ? true : false;
        }

        private void pnl_content_Click(object sender, EventArgs e)
        {
            // A click on the dialog background closes the suggestion list and clears the
            // highlight.
            index = -1;
            _ucTags.Visible = false;
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed so a name of only spaces counts as empty.
                var tagName = txt_tag.Text.Trim();
                if (string.IsNullOrEmpty(tagName))
                {
                    lbMsg.Visible = true;
                    lbMsg.Text = "请输入文本";
                    txt_tag.Text = "";
                    txt_tag.Focus();
                    // Also restores the save button's text and state in case it was left in the
                    // submitting state.
                    btn_sure.Text = "保存";
                    btn_sure.Enabled = true;
                    return;
                }

                _ucTags.Visible = false;
                // The list is hidden before the add, so the redraw is not covered by it.
                AddSureTagList(tagName);
                // Cleared after the add so the next label starts from an empty box.
                txt_tag.Text = "";

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("选中标签出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Adds a label by name: an existing team label is reused with its id, an unknown name
        /// becomes a new label with id 0 and the next sort value.
        /// </summary>
        private void AddSureTagList(string tagName)
        {
            // Ensures the id duplicate check below has a list to search.
            if (tagList == null || tagList.Count == 0)
            {
                tagList = new List<EVLAVAN.HR.Model.Tag>();
            }

            EVLAVAN.HR.Model.Tag tagModel;
            // A name the team already has reuses that label and its id instead of creating a new
            // one.
            var tag = tabBLL.GetTagByName(tagName, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
            if (tag == null)
            {
               
                // Example: if the team's highest sort value is 7, the new label gets 8.
                int sort = tabBLL.MaxSort(EVLAVAN.HR.Common.Modl.UserToken.TeamId) + 1;
                tagModel = new EVLAVAN.HR.Model.Tag()
                {
                    dateline = Config.GetTimestamp(),
                    id = 0,
                    tag_name = tagName,
                    uid = EVLAVAN.HR.Common.Modl.UserToken.UserId,
                    gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId,
                    username = CommonOpt.GetOptName(),
                    sort = sort
                };
                // New names are checked against the working set by name since they have no id yet.
                if (sureTagList != null && sureTagList.Count > 0)
                {
                    var modelByName = sureTagList.Where(p => p.tag_name == tagName).FirstOrDefault();
                    if (modelByName != null)
                    {
                        lbMsg.Visible = true;
                        lbMsg.Text = "已存在";
                        return;
                    }
                }

            }
            else
            {
                // Existing labels are checked against tagList by id.
                var modelById = tagList.Where(p => p.id == tag.id).FirstOrDefault();
                if (modelById != null)
                {
                    lbMsg.Visible = true;
                    lbMsg.Text = "已存在";
                    return;
                }
                tagModel = tag;
               // The chip tooltip shows the current operator as creator.
               tagModel.username = EVLAVAN.HR.Main.Common.CommonOpt.GetOptName();
            }
            // Added to the working set before ReloadControl, which adds the label to tagList and
            // redraws every chip from sureTagList.
            sureTagList.Add(tagModel);
            ReloadControl(tagModel, 2);

        }

        private void txt_tag_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the highlight, so the next Down key starts at the first suggestion.
            index = -1;
            if (!string.IsNullOrEmpty(txt_tag.Text.Trim()))
            {

                // The warning stays until some non-blank text is typed.
                lbMsg.Visible = false;
            }
        }


        /// <summary>
        /// Highlighted suggestion position; -1 means nothing is highlighted.
        /// </summary>
        int index = -1;

        /// <summary>
        /// Filters suggestions as the user types and moves the highlighted suggestion with the
        /// arrow keys; Enter copies the highlighted name into the box.
        /// </summary>
        private void txt_tag_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // With no team labels there is nothing to filter or highlight.
                if (allTagList == null || allTagList.Count == 0)
                {
                    return;
                }
                List<BindCBModel> tags = null;
                // Rebuilt from the full team list on every key release, so filtering always starts
                // from all labels.
                if (allTagList != null && allTagList.Count > 0)
                {
                    tags = new List<BindCBModel>();
                    foreach (var item in allTagList)
                    {
                        tags.Add(new BindCBModel
                        {
                            Id = item.id.ToString(),
                            Name = item.tag_name
                        });
                    }
                }

                // Read untrimmed, so leading or trailing spaces become part of the filter.
                string name = txt_tag.Text;
                // Up and Left stop at the first entry.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
                {
                    // At index 0 or -1, Up and Left leave the highlight unchanged.
                    if (index > 0)
                    {
                        index--;
                        if (index < 0)
                        {
                            index = 0;
                        }
                        if (_ucTags.Visible)
                        {
                            _ucTags.IsSelectedChanged(index);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
                {
                    // Example: from index 4, Down gives 5, which wraps back to 0.
                    index++;
                    if (tags != null && tags.Count > 0)
                    {
                        // Down and Right wrap to the first entry after the fifth, matching the
                        // limit of five suggestions shown.
                        if (index > 4)
                        {
                            index = 0;
                        }
                    }

                    if (_ucTags.Visible)
                    {
                        _ucTags.IsSelectedChanged(index);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter with nothing highlighted picks the first suggestion.
                    if (index < 0)
                    {
                        index = 0;
                    }
                    if (_ucTags.Visible)
                    {
                        _ucTags.IsSelectedChanged(index);
                        txt_tag.Text = _ucTags.GetName(index);
                        txt_tag.SelectAll();
                    }

                }
                else
                {
                    // Ctrl+A and Shift alone must not refilter, or selecting text would rebuild
                    // the list.
                    if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
                    {
                        return;
                    }
                    else if (e.KeyCode == Keys.ShiftKey)
                    {
                        return;
                    }
                    Func<BindCBModel, bool> func = null;
                    if (func == null)
                    {
                        // Matching is a case-sensitive substring test on the typed text,
                        // untrimmed.
                        func = p => p.Name.Contains(name);
                    }

                    // Narrows the candidates to names containing the typed text; the first five
                    // matches are bound below.
                    tags = tags.Where(func).ToList();
                    List<BindCBModel> tagList = null;
                    if (tags != null && tags.Count > 0)
                    {
                        tagList = new List<BindCBModel>();
                        for (int i = 0; i < tags.Count; i++)
                        {
                            // Shows at most five matches so arrow wrapping at index 4 stays in
                            // range.
                            if (i >= 5)
                            {
                                break;
                            }
                            tagList.Add(new BindCBModel
                            {
                                Id = tags[i].Id,
                                Name = tags[i].Name
                            });
                        }
                    }

                    // Receives null when nothing matched, and the list is then hidden on the next
                    // line.
                    _ucTags.BindData(tagList);
                    _ucTags.Visible = tags != null && tags.Count > 0 ? true : false;
                }
            }

            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("筛选标签出错：" + ex.ToString());
            }
        }


        /// <summary>
        /// Enter in the box adds the label on KeyDown; KeyUp then fills the box from the suggestion
        /// list.
        /// </summary>
        private void txt_tag_KeyDown(object sender, KeyEventArgs e)
        {
            // Adds whatever is in the box at the moment the key goes down.
            if (e.KeyCode == Keys.Enter)
            {
                btn_select_Click(null, null);
            }
        }

        private void btn_cancle_MouseEnter(object sender, EventArgs e)
        {
            var dsbtn = sender as DSkinButton;
            // Hover darkens the cancel text; MouseLeave restores a grey.
            dsbtn.ForeColor = ColorTranslator.FromHtml("#FF151c47");
        }

        private void btn_cancle_MouseLeave(object sender, EventArgs e)
        {
            var dsbtn = sender as DSkinButton;
            dsbtn.ForeColor = Color.FromArgb(146, 148, 167);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container when one exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The suggestion list is added to Controls, but is disposed and cleared explicitly
            // here as well.
            if (disposing && _ucTags != null)
            {
                // Set to null after disposal so it is not referenced again.
                _ucTags.Dispose();
                _ucTags = null;
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Chip panel, 531 pixels wide; InitControl's wrap test uses this width.
        /// </summary>
        private DSkin.Controls.DSkinNewPanel pnl_modify_tag;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Label input box; the designer limits it to eight characters.
        /// </summary>
        private DSkin.Controls.DSkinTextBox txt_tag;
        private DSkin.Controls.DSkinBaseControl bc_tag;
        private DSkin.Controls.DSkinButton btn_select;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPanel pnl_content;
        private EVLAVAN.HR.Controls.SmButton btn_Cancel;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinLabel lbMsg;

        /// <summary>
        /// Builds the fixed 560 by 360 dialog: a label input limited to eight characters, an Add
        /// button, a 531 by 120 chip panel, and a footer with cancel and save buttons. It also
        /// wires the Click, TextChanged, KeyDown and KeyUp handlers on the input and the Load
        /// handler that starts the data load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetReTagForm));
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.btn_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.txt_tag = new DSkin.Controls.DSkinTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnl_modify_tag = new DSkin.Controls.DSkinNewPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lbMsg = new DSkin.Controls.DSkinLabel();
            this.btn_select = new DSkin.Controls.DSkinButton();
            this.label5 = new System.Windows.Forms.Label();
            this.bc_tag = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPanel3.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.White;
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel3.Controls.Add(this.btn_Cancel);
            this.dSkinPanel3.Controls.Add(this.btn_sure);
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 290);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(560, 70);
            this.dSkinPanel3.TabIndex = 148;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdaptImage = true;
            this.btn_Cancel.BaseColor = System.Drawing.Color.White;
            this.btn_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.ButtonBorderWidth = 1;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_Cancel.HoverColor = System.Drawing.Color.White;
            this.btn_Cancel.HoverIcon = null;
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.HoverIsShowButtonBorder = true;
            this.btn_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Cancel.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_Cancel.Icon = null;
            this.btn_Cancel.IconLocationType = 1;
            this.btn_Cancel.IconPadding = 0;
            this.btn_Cancel.IconTopPadding = 5;
            this.btn_Cancel.IconToTextPadding = 0;
            this.btn_Cancel.IsDrawText = false;
            this.btn_Cancel.IsIconLeftToRight = true;
            this.btn_Cancel.IsPureColor = true;
            this.btn_Cancel.IsShowText = true;
            this.btn_Cancel.Location = new System.Drawing.Point(192, 19);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = null;
            this.btn_Cancel.PressColor = System.Drawing.Color.White;
            this.btn_Cancel.PressedIcon = null;
            this.btn_Cancel.PressedImage = null;
            this.btn_Cancel.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_Cancel.Radius = 34;
            this.btn_Cancel.ShowButtonBorder = true;
            this.btn_Cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_Cancel.TabIndex = 149;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.TextPadding = 0;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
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
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(289, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 34;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 148;
            this.btn_sure.Text = "保存";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // txt_tag
            // 
            this.txt_tag.BackColor = System.Drawing.Color.White;
            this.txt_tag.BitmapCache = false;
            this.txt_tag.BorderColor = System.Drawing.Color.Transparent;
            this.txt_tag.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_tag.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_tag.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_tag.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.txt_tag.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_tag.Location = new System.Drawing.Point(42, 98);
            this.txt_tag.MaxLength = 8;
            this.txt_tag.Name = "txt_tag";
            this.txt_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_tag.Size = new System.Drawing.Size(416, 16);
            this.txt_tag.TabIndex = 135;
            this.txt_tag.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_tag.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_tag.WaterFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_tag.WaterText = "请输入标签名称";
            this.txt_tag.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_tag.Click += new System.EventHandler(this.txt_tag_Click);
            this.txt_tag.TextChanged += new System.EventHandler(this.txt_tag_TextChanged);
            this.txt_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tag_KeyDown);
            this.txt_tag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_tag_KeyUp);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.label1.Location = new System.Drawing.Point(30, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 20);
            this.label1.TabIndex = 57;
            this.label1.Text = "标签";
            // 
            // pnl_modify_tag
            // 
            this.pnl_modify_tag.AllowDrop = true;
            this.pnl_modify_tag.BackColor = System.Drawing.Color.Transparent;
            this.pnl_modify_tag.Location = new System.Drawing.Point(16, 165);
            this.pnl_modify_tag.Name = "pnl_modify_tag";
            this.pnl_modify_tag.Size = new System.Drawing.Size(531, 120);
            this.pnl_modify_tag.TabIndex = 55;
            this.pnl_modify_tag.Text = "";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lbMsg);
            this.pnl_content.Controls.Add(this.btn_select);
            this.pnl_content.Controls.Add(this.label5);
            this.pnl_content.Controls.Add(this.bc_tag);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(4, 40);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(552, 316);
            this.pnl_content.TabIndex = 149;
            this.pnl_content.Text = "";
            this.pnl_content.Click += new System.EventHandler(this.pnl_content_Click);
            // 
            // lbMsg
            // 
            this.lbMsg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMsg.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.Location = new System.Drawing.Point(114, 22);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(66, 18);
            this.lbMsg.TabIndex = 138;
            this.lbMsg.Text = "请输入文本";
            this.lbMsg.Visible = false;
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_select.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_select.HoverColor = System.Drawing.Color.FromArgb(241, 247, 255);
            this.btn_select.HoverImage = null;
            this.btn_select.IsPureColor = true;
            this.btn_select.Location = new System.Drawing.Point(469, 48);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = null;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 4;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(60, 36);
            this.btn_select.TabIndex = 137;
            this.btn_select.Text = "添加";
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.label5.Location = new System.Drawing.Point(27, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 54;
            this.label5.Text = "已选标签";
            // 
            // bc_tag
            // 
            this.bc_tag.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.bc_tag.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.bc_tag.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.bc_tag.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.bc_tag.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.bc_tag.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.bc_tag.Location = new System.Drawing.Point(30, 48);
            this.bc_tag.Name = "bc_tag";
            this.bc_tag.Size = new System.Drawing.Size(428, 36);
            this.bc_tag.TabIndex = 136;
            this.bc_tag.Text = "";
            // 
            // SetReTagForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel3);
            this.Controls.Add(this.txt_tag);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnl_modify_tag);
            this.Controls.Add(this.pnl_content);
            this.Name = "SetReTagForm";
            this.Text = "设置标签";
            this.Load += new System.EventHandler(this.SetReTagForm_Load);
            this.dSkinPanel3.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
