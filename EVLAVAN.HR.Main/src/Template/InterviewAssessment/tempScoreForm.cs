/*
 * Edits one question of an interview scoring form as a list-item template bound to a
 * ScoreFormItemModel through RowData. On the first load, a model of type 0 turns the item into a
 * fixed 155-pixel block of advice. Any other type shows the header, the title box and the tip box,
 * fills the type drop-down and subscribes to the model's PropertyChanged. Picking a type shows one
 * of three layouts: the option list for types 1 and 2, no extra section for type 3, or the score
 * list for type 4. Each path recomputes this item's height as the sum of its visible sections and
 * then lays out the outer list box again. Text and check edits write straight back to the model.
 * Adding, inserting or removing sub-rows keeps the model list and the list box items in step,
 * renumbers ids from 1 and refreshes which rows may be deleted.
 */
namespace EVLAVAN.HR.Main.Template.InterviewAssessment
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using EVLAVAN.HR.Controls;
    using EVLAVAN.HR.Controls.DirectUI;
    using EVLAVAN.HR.Main.Properties;
    using EVLAVAN.HR.Model;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Model.InterviewAssessment;

    public class tempScoreForm : SmListItemTemplate
    {
        /// <summary>
        /// OnLoad may run more than once. Only the first run reads RowData, builds the drop-down
        /// source and subscribes to the model; later runs only refresh the controls from the model.
        /// </summary>
        private bool _isFirstLoad = true;
        private System.ComponentModel.IContainer components = null;
        private DuiBaseControl base_main;
        private DuiCheckBox cb_req;
        private DuiButton btn_insert_new_row;
        private DuiBaseControl base_score_item;
        private SmDuiButton btn_add_score;
        private SmDuiListBox listBox_score;
        private DuiBaseControl base_select_item;
        private SmDuiButton btn_add_select;
        private SmDuiListBox listBox_select;
        private DuiBaseControl base_suggestion;
        private DuiBaseControl duiBaseControl2;
        private DuiLabel duiLabel3;
        private DuiLabel duiLabel4;
        private DuiLabel duiLabel7;
        private DuiLabel duiLabel5;
        private DuiLabel duiLabel6;
        private DuiLabel duiLabel9;
        private DuiLabel duiLabel8;
        private DuiRadioButton duiRadioButton1;
        private DuiLabel duiLabel10;
        private DuiRadioButton duiRadioButton2;
        private DuiLabel duiLabel12;
        private DuiRadioButton duiRadioButton3;
        private DuiLabel duiLabel11;
        private DuiBaseControl base_line;
        private DSkinPen dSkinPen1;
        private DuiBaseControl base_tipTxt;
        private SmDuiTextBoxIcon txt_tipTxt;
        private SmDuiButton btn_del;
        private SmDuiTextBoxIcon txt_title;
        private DuiBaseControl duiBaseControl1;
        private DuiLabel lb_seq;
        private SmDuiDropDownList ddl_type;
        /// <summary>
        /// This is the row model the outer list binds to, and every handler reads and writes it. It
        /// is set by the first OnLoad, so no handler may run before that.
        /// </summary>
        private ScoreFormItemModel _scoreFormItemModel;

        public tempScoreForm()
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this._isFirstLoad)
            {
                // RowData must be a ScoreFormItemModel, because the type test below dereferences
                // the result without checking for null.
                this._scoreFormItemModel = base.RowData as ScoreFormItemModel;
                // Type 0 hides every editing section with height 0, so the top-docked sections
                // collapse. It fixes the item at 155 pixels and returns before the subscription
                // and the common refresh. _isFirstLoad therefore stays true, and each later load
                // takes this branch again.
                if (this._scoreFormItemModel.type == 0)
                {
                    this.base_main.Visible = false;
                    this.base_main.Height = 0;
                    this.base_score_item.Visible = false;
                    this.base_score_item.Height = 0;
                    this.base_select_item.Visible = false;
                    this.base_select_item.Height = 0;
                    this.base_tipTxt.Visible = false;
                    this.base_tipTxt.Height = 0;
                    this.base_suggestion.Visible = true;
                    this.base_suggestion.Height = 155;
                    base.Height = 155;
                    this.CanFocus = false;
                    base.Name = "base_suggestion";
                    return;
                }
                else
                {
                    this.base_suggestion.Visible = false;
                    this.base_suggestion.Height = 0;
                    // The ids 1 to 4 are the same type codes used throughout: 1 and 2 use the
                    // option list, 3 has no extra section, and 4 uses the score list.
                    this.ddl_type.DataMember = "id";
                    this.ddl_type.DataSource = new List<BasicAttributes>
                    {
                        new BasicAttributes { id = 1, name = "下拉" },
                        new BasicAttributes { id = 2, name = "单选" },
                        new BasicAttributes { id = 3, name = "多选" },
                        new BasicAttributes { id = 4, name = "打分" }
                    };
                    // Only non-advice items subscribe. Dispose removes the handler.
                    this._scoreFormItemModel.PropertyChanged += this._scoreFormItemModel_PropertyChanged;
                }
            }

            if (this._scoreFormItemModel != null)
            {
                // While scoring is off, the type-4 entry is left out of the choices. The
                // c_is_score_open handler applies the same filter later.
                if (!this._scoreFormItemModel.c_is_score_open)
                {
                    this.ddl_type.SetItemShow<BasicAttributes>(((List<BasicAttributes>)this.ddl_type.DataSource).Where(k => k.id != 4).ToList<BasicAttributes>());
                }

                this.SetSeq();
                this.SetCanDeleteSub();
                // This only sets the drop-down to the model's current type. Sizing the sections
                // for that type happens in ddl_type_SelectAfter.
                this.ddl_type.SetSelectItemByField<BasicAttributes>("id", this._scoreFormItemModel.type, true);
                this.cb_req.Checked = this._scoreFormItemModel.req;
                this.txt_title.Text = this._scoreFormItemModel.title;
                this.txt_tipTxt.Text = this._scoreFormItemModel.tipTxt;
                this.SetSelectStyle();
            }

            this._isFirstLoad = false;
        }

        /// <summary>
        /// Reacts to four property names from the bound model; other names are ignored.
        /// </summary>
        private void _scoreFormItemModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "c_is_show")
            {
                this.Visible = this._scoreFormItemModel.c_is_show;
            }
            else if (e.PropertyName == "id")
            {
                this.SetSeq();
            }
            else if (e.PropertyName == "list")
            {
                // An empty list is seeded with two rows. Types 1 and 2 get two labelled options
                // and type 4 gets two blank score rows, while type 3 stays empty.
                if (this._scoreFormItemModel.list.Count == 0)
                {
                    //初始化
                    if (this._scoreFormItemModel.type == 1 || this._scoreFormItemModel.type == 2)
                    {
                        this._scoreFormItemModel.list.Add(new ScoreFormItemSubModel { id = 1, label = "选项1" });
                        this._scoreFormItemModel.list.Add(new ScoreFormItemSubModel { id = 2, label = "选项2" });
                    }
                    else if (this._scoreFormItemModel.type == 4)
                    {
                        this._scoreFormItemModel.list.Add(new ScoreFormItemSubModel { id = 1, label = "", msg = "" });
                        this._scoreFormItemModel.list.Add(new ScoreFormItemSubModel { id = 2, label = "", msg = "" });
                    }
                }
            }
            else if (e.PropertyName == "c_is_score_open")
            {
                // Scoring can be switched on and off after load. Turning it on shows every type
                // again, and turning it off hides id 4.
                if (this._scoreFormItemModel.c_is_score_open)
                {
                    this.ddl_type.SetAllShow();
                }
                else
                {
                    this.ddl_type.SetItemShow<BasicAttributes>(((List<BasicAttributes>)this.ddl_type.DataSource).Where(k => k.id != 4).ToList<BasicAttributes>());
                }
            }
        }

        private void SetSeq()
        {
            // The "00" format pads the id to two digits, so id 3 gives "问题 03" and id 12 gives "问题
            // 12".
            this.lb_seq.Text = string.Format("问题 {0}", this._scoreFormItemModel.id.ToString("00"));
        }

        //设置下拉与单选问题的子问题删除按钮可用状态
        private void SetCanDeleteSub()
        {
            // The flag is set on every row at once. For type 4, deletion needs more than one row:
            // with 2 rows both can be deleted, with 1 row it cannot. For other types it needs more
            // than two: 3 options are all deletable, 2 are not.
            if (this._scoreFormItemModel.type == 4)
            {
                if (this._scoreFormItemModel.list.Count > 1)
                {
                    this._scoreFormItemModel.list.ForEach(k => k.c_is_can_del = true);
                }
                else
                {
                    this._scoreFormItemModel.list.ForEach(k => k.c_is_can_del = false);
                }
            }
            else
            {
                if (this._scoreFormItemModel.list.Count > 2)
                {
                    this._scoreFormItemModel.list.ForEach(k => k.c_is_can_del = true);
                }
                else
                {
                    this._scoreFormItemModel.list.ForEach(k => k.c_is_can_del = false);
                }
            }
        }

        private void ddl_type_SelectAfter(object sender, DropDownListSelectAfterEventArgs e)
        {
            // A null selection changes nothing.
            if (e.SelectObj != null)
            {
                BasicAttributes typeObj = e.SelectObj as BasicAttributes;
                // The model's type is written first, so the branches below, SetCanDeleteSub and
                // the ScoreFormChanged task all see the new type.
                this._scoreFormItemModel.type = typeObj.id;

                //设置扩展区域内控件显示状态
                if (this._scoreFormItemModel.type == 1 || this._scoreFormItemModel.type == 2)
                {
                    //单选按钮或下拉列表
                    this.base_score_item.Visible = false;
                    // Height 0 together with Visible false removes the section from the top-docked
                    // stack.
                    this.base_score_item.Height = 0;
                    this.base_select_item.Visible = true;
                    this.listBox_select.Template = typeof(tempScoreFormSubSelect);
                    this.listBox_select.DataSource = this._scoreFormItemModel.list;
                    this.listBox_select.DataBind();
                    // The option section is exactly as tall as its list content. With base_main at
                    // 85 and base_tipTxt at 76 from the designer, a 60-pixel list gives an item
                    // height of 221.
                    this.base_select_item.Height = this.listBox_select.ContentLength;
                    base.Height = this.base_main.Height + this.base_select_item.Height + this.base_tipTxt.Height;
                }
                else if (this._scoreFormItemModel.type == 3)
                {
                    //输入框
                    this.base_score_item.Visible = false;
                    this.base_score_item.Height = 0;
                    this.base_select_item.Visible = false;
                    this.base_select_item.Height = 0;
                    // Only the header and the tip remain, so the height is 85 + 76 = 161 with the
                    // designer sizes.
                    base.Height = this.base_main.Height + this.base_tipTxt.Height;
                }
                else if (this._scoreFormItemModel.type == 4)
                {
                    //标准化评估
                    this.base_score_item.Visible = true;
                    this.base_select_item.Visible = false;
                    this.base_select_item.Height = 0;
                    this.listBox_score.Template = typeof(tempScoreFormSubScore);
                    this.listBox_score.DataSource = this._scoreFormItemModel.list;
                    this.listBox_score.DataBind();
                    // The score list's own top offset (22 in the designer) is added, so the add
                    // button above the list stays inside the section. For example, 100 pixels of
                    // content gives 122.
                    this.base_score_item.Height = this.listBox_score.Location.Y + this.listBox_score.ContentLength;
                    base.Height = this.base_main.Height + this.base_score_item.Height + this.base_tipTxt.Height;
                }

                // Delete flags are refreshed after the rows are bound, and only then is the
                // changed model sent as a ScoreFormChanged task.
                this.SetCanDeleteSub();
                base.SendTask(TaskName.ScoreFormChanged, this._scoreFormItemModel);
            }
        }

        private void txt_title_TextChanged(object sender, EventArgs e)
        {
            // The stored title is trimmed. The box itself allows at most 100 characters.
            this._scoreFormItemModel.title = this.txt_title.Text.Trim();
        }

        private void txt_tipTxt_TextChanged(object sender, EventArgs e)
        {
            // The stored tip is trimmed. The box allows at most 500 characters.
            this._scoreFormItemModel.tipTxt = this.txt_tipTxt.Text.Trim();
        }

        private void cb_req_CheckStateChanged(object sender, EventArgs e)
        {
            this._scoreFormItemModel.req = this.cb_req.Checked;
        }

        private void btn_add_select_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Options are added only for types 1 and 2, and at most 20 per question.
            if (this._scoreFormItemModel.type == 1 || this._scoreFormItemModel.type == 2)
            {
                if (this._scoreFormItemModel.list.Count >= 20)
                {
                    return;
                }

                // The new id is Count + 1, which keeps ids running from 1 to n: with 3 options the
                // new one gets id 4.
                ScoreFormItemSubModel model = new ScoreFormItemSubModel { id = this._scoreFormItemModel.list.Count + 1, label = string.Empty };
                this._scoreFormItemModel.list.Add(model);

                // Builds a single row of the list's template type, binds it to the new model and
                // appends it. This keeps the list items in the same order as the model list.
                SmListItemTemplate li = (SmListItemTemplate)Activator.CreateInstance(this.listBox_select.Template);
                li.RowData = model;
                this.listBox_select.Items.Add(li);
                this.listBox_select.LayoutContent();
                this.base_select_item.Height = this.listBox_select.ContentLength;
                base.Height = this.base_main.Height + this.base_select_item.Height + this.base_tipTxt.Height;
                // The outer list is laid out again so that questions below this one move by the
                // height it gained.
                base.DSkinListBox.LayoutContent();
            }

            // This runs even when no row was added, for example for other types or at the cap of
            // 20.
            this.SetCanDeleteSub();
        }

        private void btn_add_score_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A question holds at most 10 score rows.
            if (this.listBox_score.Items.Count >= 10)
            {
                return;
            }

            int index = this.listBox_score.Items.Count;
            this.InsertScoreItem(index);
            // Scrolls the outer list by the fraction (item bottom − viewport height) / (content
            // length − viewport height). An item at Y 400 with height 300, in a 500-pixel viewport
            // over 1200 pixels of content, gives 200 / 700 ≈ 0.29.
            base.DSkinListBox.Value = 1.0 * (this.Location.Y + base.Height - base.DSkinListBox.Height) / (base.DSkinListBox.ContentLength - base.DSkinListBox.Height);
        }

        /// <summary>
        /// Inserts at the same index in both the model list and the list box items, so that
        /// position n in one matches position n in the other. Nothing is inserted unless the type
        /// is 4.
        /// </summary>
        private void InsertScoreItem(int score_item_index)
        {
            if (this._scoreFormItemModel.type == 4)
            {
                // The new row has no id yet; SetScoreSeq numbers it after the insert.
                ScoreFormItemSubModel model = new ScoreFormItemSubModel { label = string.Empty, msg = string.Empty, score = 0 };
                this._scoreFormItemModel.list.Insert(score_item_index, model);

                SmListItemTemplate li = (SmListItemTemplate)Activator.CreateInstance(this.listBox_score.Template);
                li.RowData = model;
                this.listBox_score.Items.Insert(score_item_index, li);
                this.listBox_score.LayoutContent(); //设置子元素展现排列顺序
                li.TriggerLoad();
                // Renumbering after an insert at index 1 into ids 1, 2, 3 gives 1, 2, 3, 4, with
                // the new row holding id 2.
                this.SetScoreSeq();

                this.base_score_item.Height = this.listBox_score.Location.Y + this.listBox_score.ContentLength;
                base.Height = this.base_main.Height + this.base_score_item.Height + this.base_tipTxt.Height;
                // Leaves the new row selected, which the insert-row scrolling below relies on.
                this.listBox_score.SelectedItem = li;
                base.DSkinListBox.LayoutContent();
            }

            this.SetCanDeleteSub();
        }

        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The outer list's DataSource must be a List<ScoreFormItemModel>. The model and this
            // row are removed from it one after the other.
            List<ScoreFormItemModel> list = (List<ScoreFormItemModel>)base.DSkinListBox.DataSource;
            list.Remove(this._scoreFormItemModel);
            base.DSkinListBox.Items.Remove(this);
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            // The selection border follows IsSelected whenever it changes.
            this.SetSelectStyle();
        }

        private void SetSelectStyle()
        {
            // The advice block (type 0) never gets a border. Other items draw the accent-blue
            // border only while selected.
            if (this._scoreFormItemModel != null && this._scoreFormItemModel.type > 0)
            {
                if (this.IsSelected)
                {
                    base.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
                    base.BackgroundRender.RenderBorders = true;
                }
                else
                {
                    base.BackgroundRender.RenderBorders = false;
                }
            }
        }

        private void listBox_select_ItemRemoved(object sender, DuiControlEventArgs e)
        {
            // Acts only while this item is hosted in an outer list box.
            if (base.DSkinListBox != null)
            {
                this.listBox_select.LayoutContent();

                if (this.listBox_select.ContentLength > 0)
                {
                    this.base_select_item.Height = this.listBox_select.ContentLength;
                }
                else
                {
                    // When no options are left, the section falls back to 26 pixels, its designer
                    // height.
                    this.base_select_item.Height = 26;
                }

                base.Height = this.base_main.Height + this.base_select_item.Height + this.base_tipTxt.Height;

                //重新设置子问题的顺序编号
                int i = 1;
                // After a removal, ids are numbered again from 1 in list order. For example,
                // removing id 2 from 1, 2, 3 leaves 1, 2.
                foreach (ScoreFormItemSubModel sub in this._scoreFormItemModel.list)
                {
                    sub.id = i;
                    i++;
                }

                this.SetCanDeleteSub();

                base.DSkinListBox.LayoutContent();
            }
        }

        private void listBox_score_ItemRemoved(object sender, DuiControlEventArgs e)
        {
            if (base.DSkinListBox != null)
            {
                this.listBox_score.LayoutContent();
                // The section height includes the list's top offset, the same way as in the type-4
                // layout.
                this.base_score_item.Height = this.listBox_score.Location.Y + this.listBox_score.ContentLength;
                base.Height = this.base_main.Height + this.base_score_item.Height + this.base_tipTxt.Height;

                //重新设置子问题的顺序编号
                int i = 1;
                foreach (ScoreFormItemSubModel sub in this._scoreFormItemModel.list)
                {
                    sub.id = i;
                    i++;
                }

                this.SetCanDeleteSub();
                base.DSkinListBox.LayoutContent();
            }
        }

        private void listBox_score_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            // When a score row is selected, the insert-row button is placed under it. Deselecting
            // hides the button.
            if (e.Control.IsSelected)
            {
                this.listBox_score.SelectedItem = e.Control;
                this.SetInsertNewRow();
            }
            else
            {
                this.btn_insert_new_row.Visible = false;
            }
        }

        private void SetInsertNewRow()
        {
            // At 10 rows there is no room to insert, so the button stays hidden.
            if (this.listBox_score.Items.Count >= 10)
            {
                this.btn_insert_new_row.Visible = false;
                return;
            }

            if (this.listBox_score.SelectedItem != null)
            {
                Point p = this.listBox_score.SelectedItem.Location;
                // s is the bottom edge of the selected row inside the score list. The button is
                // shown only while s lies within the list's visible height. For example, a row at
                // Y 40 with height 50 gives s = 90, which puts the button at 90 + 22 = 112 in the
                // section.
                int s = p.Y + this.listBox_score.SelectedItem.Height;

                if (s >= 0 && s <= this.listBox_score.Height)
                {
                    this.btn_insert_new_row.Visible = true;
                    this.btn_insert_new_row.Location = new Point(this.btn_insert_new_row.Location.X, s + this.listBox_score.Location.Y);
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

        private void btn_insert_new_row_MouseDown(object sender, DuiMouseEventArgs e)
        {
            if (this.listBox_score.Items.Count >= 10)
            {
                return;
            }

            if (this.listBox_score.SelectedItem != null)
            {
                // The new row goes directly after the selected one, at index + 1.
                int index = this.listBox_score.Items.IndexOf(this.listBox_score.SelectedItem);

                if (index >= 0)
                {
                    this.InsertScoreItem(index + 1);
                    // After the insert the selected row is the new one, so this scrolls so that
                    // its bottom edge plus 20 pixels lines up with the outer viewport's bottom. It
                    // uses the same fraction as btn_add_score_MouseClick, summing the nested
                    // offsets down to the row.
                    base.DSkinListBox.Value = 1.0 * (this.Location.Y + this.base_score_item.Location.Y + this.listBox_score.Location.Y + this.listBox_score.SelectedItem.Location.Y + this.listBox_score.SelectedItem.Height + 20 - base.DSkinListBox.Height) / (base.DSkinListBox.ContentLength - base.DSkinListBox.Height);
                }
            }
        }

        /// <summary>
        /// Numbers the score rows 1 to n in list order. InsertScoreItem calls it after placing a
        /// row at any index.
        /// </summary>
        private void SetScoreSeq()
        {
            int i = 1;
            foreach (ScoreFormItemSubModel sub in this._scoreFormItemModel.list)
            {
                sub.id = i;
                i++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Removes the handler so the model stops calling into this control once it is
            // disposed.
            if (this._scoreFormItemModel != null)
            {
                this._scoreFormItemModel.PropertyChanged -= this._scoreFormItemModel_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The sections are top-docked at Y 0, 85, 111, 187 and 235
        /// (header, options, tip, score, advice), inside a default 700×155 item. The three radio
        /// buttons in the advice block are disabled and serve only as a sample.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.duiBaseControl1 = new DuiBaseControl();
            this.lb_seq = new DuiLabel();
            this.ddl_type = new SmDuiDropDownList();
            this.cb_req = new DuiCheckBox();
            this.btn_del = new SmDuiButton();
            this.txt_title = new SmDuiTextBoxIcon();
            this.base_select_item = new DuiBaseControl();
            this.listBox_select = new SmDuiListBox();
            this.btn_add_select = new SmDuiButton();
            this.base_main = new DuiBaseControl();
            this.base_tipTxt = new DuiBaseControl();
            this.txt_tipTxt = new SmDuiTextBoxIcon();
            this.base_score_item = new DuiBaseControl();
            this.btn_add_score = new SmDuiButton();
            this.listBox_score = new SmDuiListBox();
            this.btn_insert_new_row = new DuiButton();
            this.base_suggestion = new DuiBaseControl();
            this.duiBaseControl2 = new DuiBaseControl();
            this.duiLabel3 = new DuiLabel();
            this.duiLabel4 = new DuiLabel();
            this.duiLabel7 = new DuiLabel();
            this.duiLabel5 = new DuiLabel();
            this.duiLabel6 = new DuiLabel();
            this.duiLabel9 = new DuiLabel();
            this.duiLabel8 = new DuiLabel();
            this.duiRadioButton1 = new DuiRadioButton();
            this.duiLabel10 = new DuiLabel();
            this.duiRadioButton2 = new DuiRadioButton();
            this.duiLabel12 = new DuiLabel();
            this.duiRadioButton3 = new DuiRadioButton();
            this.duiLabel11 = new DuiLabel();
            this.base_line = new DuiBaseControl();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.ddl_type.SuspendLayout();
            this.txt_title.SuspendLayout();
            this.base_select_item.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_select)).BeginInit();
            this.txt_tipTxt.SuspendLayout();
            this.base_score_item.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_score)).BeginInit();
            this.SuspendLayout();
            //
            // duiBaseControl1
            //
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(23, 16);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(4, 12);
            //
            // lb_seq
            //
            this.lb_seq.AutoSize = true;
            this.lb_seq.DesignModeCanMove = false;
            this.lb_seq.DesignModeCanResize = false;
            this.lb_seq.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_seq.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_seq.Location = new System.Drawing.Point(32, 12);
            this.lb_seq.Name = "lb_seq";
            this.lb_seq.Size = new System.Drawing.Size(70, 21);
            this.lb_seq.Text = "问题 01";
            //
            // ddl_type
            //
            this.ddl_type.AutoSize = false;
            this.ddl_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_type.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_type.DefaultText = "请选择";
            this.ddl_type.DesignModeCanMove = false;
            this.ddl_type.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_type.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_type.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_type.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_type.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_type.IconHov = null;
            this.ddl_type.IconNor = null;
            this.ddl_type.IsButton = false;
            this.ddl_type.IsInsertDefaultItem = false;
            this.ddl_type.Location = new System.Drawing.Point(509, 11);
            this.ddl_type.Name = "ddl_type";
            this.ddl_type.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_type.SearchText = "";
            this.ddl_type.ShowButton = false;
            this.ddl_type.ShowSearch = false;
            this.ddl_type.Size = new System.Drawing.Size(70, 26);
            this.ddl_type.TabIndex = 1;
            this.ddl_type.SelectAfter += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectAfterEventArgs>(this.ddl_type_SelectAfter);
            //
            // cb_req
            //
            this.cb_req.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_req.Checked = false;
            this.cb_req.CheckedHover = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_req.CheckedNormal = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_req.CheckedPressed = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_req.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_req.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_req.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_req.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_req.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_req.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_req.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_req.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_req.CheckRectWidth = 16;
            this.cb_req.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_req.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_req.DesignModeCanMove = false;
            this.cb_req.DesignModeCanResize = false;
            this.cb_req.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_req.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_req.InnerPaddingWidth = 0;
            this.cb_req.InnerRectInflate = 3;
            this.cb_req.Location = new System.Drawing.Point(599, 16);
            this.cb_req.Name = "cb_req";
            this.cb_req.Size = new System.Drawing.Size(50, 17);
            this.cb_req.SpaceBetweenCheckMarkAndText = 5;
            this.cb_req.TabIndex = 2;
            this.cb_req.Text = "必填";
            this.cb_req.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_req.UncheckedHover = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_req.UncheckedNormal = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_req.UncheckedPressed = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_req.CheckStateChanged += new System.EventHandler(this.cb_req_CheckStateChanged);
            //
            // btn_del
            //
            this.btn_del.BaseColor = System.Drawing.Color.Transparent;
            this.btn_del.BaseColorDis = System.Drawing.Color.Transparent;
            this.btn_del.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_del.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_del.ButtonBorderPenHov = null;
            this.btn_del.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.DesignModeCanMove = false;
            this.btn_del.DisIcon = EVLAVAN.HR.Main.Properties.Resources.ic_delete_nor;
            this.btn_del.DisImage = null;
            this.btn_del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_del.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_del.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            this.btn_del.HoverIsShowButtonBorder = false;
            this.btn_del.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_del.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_del.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            this.btn_del.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            this.btn_del.IconPadding = 0;
            this.btn_del.IconTopPadding = 5;
            this.btn_del.IconToTextPadding = 0;
            this.btn_del.IsAutoCreatButtonBorderPenNor = false;
            this.btn_del.IsDisable = false;
            this.btn_del.IsIconLeftToRight = true;
            this.btn_del.IsShowText = true;
            this.btn_del.Location = new System.Drawing.Point(665, 16);
            this.btn_del.Name = "btn_del";
            this.btn_del.PressColor = System.Drawing.Color.Empty;
            this.btn_del.PressedIcon = null;
            this.btn_del.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_del.ShowButtonBorder = false;
            this.btn_del.Size = new System.Drawing.Size(16, 16);
            this.btn_del.TabIndex = 3;
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_del.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_del_MouseClick);
            //
            // txt_title
            //
            this.txt_title.AutoSize = false;
            this.txt_title.BackColor = System.Drawing.Color.White;
            this.txt_title.ClearButtonHover = null;
            this.txt_title.ClearButtonNor = null;
            this.txt_title.DesignModeCanMove = false;
            this.txt_title.Icon = null;
            this.txt_title.IconHover = null;
            this.txt_title.Location = new System.Drawing.Point(23, 47);
            this.txt_title.MaxLength = 100;
            this.txt_title.Name = "txt_title";
            this.txt_title.Radius = 4;
            this.txt_title.Size = new System.Drawing.Size(656, 26);
            this.txt_title.SplittersColor = System.Drawing.Color.Empty;
            this.txt_title.TabIndex = 4;
            this.txt_title.Text = "";
            this.txt_title.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_title.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_title.WaterText = "点击此处输入题目标题...";
            this.txt_title.TextChanged += new System.EventHandler(this.txt_title_TextChanged);
            //
            // base_select_item
            //
            this.base_select_item.AutoSize = false;
            this.base_select_item.Controls.Add(this.listBox_select);
            this.base_select_item.Controls.Add(this.btn_add_select);
            this.base_select_item.DesignModeCanMove = false;
            this.base_select_item.DesignModeCanResize = false;
            this.base_select_item.Dock = System.Windows.Forms.DockStyle.Top;
            this.base_select_item.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_select_item.Location = new System.Drawing.Point(0, 85);
            this.base_select_item.Name = "base_select_item";
            this.base_select_item.ShowBorder = false;
            this.base_select_item.Size = new System.Drawing.Size(700, 26);
            //
            // listBox_select
            //
            this.listBox_select.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.listBox_select.AutoFocus = true;
            this.listBox_select.AutoSize = false;
            this.listBox_select.DataMember = null;
            this.listBox_select.DesignModeCanMove = false;
            this.listBox_select.EnabledFloat = true;
            this.listBox_select.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_select.ItemSize = new System.Drawing.Size(100, 100);
            this.listBox_select.Location = new System.Drawing.Point(23, 0);
            this.listBox_select.Name = "listBox_select";
            this.listBox_select.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.listBox_select.RollSize = 20;
            this.listBox_select.ScrollBarWidth = 12;
            this.listBox_select.ShowScrollBar = true;
            this.listBox_select.Size = new System.Drawing.Size(601, 26);
            this.listBox_select.SmoothScroll = false;
            this.listBox_select.TabIndex = 5;
            this.listBox_select.Ulmul = true;
            this.listBox_select.ItemRemoved += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_select_ItemRemoved);
            //
            // btn_add_select
            //
            this.btn_add_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_add_select.BaseColorDis = System.Drawing.Color.Transparent;
            this.btn_add_select.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add_select.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add_select.ButtonBorderPenHov = null;
            this.btn_add_select.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_add_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_select.DesignModeCanMove = false;
            this.btn_add_select.DisIcon = EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_select.DisImage = null;
            this.btn_add_select.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add_select.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            this.btn_add_select.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_add_select.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_select.HoverIsShowButtonBorder = false;
            this.btn_add_select.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add_select.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_add_select.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_select.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            this.btn_add_select.IconPadding = 0;
            this.btn_add_select.IconTopPadding = 5;
            this.btn_add_select.IconToTextPadding = 0;
            this.btn_add_select.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add_select.IsDisable = false;
            this.btn_add_select.IsDrawText = false;
            this.btn_add_select.IsIconLeftToRight = true;
            this.btn_add_select.IsShowText = true;
            this.btn_add_select.Location = new System.Drawing.Point(613, 6);
            this.btn_add_select.Name = "btn_add_select";
            this.btn_add_select.PressColor = System.Drawing.Color.Empty;
            this.btn_add_select.PressedIcon = null;
            this.btn_add_select.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_add_select.ShowButtonBorder = false;
            this.btn_add_select.Size = new System.Drawing.Size(70, 16);
            this.btn_add_select.TabStop = false;
            this.btn_add_select.Text = "添加选项";
            this.btn_add_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add_select.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_add_select_MouseClick);
            //
            // base_main
            //
            this.base_main.AutoSize = false;
            this.base_main.Controls.Add(this.lb_seq);
            this.base_main.Controls.Add(this.duiBaseControl1);
            this.base_main.Controls.Add(this.ddl_type);
            this.base_main.Controls.Add(this.cb_req);
            this.base_main.Controls.Add(this.btn_del);
            this.base_main.Controls.Add(this.txt_title);
            this.base_main.DesignModeCanMove = false;
            this.base_main.DesignModeCanResize = false;
            this.base_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.base_main.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_main.Location = new System.Drawing.Point(0, 0);
            this.base_main.Name = "base_main";
            this.base_main.Size = new System.Drawing.Size(700, 85);
            //
            // base_tipTxt
            //
            this.base_tipTxt.AutoSize = false;
            this.base_tipTxt.Controls.Add(this.txt_tipTxt);
            this.base_tipTxt.DesignModeCanMove = false;
            this.base_tipTxt.DesignModeCanResize = false;
            this.base_tipTxt.Dock = System.Windows.Forms.DockStyle.Top;
            this.base_tipTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_tipTxt.Location = new System.Drawing.Point(0, 111);
            this.base_tipTxt.Name = "base_tipTxt";
            this.base_tipTxt.Size = new System.Drawing.Size(700, 76);
            this.base_tipTxt.Text = "duiBaseControl1";
            //
            // txt_tipTxt
            //
            this.txt_tipTxt.AutoSize = false;
            this.txt_tipTxt.BackColor = System.Drawing.Color.White;
            this.txt_tipTxt.ClearButtonHover = null;
            this.txt_tipTxt.ClearButtonNor = null;
            this.txt_tipTxt.Icon = null;
            this.txt_tipTxt.IconHover = null;
            this.txt_tipTxt.IsShowWordsCount = true;
            this.txt_tipTxt.Location = new System.Drawing.Point(23, 0);
            this.txt_tipTxt.MaxLength = 500;
            this.txt_tipTxt.Multiline = true;
            this.txt_tipTxt.Name = "txt_tipTxt";
            this.txt_tipTxt.Radius = 4;
            this.txt_tipTxt.Size = new System.Drawing.Size(656, 66);
            this.txt_tipTxt.SplittersColor = System.Drawing.Color.Empty;
            this.txt_tipTxt.TabIndex = 6;
            this.txt_tipTxt.Text = "";
            this.txt_tipTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_tipTxt.TextPadding = new System.Windows.Forms.Padding(10);
            this.txt_tipTxt.WaterText = "请输入注释";
            this.txt_tipTxt.TextChanged += new System.EventHandler(this.txt_tipTxt_TextChanged);
            //
            // base_score_item
            //
            this.base_score_item.AutoSize = false;
            this.base_score_item.Controls.Add(this.btn_add_score);
            this.base_score_item.Controls.Add(this.listBox_score);
            this.base_score_item.Controls.Add(this.btn_insert_new_row);
            this.base_score_item.DesignModeCanMove = false;
            this.base_score_item.DesignModeCanResize = false;
            this.base_score_item.Dock = System.Windows.Forms.DockStyle.Top;
            this.base_score_item.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_score_item.Location = new System.Drawing.Point(0, 187);
            this.base_score_item.Name = "base_score_item";
            this.base_score_item.Size = new System.Drawing.Size(700, 48);
            this.base_score_item.TabIndex = 7;
            //
            // btn_add_score
            //
            this.btn_add_score.BaseColor = System.Drawing.Color.Transparent;
            this.btn_add_score.BaseColorDis = System.Drawing.Color.Transparent;
            this.btn_add_score.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add_score.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add_score.ButtonBorderPenHov = null;
            this.btn_add_score.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_add_score.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_score.DesignModeCanMove = false;
            this.btn_add_score.DisIcon = EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_score.DisImage = null;
            this.btn_add_score.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add_score.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            this.btn_add_score.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add_score.HoverColor = System.Drawing.Color.Empty;
            this.btn_add_score.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_score.HoverIsShowButtonBorder = false;
            this.btn_add_score.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add_score.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_add_score.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_score.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            this.btn_add_score.IconPadding = 0;
            this.btn_add_score.IconTopPadding = 5;
            this.btn_add_score.IconToTextPadding = 0;
            this.btn_add_score.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add_score.IsDisable = false;
            this.btn_add_score.IsDrawText = false;
            this.btn_add_score.IsIconLeftToRight = true;
            this.btn_add_score.IsShowText = true;
            this.btn_add_score.Location = new System.Drawing.Point(588, 0);
            this.btn_add_score.Name = "btn_add_score";
            this.btn_add_score.PressColor = System.Drawing.Color.Empty;
            this.btn_add_score.PressedIcon = null;
            this.btn_add_score.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_add_score.ShowButtonBorder = false;
            this.btn_add_score.Size = new System.Drawing.Size(95, 16);
            this.btn_add_score.TabStop = false;
            this.btn_add_score.Text = "添加评分项";
            this.btn_add_score.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add_score.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_add_score_MouseClick);
            //
            // listBox_score
            //
            this.listBox_score.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.listBox_score.AutoSize = false;
            this.listBox_score.DataMember = null;
            this.listBox_score.DesignModeCanMove = false;
            this.listBox_score.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_score.ItemSize = new System.Drawing.Size(100, 100);
            this.listBox_score.Location = new System.Drawing.Point(43, 22);
            this.listBox_score.Name = "listBox_score";
            this.listBox_score.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.listBox_score.RollSize = 20;
            this.listBox_score.ScrollBarWidth = 12;
            this.listBox_score.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.listBox_score.ShowScrollBar = true;
            this.listBox_score.Size = new System.Drawing.Size(635, 26);
            this.listBox_score.SmoothScroll = false;
            this.listBox_score.Ulmul = false;
            this.listBox_score.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_score_ItemSelectedChanged);
            this.listBox_score.ItemRemoved += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_score_ItemRemoved);
            //
            // btn_insert_new_row
            //
            this.btn_insert_new_row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_insert_new_row.HoverColor = System.Drawing.Color.Empty;
            this.btn_insert_new_row.HoverImage = EVLAVAN.HR.Main.Properties.Resources.ic_add_row_hov;
            this.btn_insert_new_row.IsDrawText = false;
            this.btn_insert_new_row.Location = new System.Drawing.Point(672, 25);
            this.btn_insert_new_row.Name = "btn_insert_new_row";
            this.btn_insert_new_row.NormalImage = EVLAVAN.HR.Main.Properties.Resources.ic_add_row_nor;
            this.btn_insert_new_row.PressColor = System.Drawing.Color.Empty;
            this.btn_insert_new_row.PressedImage = EVLAVAN.HR.Main.Properties.Resources.ic_add_row_hov;
            this.btn_insert_new_row.ShowBorder = false;
            this.btn_insert_new_row.ShowButtonBorder = false;
            this.btn_insert_new_row.Size = new System.Drawing.Size(26, 18);
            this.btn_insert_new_row.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_insert_new_row.Visible = false;
            this.btn_insert_new_row.MouseDown += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_insert_new_row_MouseDown);
            //
            // base_suggestion
            //
            this.base_suggestion.AutoSize = false;
            this.base_suggestion.Controls.Add(this.duiBaseControl2);
            this.base_suggestion.Controls.Add(this.duiLabel3);
            this.base_suggestion.Controls.Add(this.duiLabel4);
            this.base_suggestion.Controls.Add(this.duiLabel7);
            this.base_suggestion.Controls.Add(this.duiLabel5);
            this.base_suggestion.Controls.Add(this.duiLabel6);
            this.base_suggestion.Controls.Add(this.duiLabel9);
            this.base_suggestion.Controls.Add(this.duiLabel8);
            this.base_suggestion.Controls.Add(this.duiRadioButton1);
            this.base_suggestion.Controls.Add(this.duiLabel10);
            this.base_suggestion.Controls.Add(this.duiRadioButton2);
            this.base_suggestion.Controls.Add(this.duiLabel12);
            this.base_suggestion.Controls.Add(this.duiRadioButton3);
            this.base_suggestion.Controls.Add(this.duiLabel11);
            this.base_suggestion.Controls.Add(this.base_line);
            this.base_suggestion.DesignModeCanMove = false;
            this.base_suggestion.DesignModeCanResize = false;
            this.base_suggestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.base_suggestion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_suggestion.Location = new System.Drawing.Point(0, 235);
            this.base_suggestion.Name = "base_suggestion";
            this.base_suggestion.Size = new System.Drawing.Size(700, 155);
            //
            // duiBaseControl2
            //
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(23, 16);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(4, 12);
            //
            // duiLabel3
            //
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new System.Drawing.Point(33, 12);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(178, 21);
            this.duiLabel3.Text = "标准化评估应用建议";
            //
            // duiLabel4
            //
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel4.Location = new System.Drawing.Point(33, 62);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(77, 21);
            this.duiLabel4.Text = "标准设计";
            //
            // duiLabel7
            //
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel7.Location = new System.Drawing.Point(132, 65);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(83, 18);
            this.duiLabel7.Text = "-3 颓废的";
            //
            // duiLabel5
            //
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel5.Location = new System.Drawing.Point(33, 87);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(63, 21);
            this.duiLabel5.Text = "五级量表";
            //
            // duiLabel6
            //
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel6.Location = new System.Drawing.Point(33, 114);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(34, 21);
            this.duiLabel6.Text = "案例";
            //
            // duiLabel9
            //
            this.duiLabel9.AutoSize = true;
            this.duiLabel9.DesignModeCanResize = false;
            this.duiLabel9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel9.Location = new System.Drawing.Point(132, 117);
            this.duiLabel9.Name = "duiLabel9";
            this.duiLabel9.Size = new System.Drawing.Size(83, 18);
            this.duiLabel9.Text = "2   活泼的";
            //
            // duiLabel8
            //
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel8.Location = new System.Drawing.Point(132, 90);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new System.Drawing.Size(83, 18);
            this.duiLabel8.Text = "-2   挑剔的";
            //
            // duiRadioButton1
            //
            this.duiRadioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiRadioButton1.Checked = false;
            this.duiRadioButton1.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.duiRadioButton1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.duiRadioButton1.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.duiRadioButton1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.duiRadioButton1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.duiRadioButton1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.duiRadioButton1.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.duiRadioButton1.CheckRectColorDisabled = System.Drawing.Color.FromArgb(217, 217, 217);
            this.duiRadioButton1.CheckRectWidth = 14;
            this.duiRadioButton1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.duiRadioButton1.DesignModeCanResize = false;
            this.duiRadioButton1.Enabled = false;
            this.duiRadioButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiRadioButton1.InnerPaddingWidth = 2;
            this.duiRadioButton1.InnerRectInflate = 4;
            this.duiRadioButton1.Location = new System.Drawing.Point(239, 117);
            this.duiRadioButton1.Name = "duiRadioButton1";
            this.duiRadioButton1.Size = new System.Drawing.Size(21, 18);
            this.duiRadioButton1.SpaceBetweenCheckMarkAndText = 3;
            this.duiRadioButton1.TextColorDisabled = System.Drawing.Color.Gray;
            //
            // duiLabel10
            //
            this.duiLabel10.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.duiLabel10.BackgroundRender.Radius = 4;
            this.duiLabel10.BackgroundRender.RenderBorders = true;
            this.duiLabel10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel10.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.duiLabel10.Location = new System.Drawing.Point(264, 114);
            this.duiLabel10.Name = "duiLabel10";
            this.duiLabel10.Size = new System.Drawing.Size(100, 26);
            this.duiLabel10.Text = "请输入案例说明";
            this.duiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel10.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            //
            // duiRadioButton2
            //
            this.duiRadioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiRadioButton2.Checked = false;
            this.duiRadioButton2.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.duiRadioButton2.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.duiRadioButton2.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.duiRadioButton2.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.duiRadioButton2.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.duiRadioButton2.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.duiRadioButton2.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.duiRadioButton2.CheckRectColorDisabled = System.Drawing.Color.FromArgb(217, 217, 217);
            this.duiRadioButton2.CheckRectWidth = 14;
            this.duiRadioButton2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.duiRadioButton2.DesignModeCanResize = false;
            this.duiRadioButton2.Enabled = false;
            this.duiRadioButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiRadioButton2.InnerPaddingWidth = 2;
            this.duiRadioButton2.InnerRectInflate = 4;
            this.duiRadioButton2.Location = new System.Drawing.Point(389, 117);
            this.duiRadioButton2.Name = "duiRadioButton2";
            this.duiRadioButton2.Size = new System.Drawing.Size(21, 18);
            this.duiRadioButton2.SpaceBetweenCheckMarkAndText = 3;
            this.duiRadioButton2.TextColorDisabled = System.Drawing.Color.Gray;
            //
            // duiLabel12
            //
            this.duiLabel12.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.duiLabel12.BackgroundRender.Radius = 4;
            this.duiLabel12.BackgroundRender.RenderBorders = true;
            this.duiLabel12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel12.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.duiLabel12.Location = new System.Drawing.Point(413, 114);
            this.duiLabel12.Name = "duiLabel12";
            this.duiLabel12.Size = new System.Drawing.Size(100, 26);
            this.duiLabel12.Text = "请输入案例说明";
            this.duiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel12.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            //
            // duiRadioButton3
            //
            this.duiRadioButton3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiRadioButton3.Checked = false;
            this.duiRadioButton3.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.duiRadioButton3.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.duiRadioButton3.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.duiRadioButton3.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.duiRadioButton3.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.duiRadioButton3.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.duiRadioButton3.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.duiRadioButton3.CheckRectColorDisabled = System.Drawing.Color.FromArgb(217, 217, 217);
            this.duiRadioButton3.CheckRectWidth = 14;
            this.duiRadioButton3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.duiRadioButton3.DesignModeCanResize = false;
            this.duiRadioButton3.Enabled = false;
            this.duiRadioButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiRadioButton3.InnerPaddingWidth = 2;
            this.duiRadioButton3.InnerRectInflate = 4;
            this.duiRadioButton3.Location = new System.Drawing.Point(540, 117);
            this.duiRadioButton3.Name = "duiRadioButton3";
            this.duiRadioButton3.Size = new System.Drawing.Size(21, 18);
            this.duiRadioButton3.SpaceBetweenCheckMarkAndText = 3;
            this.duiRadioButton3.TextColorDisabled = System.Drawing.Color.Gray;
            //
            // duiLabel11
            //
            this.duiLabel11.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.duiLabel11.BackgroundRender.Radius = 4;
            this.duiLabel11.BackgroundRender.RenderBorders = true;
            this.duiLabel11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel11.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.duiLabel11.Location = new System.Drawing.Point(561, 114);
            this.duiLabel11.Name = "duiLabel11";
            this.duiLabel11.Size = new System.Drawing.Size(100, 26);
            this.duiLabel11.Text = "请输入案例说明";
            this.duiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel11.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            //
            // base_line
            //
            this.base_line.AutoSize = false;
            this.base_line.Borders.TopPen = this.dSkinPen1;
            this.base_line.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_line.Location = new System.Drawing.Point(18, 44);
            this.base_line.Name = "base_line";
            this.base_line.Size = new System.Drawing.Size(662, 2);
            this.dSkinPen1.Color = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[] { 5F, 5F };
            this.dSkinPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            //
            // tempScoreForm
            //
            this.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.Controls.Add(this.base_main);
            this.Controls.Add(this.base_select_item);
            this.Controls.Add(this.base_tipTxt);
            this.Controls.Add(this.base_score_item);
            this.Controls.Add(this.base_suggestion);
            this.Margin = new System.Windows.Forms.Padding(0, 10, 8, 10);
            this.Size = new System.Drawing.Size(700, 155);
            this.ddl_type.ResumeLayout();
            this.txt_title.ResumeLayout();
            this.base_select_item.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_select)).EndInit();
            this.txt_tipTxt.ResumeLayout();
            this.base_score_item.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_score)).EndInit();
            this.ResumeLayout();
        }
    }
}
