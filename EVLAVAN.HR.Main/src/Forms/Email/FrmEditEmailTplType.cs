/*
 * Shows the email template categories as names in numbered text boxes, where box N belongs to
 * category type N. The user can rename some categories or add new ones, and the changes are sent
 * back to the web service. On load, the form either binds a list the caller supplied or fetches
 * one on a background task and binds it on the UI thread. GetCtrl maps a type number to its box,
 * and both BindData and btn_ok_Click rely on it. On OK, only the names that differ from the list
 * are posted. A successful save replaces the list, records EditType and returns DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Email
{
    /// <summary>
    /// 编辑邮件类型
    /// </summary>
    public class FrmEditEmailTplType : FrmBaseForm
    {
        /// <summary>
        /// Holds the categories that the boxes are compared against. Load fills it, and a
        /// successful save in btn_ok_Click replaces it with the server's reply.
        /// </summary>
        private List<EmaiTplType> _list_EmaiTplType;

        /// <summary>
        /// Returns and stores the list reference itself, so the caller and the form work on the
        /// same list object.
        /// </summary>
        public List<EmaiTplType> List_EmaiTplType
        {
            get { return _list_EmaiTplType; }
            set { _list_EmaiTplType = value; }
        }

        /// <summary>
        /// This stays 0 until a save succeeds. After that it holds the type that was added, or else
        /// the one renamed.
        /// </summary>
        private int _editType;

        /// <summary>
        /// 更改类型
        /// </summary>
        public int EditType
        {
            // Nothing outside the form can set this. Only the save task in btn_ok_Click assigns
            // the backing field.
            get { return _editType; }
        }

        private IContainer components = null;
        private DSkinPanel pnl_base;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_content;
        private DSkinPanel pnl_Bottom;
        /// <summary>
        /// Shows the local "nothing edited" message. Each OK click clears it first, so an old
        /// message does not outlive the next attempt.
        /// </summary>
        private DSkinLabel lb_msg;
        private SmButton btn_cancel;
        private SmButton btn_ok;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel dSkinLabel2;
        /// <summary>
        /// Each txt_type_N box is found at run time by its Name through GetCtrl, so the designer
        /// names must keep this exact pattern for N to match a category type.
        /// </summary>
        private SmTextBoxIcon txt_type_1;
        private DSkinLabel dSkinLabel4;
        private SmTextBoxIcon txt_type_8;
        private SmTextBoxIcon txt_type_10;
        private SmTextBoxIcon txt_type_9;
        private SmTextBoxIcon txt_type_7;
        private SmTextBoxIcon txt_type_6;
        private SmTextBoxIcon txt_type_5;
        private SmTextBoxIcon txt_type_4;
        private SmTextBoxIcon txt_type_3;
        private DSkinLabel dSkinLabel13;
        private DSkinLabel dSkinLabel12;
        private DSkinLabel dSkinLabel11;
        private DSkinLabel dSkinLabel10;
        private DSkinLabel dSkinLabel9;
        private DSkinLabel dSkinLabel8;
        private DSkinLabel dSkinLabel7;
        private DSkinLabel dSkinLabel6;
        private SmTextBoxIcon txt_type_2;
        private DSkinLabel dSkinLabel5;
        /// <summary>
        /// pnl_loading and pnl_main both fill pnl_base. Load switches their Visible flags so that
        /// only one of them shows at a time.
        /// </summary>
        private DSkinPanel pnl_loading;
        private DSkinLabel lb_loading;
        private DSkinPictureBox pic_loading;

        /// <summary>
        /// This only builds the controls. Data is not loaded until the Load event, which
        /// InitializeComponent wires up.
        /// </summary>
        public FrmEditEmailTplType()
        {
            InitializeComponent();
        }

        private void FrmEditEmailTplType_Load(object sender, EventArgs e)
        {
            // A caller that fills List_EmaiTplType beforehand skips the web request entirely.
            if (_list_EmaiTplType == null || _list_EmaiTplType.Count == 0)
            {

                // Hiding pnl_main also hides btn_ok, which sits inside it. This keeps btn_ok_Click
                // from running before a list exists.
                this.pnl_main.Visible = false;
                this.pnl_loading.Visible = true;

                // The web request runs on a worker thread so the loading picture keeps animating
                // while the form waits.
                Task.Factory.StartNew(() =>
                                          {
                                              try
                                              {
                                                  JObject job = WebApi.GetEmailType();
                                                  // The reply is handled through BeginInvoke because
                                                  // the panels and text boxes belong to the UI thread.
                                                  this.BeginInvoke((MethodInvoker) (() =>
                                                                                        {
                                                                                            // A reply with Success true must also carry a
                                                                                            // Content array that can be read as a list of
                                                                                            // EmaiTplType. BindData then walks that list.
                                                                                            if (job["Success"].Value<bool>())
                                                                                            {
                                                                                                _list_EmaiTplType =
                                                                                                    job["Content"].ToObject(
                                                                                                        typeof (List<EmaiTplType>))
                                                                                                              as List
                                                                                                        <EmaiTplType>;
                                                                                                this.pnl_main.Visible = true;
                                                                                                this.pnl_loading.Visible = false;
                                                                                                this.BindData();
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                this.ShowWarn("加载邮件模板失败", true);
                                                                                                // On a failed load the dialog closes, since there is
                                                                                                // nothing to edit.
                                                                                                this.Close();
                                                                                            }
                                                                                        }

                                                         ));
                                              }
                                              catch (Exception)
                                              {

                                                  // This catches an exception thrown by the request on
                                                  // the worker thread. The user gets the same warning
                                                  // and close as for a reply with Success false.
                                                  this.BeginInvoke((MethodInvoker) (() =>
                                                                                        {
                                                                                            this.ShowWarn("加载邮件模板失败", true);
                                                                                            this.Close();
                                                                                        }));
                                              }
                                          });
            }
            else
            {
                this.pnl_main.Visible = true;
                this.pnl_loading.Visible = false;
                this.BindData();
            }


        }

        /// <summary>
        /// Walks the categories, not the boxes. Any box whose type is missing from the list keeps
        /// its current text and stays enabled, and btn_ok_Click later treats those boxes as new
        /// categories.
        /// </summary>
        private void BindData()
        {

            foreach (EmaiTplType item in _list_EmaiTplType)
            {
                // Types without a matching txt_type_N box are ignored.
                SmTextBoxIcon txt = GetCtrl(item.type);
                if (txt != null)
                {
                    // For example, a category with type 5 and name "A" puts "A" into txt_type_5
                    // and leaves it editable. A category with type 2 fills txt_type_2 and disables
                    // it.
                    txt.Text = item.name;
                    // Types 1 to 3 are the built-in categories and are shown read-only.
                    if (item.type <= 3)
                    {
                        txt.Enabled = false;
                    }
                }



            }
        }

        /// <summary>
        /// Returns null when no box carries the name or the control's type differs, and every
        /// caller skips a null. For example, type 7 looks up "txt_type_7", while type 11 matches no
        /// control and yields null.
        /// </summary>
        private SmTextBoxIcon GetCtrl(int type)
        {
            SmTextBoxIcon txt = null;
            // The lookup goes by control name among the direct children of pnl_content only.
            // Renaming a txt_type_N field or moving it into another panel makes that type vanish
            // from both binding and saving.
            Control[] ctrs = pnl_content.Controls.Find("txt_type_" + type, false);
            if (ctrs.Length > 0)
            {
                // An exact type match is required, so a control derived from SmTextBoxIcon is not
                // returned.
                if (ctrs[0].GetType() == typeof(SmTextBoxIcon))
                {
                    txt = ctrs[0] as SmTextBoxIcon;
                }
            }
            return txt;
        }

        /// <summary>
        /// Closes without setting DialogResult to OK and without touching _editType or the list.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// For example, say the list holds type 4 "A" and type 5 "B", and the boxes read "A " for
        /// 4, "C" for 5, "D" for 6 and blank for 7. Type 4 trims to "A", so it is skipped. Type 5
        /// is sent as "C" and sets edittype to 5. Type 6 is new, so it is sent as "D" and sets
        /// addtype to 6. Type 7 is ignored. The result is the map {"5":"C","6":"D"}, and EditType
        /// becomes 6.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.lb_msg.Text = string.Empty;
            Dictionary<string, string> dic_param = new Dictionary<string, string>();
            int addtype = 0;
            int edittype = 0;
            // Only types 4 to 10 are collected. Types 1 to 3 are disabled in BindData and are
            // never sent, even if their boxes change.
            for (int i = 4; i <= 10; i++)
            {
                // A missing box for index i skips that index entirely, so neither a rename nor an
                // addition is sent for it.
                SmTextBoxIcon txt = GetCtrl(i);
                if (txt != null)
                {
                    EmaiTplType type = _list_EmaiTplType.Find(k => k.type == i);
                    if (type != null)
                    {
                        // The comparison uses trimmed text. Clearing the box of an existing
                        // category counts as a change and is sent with an empty name.
                        if (txt.Text.Trim() != type.name)
                        {
                            // Keys are the type numbers as strings. Each index is visited once, so
                            // Add never meets a duplicate key.
                            dic_param.Add(type.type.ToString(), txt.Text.Trim());
                            edittype = type.type;
                        }
                    }
                    else
                    {
                        // A type the service did not return is only sent as a new category when
                        // its box holds non-blank text.
                        if (txt.Text.Trim() != string.Empty)
                        {
                            dic_param.Add(i.ToString(), txt.Text.Trim());
                            addtype = i;
                        }

                    }
                }
            }

            // When nothing changed, the message is shown and no request is made.
            if (dic_param.Count == 0)
            {
                this.lb_msg.Text = "未编辑数据";
                return;
            }
            // The button stays disabled until LoadFinish, which blocks a second submit while the
            // request is running.
            this.btn_ok.Enabled = false;
            this.btn_ok.Text = "正在保存...";
            Task.Factory.StartNew(() =>
                                      {
                                          try
                                          {
                                              // The whole map travels as one string in a single
                                              // request, so all renames and additions from one
                                              // click are saved together.
                                              string str_dic = ReturnData.ToJson(dic_param);
                                              JObject job =
                                                  WebApi.SetEmailType(str_dic);

                                              // When Success is false, the list and _editType keep
                                              // their earlier values and the dialog stays open so
                                              // the user can try again.
                                              if (job["Success"].Value<bool>())
                                              {
                                                  // The server's reply replaces the list, so
                                                  // List_EmaiTplType hands the caller the refreshed
                                                  // categories.
                                                  this._list_EmaiTplType = job["Content"].ToObject(typeof(List<EmaiTplType>))
                                                              as List<EmaiTplType>;

                                                  // A new category wins over a rename. Among several
                                                  // of the same kind, the highest index is kept, so
                                                  // adding 6 and 9 reports 9, and renaming 5 while
                                                  // adding 8 reports 8.
                                                  this._editType = addtype > 0 ? addtype : edittype;
                                                  // DialogResult and the success message touch the
                                                  // form, so they are set through BeginInvoke on the
                                                  // UI thread.
                                                  this.BeginInvoke(
                                                      (MethodInvoker) (() =>
                                                                          {

                                                                              this.ShowSuccess("设置成功",
                                                                                               true);
                                                                              // Setting DialogResult on a modal form closes it.
                                                                              this.DialogResult = DialogResult.OK;


                                                                          }));
                                              }
                                              else
                                              {
                                                  this.ShowWarn(job["Msg"].Value<string>(), false);
                                              }

                                          }
                                          catch (Exception)
                                          {

                                              this.ShowWarn("保存失败", false);
                                          }
                                          finally
                                          {
                                              // This runs on every outcome, so the button comes
                                              // back whether the save succeeded, failed or threw.
                                              this.BeginInvoke((MethodInvoker) this.LoadFinish);
                                          }

                                      });
        }


        /// <summary>
        /// 数据加载完成过后执行
        /// </summary>
        private void LoadFinish()
        {
            // Undoes what btn_ok_Click set before starting the save: the button is enabled again
            // and gets back its designer caption. It is queued with BeginInvoke so that it runs on
            // the UI thread.
            this.btn_ok.Enabled = true;
            this.btn_ok.Text = "确 定";
        }

        /// <summary>
        /// Disposes the components container when it exists, then hands over to the base form so
        /// the controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. pnl_base sits 40 pixels below the top of the client area, pnl_main
        /// starts hidden and pnl_loading starts shown. Each txt_type_N box has TabIndex N and
        /// MaxLength 20, so a name is capped at 20 characters. The Load and button Click handlers
        /// are wired here, so renaming those handlers means updating these lines too.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmEditEmailTplType));
            this.pnl_base = new DSkinPanel();
            this.pnl_main = new DSkinPanel();
            this.pnl_content = new DSkinPanel();
            this.txt_type_8 = new SmTextBoxIcon();
            this.txt_type_10 = new SmTextBoxIcon();
            this.txt_type_9 = new SmTextBoxIcon();
            this.txt_type_7 = new SmTextBoxIcon();
            this.txt_type_6 = new SmTextBoxIcon();
            this.txt_type_5 = new SmTextBoxIcon();
            this.txt_type_4 = new SmTextBoxIcon();
            this.txt_type_3 = new SmTextBoxIcon();
            this.dSkinLabel13 = new DSkinLabel();
            this.dSkinLabel12 = new DSkinLabel();
            this.dSkinLabel11 = new DSkinLabel();
            this.dSkinLabel10 = new DSkinLabel();
            this.dSkinLabel9 = new DSkinLabel();
            this.dSkinLabel8 = new DSkinLabel();
            this.dSkinLabel7 = new DSkinLabel();
            this.dSkinLabel6 = new DSkinLabel();
            this.txt_type_2 = new SmTextBoxIcon();
            this.dSkinLabel5 = new DSkinLabel();
            this.txt_type_1 = new SmTextBoxIcon();
            this.dSkinLabel4 = new DSkinLabel();
            this.dSkinLabel3 = new DSkinLabel();
            this.dSkinLabel2 = new DSkinLabel();
            this.dSkinLabel1 = new DSkinLabel();
            this.pnl_Bottom = new DSkinPanel();
            this.btn_cancel = new SmButton();
            this.btn_ok = new SmButton();
            this.lb_msg = new DSkinLabel();
            this.pnl_loading = new DSkinPanel();
            this.lb_loading = new DSkinLabel();
            this.pic_loading = new DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_base.BackColor = Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new Point(0, 40);
            this.pnl_base.Margin = new Padding(3, 4, 3, 4);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = (Image)resources.GetObject("pnl_base.RightBottom");
            this.pnl_base.Size = new Size(560, 590);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = DockStyle.Fill;
            this.pnl_main.Location = new Point(0, 0);
            this.pnl_main.Margin = new Padding(3, 4, 3, 4);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = (Image)resources.GetObject("pnl_main.RightBottom");
            this.pnl_main.Size = new Size(560, 590);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = Color.Transparent;
            this.pnl_content.Controls.Add(this.txt_type_8);
            this.pnl_content.Controls.Add(this.txt_type_10);
            this.pnl_content.Controls.Add(this.txt_type_9);
            this.pnl_content.Controls.Add(this.txt_type_7);
            this.pnl_content.Controls.Add(this.txt_type_6);
            this.pnl_content.Controls.Add(this.txt_type_5);
            this.pnl_content.Controls.Add(this.txt_type_4);
            this.pnl_content.Controls.Add(this.txt_type_3);
            this.pnl_content.Controls.Add(this.dSkinLabel13);
            this.pnl_content.Controls.Add(this.dSkinLabel12);
            this.pnl_content.Controls.Add(this.dSkinLabel11);
            this.pnl_content.Controls.Add(this.dSkinLabel10);
            this.pnl_content.Controls.Add(this.dSkinLabel9);
            this.pnl_content.Controls.Add(this.dSkinLabel8);
            this.pnl_content.Controls.Add(this.dSkinLabel7);
            this.pnl_content.Controls.Add(this.dSkinLabel6);
            this.pnl_content.Controls.Add(this.txt_type_2);
            this.pnl_content.Controls.Add(this.dSkinLabel5);
            this.pnl_content.Controls.Add(this.txt_type_1);
            this.pnl_content.Controls.Add(this.dSkinLabel4);
            this.pnl_content.Controls.Add(this.dSkinLabel3);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Dock = DockStyle.Fill;
            this.pnl_content.Location = new Point(0, 0);
            this.pnl_content.Margin = new Padding(3, 4, 3, 4);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = (Image)resources.GetObject("pnl_content.RightBottom");
            this.pnl_content.Size = new Size(560, 520);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "";
            // 
            // txt_type_8
            // 
            this.txt_type_8.BitmapCache = false;
            this.txt_type_8.ClearButtonHover = null;
            this.txt_type_8.ClearButtonNor = null;
            this.txt_type_8.ClearButtonWith = 30;
            this.txt_type_8.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_8.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_8.Icon = null;
            this.txt_type_8.IconDock = DockStyle.None;
            this.txt_type_8.IconHover = null;
            this.txt_type_8.IconWidth = 0;
            this.txt_type_8.IsShowClear = false;
            this.txt_type_8.IsShowSplitters = false;
            this.txt_type_8.Location = new Point(137, 381);
            this.txt_type_8.MaxLength = 20;
            this.txt_type_8.Name = "txt_type_8";
            this.txt_type_8.RightBottom = (Image)resources.GetObject("txt_type_8.RightBottom");
            this.txt_type_8.Size = new Size(340, 26);
            this.txt_type_8.SplittersColor = Color.Empty;
            this.txt_type_8.SplittersHeight = 12;
            this.txt_type_8.TabIndex = 8;
            this.txt_type_8.TextAlign = HorizontalAlignment.Left;
            this.txt_type_8.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_8.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_8.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_8.WaterText = null;
            // 
            // txt_type_10
            // 
            this.txt_type_10.BitmapCache = false;
            this.txt_type_10.ClearButtonHover = null;
            this.txt_type_10.ClearButtonNor = null;
            this.txt_type_10.ClearButtonWith = 30;
            this.txt_type_10.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_10.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_10.Icon = null;
            this.txt_type_10.IconDock = DockStyle.None;
            this.txt_type_10.IconHover = null;
            this.txt_type_10.IconWidth = 0;
            this.txt_type_10.IsShowClear = false;
            this.txt_type_10.IsShowSplitters = false;
            this.txt_type_10.Location = new Point(137, 471);
            this.txt_type_10.MaxLength = 20;
            this.txt_type_10.Name = "txt_type_10";
            this.txt_type_10.RightBottom = (Image)resources.GetObject("txt_type_10.RightBottom");
            this.txt_type_10.Size = new Size(340, 26);
            this.txt_type_10.SplittersColor = Color.Empty;
            this.txt_type_10.SplittersHeight = 12;
            this.txt_type_10.TabIndex = 10;
            this.txt_type_10.TextAlign = HorizontalAlignment.Left;
            this.txt_type_10.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_10.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_10.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_10.WaterText = null;
            // 
            // txt_type_9
            // 
            this.txt_type_9.BitmapCache = false;
            this.txt_type_9.ClearButtonHover = null;
            this.txt_type_9.ClearButtonNor = null;
            this.txt_type_9.ClearButtonWith = 30;
            this.txt_type_9.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_9.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_9.Icon = null;
            this.txt_type_9.IconDock = DockStyle.None;
            this.txt_type_9.IconHover = null;
            this.txt_type_9.IconWidth = 0;
            this.txt_type_9.IsShowClear = false;
            this.txt_type_9.IsShowSplitters = false;
            this.txt_type_9.Location = new Point(137, 426);
            this.txt_type_9.MaxLength = 20;
            this.txt_type_9.Name = "txt_type_9";
            this.txt_type_9.RightBottom = (Image)resources.GetObject("txt_type_9.RightBottom");
            this.txt_type_9.Size = new Size(340, 26);
            this.txt_type_9.SplittersColor = Color.Empty;
            this.txt_type_9.SplittersHeight = 12;
            this.txt_type_9.TabIndex = 9;
            this.txt_type_9.TextAlign = HorizontalAlignment.Left;
            this.txt_type_9.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_9.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_9.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_9.WaterText = null;
            // 
            // txt_type_7
            // 
            this.txt_type_7.BitmapCache = false;
            this.txt_type_7.ClearButtonHover = null;
            this.txt_type_7.ClearButtonNor = null;
            this.txt_type_7.ClearButtonWith = 30;
            this.txt_type_7.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_7.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_7.Icon = null;
            this.txt_type_7.IconDock = DockStyle.None;
            this.txt_type_7.IconHover = null;
            this.txt_type_7.IconWidth = 0;
            this.txt_type_7.IsShowClear = false;
            this.txt_type_7.IsShowSplitters = false;
            this.txt_type_7.Location = new Point(137, 336);
            this.txt_type_7.MaxLength = 20;
            this.txt_type_7.Name = "txt_type_7";
            this.txt_type_7.RightBottom = (Image)resources.GetObject("txt_type_7.RightBottom");
            this.txt_type_7.Size = new Size(340, 26);
            this.txt_type_7.SplittersColor = Color.Empty;
            this.txt_type_7.SplittersHeight = 12;
            this.txt_type_7.TabIndex = 7;
            this.txt_type_7.TextAlign = HorizontalAlignment.Left;
            this.txt_type_7.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_7.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_7.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_7.WaterText = null;
            // 
            // txt_type_6
            // 
            this.txt_type_6.BitmapCache = false;
            this.txt_type_6.ClearButtonHover = null;
            this.txt_type_6.ClearButtonNor = null;
            this.txt_type_6.ClearButtonWith = 30;
            this.txt_type_6.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_6.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_6.Icon = null;
            this.txt_type_6.IconDock = DockStyle.None;
            this.txt_type_6.IconHover = null;
            this.txt_type_6.IconWidth = 0;
            this.txt_type_6.IsShowClear = false;
            this.txt_type_6.IsShowSplitters = false;
            this.txt_type_6.Location = new Point(137, 291);
            this.txt_type_6.MaxLength = 20;
            this.txt_type_6.Name = "txt_type_6";
            this.txt_type_6.RightBottom = (Image)resources.GetObject("txt_type_6.RightBottom");
            this.txt_type_6.Size = new Size(340, 26);
            this.txt_type_6.SplittersColor = Color.Empty;
            this.txt_type_6.SplittersHeight = 12;
            this.txt_type_6.TabIndex = 6;
            this.txt_type_6.TextAlign = HorizontalAlignment.Left;
            this.txt_type_6.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_6.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_6.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_6.WaterText = null;
            // 
            // txt_type_5
            // 
            this.txt_type_5.BitmapCache = false;
            this.txt_type_5.ClearButtonHover = null;
            this.txt_type_5.ClearButtonNor = null;
            this.txt_type_5.ClearButtonWith = 30;
            this.txt_type_5.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_5.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_5.Icon = null;
            this.txt_type_5.IconDock = DockStyle.None;
            this.txt_type_5.IconHover = null;
            this.txt_type_5.IconWidth = 0;
            this.txt_type_5.IsShowClear = false;
            this.txt_type_5.IsShowSplitters = false;
            this.txt_type_5.Location = new Point(137, 245);
            this.txt_type_5.MaxLength = 20;
            this.txt_type_5.Name = "txt_type_5";
            this.txt_type_5.RightBottom = (Image)resources.GetObject("txt_type_5.RightBottom");
            this.txt_type_5.Size = new Size(340, 26);
            this.txt_type_5.SplittersColor = Color.Empty;
            this.txt_type_5.SplittersHeight = 12;
            this.txt_type_5.TabIndex = 5;
            this.txt_type_5.TextAlign = HorizontalAlignment.Left;
            this.txt_type_5.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_5.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_5.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_5.WaterText = null;
            // 
            // txt_type_4
            // 
            this.txt_type_4.BitmapCache = false;
            this.txt_type_4.ClearButtonHover = null;
            this.txt_type_4.ClearButtonNor = null;
            this.txt_type_4.ClearButtonWith = 30;
            this.txt_type_4.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_4.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_4.Icon = null;
            this.txt_type_4.IconDock = DockStyle.None;
            this.txt_type_4.IconHover = null;
            this.txt_type_4.IconWidth = 0;
            this.txt_type_4.IsShowClear = false;
            this.txt_type_4.IsShowSplitters = false;
            this.txt_type_4.Location = new Point(137, 199);
            this.txt_type_4.MaxLength = 20;
            this.txt_type_4.Name = "txt_type_4";
            this.txt_type_4.RightBottom = (Image)resources.GetObject("txt_type_4.RightBottom");
            this.txt_type_4.Size = new Size(340, 26);
            this.txt_type_4.SplittersColor = Color.Empty;
            this.txt_type_4.SplittersHeight = 12;
            this.txt_type_4.TabIndex = 4;
            this.txt_type_4.TextAlign = HorizontalAlignment.Left;
            this.txt_type_4.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_4.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_4.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_4.WaterText = null;
            // 
            // txt_type_3
            // 
            this.txt_type_3.BitmapCache = false;
            this.txt_type_3.ClearButtonHover = null;
            this.txt_type_3.ClearButtonNor = null;
            this.txt_type_3.ClearButtonWith = 30;
            this.txt_type_3.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_3.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_3.Icon = null;
            this.txt_type_3.IconDock = DockStyle.None;
            this.txt_type_3.IconHover = null;
            this.txt_type_3.IconWidth = 0;
            this.txt_type_3.IsShowClear = false;
            this.txt_type_3.IsShowSplitters = false;
            this.txt_type_3.Location = new Point(137, 153);
            this.txt_type_3.MaxLength = 20;
            this.txt_type_3.Name = "txt_type_3";
            this.txt_type_3.RightBottom = (Image)resources.GetObject("txt_type_3.RightBottom");
            this.txt_type_3.Size = new Size(340, 26);
            this.txt_type_3.SplittersColor = Color.Empty;
            this.txt_type_3.SplittersHeight = 12;
            this.txt_type_3.TabIndex = 3;
            this.txt_type_3.TextAlign = HorizontalAlignment.Left;
            this.txt_type_3.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_3.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_3.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_3.WaterText = null;
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel13.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel13.Location = new Point(83, 430);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new Size(39, 18);
            this.dSkinLabel13.TabIndex = 14;
            this.dSkinLabel13.Text = "";
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel12.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel12.Location = new Point(83, 385);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new Size(39, 18);
            this.dSkinLabel12.TabIndex = 13;
            this.dSkinLabel12.Text = "";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel11.Location = new Point(83, 340);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new Size(39, 18);
            this.dSkinLabel11.TabIndex = 12;
            this.dSkinLabel11.Text = "";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel10.Location = new Point(83, 295);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new Size(39, 18);
            this.dSkinLabel10.TabIndex = 11;
            this.dSkinLabel10.Text = "";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new Point(83, 249);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new Size(39, 18);
            this.dSkinLabel9.TabIndex = 10;
            this.dSkinLabel9.Text = "";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel8.Location = new Point(83, 203);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new Size(39, 18);
            this.dSkinLabel8.TabIndex = 9;
            this.dSkinLabel8.Text = "";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new Point(83, 111);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new Size(39, 18);
            this.dSkinLabel7.TabIndex = 8;
            this.dSkinLabel7.Text = "";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new Point(83, 475);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new Size(47, 18);
            this.dSkinLabel6.TabIndex = 7;
            this.dSkinLabel6.Text = "";
            // 
            // txt_type_2
            // 
            this.txt_type_2.BitmapCache = false;
            this.txt_type_2.ClearButtonHover = null;
            this.txt_type_2.ClearButtonNor = null;
            this.txt_type_2.ClearButtonWith = 30;
            this.txt_type_2.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_2.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_2.Icon = null;
            this.txt_type_2.IconDock = DockStyle.None;
            this.txt_type_2.IconHover = null;
            this.txt_type_2.IconWidth = 0;
            this.txt_type_2.IsShowClear = false;
            this.txt_type_2.IsShowSplitters = false;
            this.txt_type_2.Location = new Point(137, 107);
            this.txt_type_2.MaxLength = 20;
            this.txt_type_2.Name = "txt_type_2";
            this.txt_type_2.RightBottom = (Image)resources.GetObject("txt_type_2.RightBottom");
            this.txt_type_2.Size = new Size(340, 26);
            this.txt_type_2.SplittersColor = Color.Empty;
            this.txt_type_2.SplittersHeight = 12;
            this.txt_type_2.TabIndex = 2;
            this.txt_type_2.TextAlign = HorizontalAlignment.Left;
            this.txt_type_2.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_2.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_2.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_2.WaterText = null;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel5.Location = new Point(83, 157);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new Size(39, 18);
            this.dSkinLabel5.TabIndex = 5;
            this.dSkinLabel5.Text = "";
            // 
            // txt_type_1
            // 
            this.txt_type_1.BitmapCache = false;
            this.txt_type_1.ClearButtonHover = null;
            this.txt_type_1.ClearButtonNor = null;
            this.txt_type_1.ClearButtonWith = 30;
            this.txt_type_1.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_type_1.DuiBackgroundRender.RenderBorders = true;
            this.txt_type_1.Icon = null;
            this.txt_type_1.IconDock = DockStyle.None;
            this.txt_type_1.IconHover = null;
            this.txt_type_1.IconWidth = 0;
            this.txt_type_1.IsShowClear = false;
            this.txt_type_1.IsShowSplitters = false;
            this.txt_type_1.Location = new Point(137, 61);
            this.txt_type_1.MaxLength = 20;
            this.txt_type_1.Name = "txt_type_1";
            this.txt_type_1.RightBottom = (Image)resources.GetObject("txt_type_1.RightBottom");
            this.txt_type_1.Size = new Size(340, 26);
            this.txt_type_1.SplittersColor = Color.Empty;
            this.txt_type_1.SplittersHeight = 12;
            this.txt_type_1.TabIndex = 1;
            this.txt_type_1.TextAlign = HorizontalAlignment.Left;
            this.txt_type_1.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_type_1.WaterColor = Color.FromArgb(187, 187, 187);
            this.txt_type_1.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_type_1.WaterText = null;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new Point(83, 65);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new Size(39, 18);
            this.dSkinLabel4.TabIndex = 3;
            this.dSkinLabel4.Text = "";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = Color.FromArgb(76, 137, 251);
            this.dSkinLabel3.Location = new Point(222, 19);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(19, 18);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = Color.FromArgb(153, 153, 153);
            this.dSkinLabel2.Location = new Point(241, 19);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(17, 18);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(153, 153, 153);
            this.dSkinLabel1.Location = new Point(24, 19);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(202, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = Color.White;
            this.pnl_Bottom.Borders.TopColor = Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Dock = DockStyle.Bottom;
            this.pnl_Bottom.Location = new Point(0, 520);
            this.pnl_Bottom.Margin = new Padding(3, 4, 3, 4);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = (Image)resources.GetObject("pnl_Bottom.RightBottom");
            this.pnl_Bottom.Size = new Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = Color.Empty;
            this.btn_cancel.BaseColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = ButtonStyle.Default;
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.DialogResult = DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = Color.Empty;
            this.btn_cancel.HoverColor = Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new Point(191, 20);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new Size(80, 32);
            this.btn_cancel.TabIndex = 151;
            this.btn_cancel.Text = "";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_ok.BaseColorDis = Color.Empty;
            this.btn_ok.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_ok.ButtonBorderColorDis = Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = ButtonStyle.Default;
            this.btn_ok.Cursor = Cursors.Hand;
            this.btn_ok.DialogResult = DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = Color.Empty;
            this.btn_ok.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverTextColor = Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new Point(290, 20);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new Size(80, 32);
            this.btn_ok.TabIndex = 150;
            this.btn_ok.Text = "确 定";
            this.btn_ok.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new Point(7, 1);
            this.lb_msg.Margin = new Padding(3, 4, 3, 4);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(546, 20);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = DockStyle.Fill;
            this.pnl_loading.Location = new Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = (Image)resources.GetObject("pnl_loading.RightBottom");
            this.pnl_loading.Size = new Size(560, 590);
            this.pnl_loading.TabIndex = 157;
            this.pnl_loading.Text = "";
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new Point(180, 285);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = Resources.loading_85;
            this.pic_loading.Images = new Image[] { Resources.loading_85 };
            this.pic_loading.Location = new Point(236, 255);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "";
            // 
            // FrmEditEmailTplType
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 630);
            this.CloseBox.HoverImage = (Image)resources.GetObject("$this.CloseBox.HoverImage");
            this.CloseBox.NormalImage = (Image)resources.GetObject("$this.CloseBox.NormalImage");
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = (Image)resources.GetObject("$this.MaxBox.HoverImage");
            this.MaxBox.NormalImage = (Image)resources.GetObject("$this.MaxBox.NormalImage");
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "FrmEditEmailTplType";
            this.NormalBox.HoverImage = (Image)resources.GetObject("$this.NormalBox.HoverImage");
            this.NormalBox.NormalImage = (Image)resources.GetObject("$this.NormalBox.NormalImage");
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Text = "";
            this.Load += new EventHandler(this.FrmEditEmailTplType_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
