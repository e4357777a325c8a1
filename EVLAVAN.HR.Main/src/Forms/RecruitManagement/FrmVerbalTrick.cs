/*
 * Edits the ten resume-library label names in a WinForms dialog built on FrmBaseForm. On Load a
 * background thread asks WebApi for the current tags and hands them to the UI thread through
 * Invoke, where each entry's sort value picks the text box to fill. Saving, from the button or
 * from Enter in the first two boxes, disables the button, serializes the ten texts in box order
 * and starts a second background thread that calls WebApi.EditFeedbackTag with that JSON and the
 * id field. That worker reports back through Invoke: success shows a message and sets DialogResult
 * to OK, while a failed reply or an exception re-enables the button and shows a warning or error.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// Dialog for naming the ten resume-library labels: loads current names in the background and
    /// saves all ten as one JSON array.
    /// </summary>
    public class FrmVerbalTrick : FrmBaseForm
    {
        /// <summary>
        /// Read when the save button is clicked and carried through Submit to the worker, where it
        /// goes to EditFeedbackTag and picks the edit or add wording of the result message.
        /// </summary>
        private int id = 0;

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string TurnName { get; set; }

        private int _index;

        public int Index
        {
            get
            {
                return _index;
            }

            set
            {
                _index = value;
            }
        }

        /// <summary>
        /// Dispose releases this only when it is non-null, and InitializeComponent here never
        /// assigns it.
        /// </summary>
        private IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinTextBox txt_mail;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinTextBox dSkinTextBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        /// <summary>
        /// IsSubmit switches this button's Enabled state and text while a save is in flight.
        /// </summary>
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinTextBox txt_1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.Controls.DSkinTextBox txt_2;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox pic_1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinTextBox txt_3;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinTextBox txt_4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox6;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinTextBox txt_5;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox7;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinTextBox txt_6;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl6;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox8;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinTextBox txt_7;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl7;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox9;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinTextBox txt_8;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl8;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox10;
        private DSkin.Controls.DSkinLabel dSkinLabel12;
        private DSkin.Controls.DSkinTextBox txt_9;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl9;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox11;
        private DSkin.Controls.DSkinLabel dSkinLabel13;
        private DSkin.Controls.DSkinTextBox txt_10;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl10;
        private DSkin.Controls.DSkinLabel dSkinLabel14;

        public FrmVerbalTrick()
        {
            InitializeComponent();            
        }
        /// <summary>
        /// Hooked to the form's Load event in InitializeComponent. The try only covers creating and
        /// starting the thread, because GetFeedbackTagList catches its own errors on the worker.
        /// </summary>
        private void FrmAddTurn_Load(object sender, EventArgs e)
        {
            try
            {
                // Loading runs off the UI thread so the dialog shows without waiting on the
                // server; as a background thread it does not keep the process alive.
                Thread thread = new Thread(GetFeedbackTagList);
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("获取常用语标签列表异常：" + ex.ToString());
            }
        }


        private void txt_box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in txt_1 or txt_2, the boxes wired to this handler, saves the same way the
                // button does.
                btn_sure_Click(null, null);
            }
        }

        /// <summary>
        /// 获取常用语标签列表
        /// </summary>
        private void GetFeedbackTagList()
        {
            try
            {
                // This call blocks the background thread until the server answers.
                JObject job = WebApi.GetFeedbackTagList();
                // Only a response with ok present and true and a non-empty data part fills the
                // boxes; anything else leaves them as designed.
                if (job["ok"] != null && job["ok"].Value<bool>() && job["data"].Count() > 0)
                {
                    // Invoke needs a window handle; if the form has none yet, the loaded names are
                    // dropped and the boxes stay empty.
                    if (IsHandleCreated)
                        Invoke(new Action(() =>
                        {
                            // The guard above counts the tokens under data, but this loop walks
                            // the nested data.data array, and every element must carry both sort
                            // and tag.
                            for (int i = 0; i < job["data"]["data"].Count(); i++)
                            {
                                JToken jObject = job["data"]["data"][i];
                                // For example, sort 3 becomes "txt_3" and fills the third box.
                                string index = jObject["sort"].ToString();
                                // The server's sort value picks the text box by name ("txt_" +
                                // sort), so renaming txt_1 to txt_10 stops labels from loading; a
                                // sort with no matching box is skipped.
                                Control[] controls = Controls.Find("txt_" + index, true);
                                // Find searches all children (true), which it needs because the
                                // boxes sit inside dSkinPanel1 within pnl_content within pnl_main.
                                if (controls != null && controls.Count() > 0)
                                {
                                    Control text = controls[0];
                                    if (text != null)
                                        text.Text = jObject["tag"].ToString();
                                }
                            }
                        }));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取常用语标签列表异常：" + ex.ToString());
                // A failed load is logged with the full exception and reported as a label-fetch
                // failure, and the boxes keep whatever they held.
                ShowError("获取标签失败", false);
            }
        }

        /// <summary>
        /// Close does not set DialogResult here, so a caller that used ShowDialog gets Cancel.
        /// </summary>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also called from txt_box_KeyDown with null arguments, so it must not use sender or e.
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // Array position is the label number (index 0 is label 1), so reordering this list
                // saves names under other labels. Each box allows at most 8 characters.
                string[] labelNames = new string[] { txt_1.Text, txt_2.Text, txt_3.Text, txt_4.Text, txt_5.Text, txt_6.Text, txt_7.Text, txt_8.Text, txt_9.Text, txt_10.Text };
                //禁用保存按钮
                IsSubmit(true);
                // Empty boxes still add an empty string, so all ten positions are always present
                // in the serialized array.
                string jsonString = Config.JSONtoString(labelNames);
                // 保存数据
                Submit(jsonString, id);
            }
            catch (Exception ex)
            {
                WebApi.Log("修改简历库常用语标签异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 禁用或者启用保存按钮
        /// </summary>
        /// <param name="isSubmit"></param>
        private void IsSubmit(bool isSubmit)
        {
            btn_sure.Enabled = !isSubmit;
            btn_sure.Text = !isSubmit ? "保存" : "保存中...";
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Submit(string turns, int id)
        {
            // The worker gets {json, id} as an object[]; EditFeedbackTag unpacks by position, so
            // both sides must change together.
            Thread _thread = new Thread(new ParameterizedThreadStart(EditFeedbackTag));
            _thread.IsBackground = true;
            // A background thread does not hold the process open, so a save still running when the
            // app exits is abandoned.
            _thread.Start(new object[] { turns, id });
        }
        private void EditFeedbackTag(object obj)
        {
            try
            {
                // These casts match the order and types of the object[] built in Submit.
                string jsonString = (string)((object[])obj)[0];
                int id = (int)((object[])obj)[1];
                // The call blocks the worker until the server replies. Its JSON is judged only by
                // the ok flag.
                JObject job = WebApi.EditFeedbackTag(jsonString,id);
                // A missing or false ok falls through to the else branch, which re-enables the
                // button and warns with the failure wording.
                if (job["ok"] != null && job["ok"].Value<bool>())
                {
                    // This method runs on the worker thread, so all control and dialog updates go
                    // back through Invoke.
                    Invoke(new MethodInvoker(() =>
                    {
                        // id above zero is reported as an edit, otherwise as an add; id stays 0
                        // unless the caller sets Id.
                        string message = id > 0? "修改成功" : "添加成功";                       
                        ShowSuccess(message, true);
                        IsSubmit(false);
                        // Setting DialogResult closes a form shown with ShowDialog and lets the
                        // caller check for OK.
                        DialogResult = DialogResult.OK;
                    }));
                }
                else
                {
                    // The button is enabled again before the warning is shown, so the user can
                    // retry right away.
                    Invoke(new MethodInvoker(() =>
                    {
                        string message = id > 0? "修改失败" : "添加失败";
                        IsSubmit(false);
                        ShowWarn(message, false);
                    }));
                }
            }
            catch (Exception ex)
            {
                // The button is enabled again here too, so a failed save can be retried.
                Invoke(new MethodInvoker(() =>
                {
                    IsSubmit(false);
                    ShowError("保存失败", false);
                }));
                WebApi.Log("修改简历库常用语标签异常：" + ex.ToString());
            }
           
        }

        private void BaseControl_MouseEnter(object sender, EventArgs e)
        {
        }

        private void BaseControl_MouseLeave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Parses the sender's Tag into index, where TryParse writes 0 if Tag is not a number. It
        /// then finds "txt_" plus index and a control named "pic_1" plus index, and shows that
        /// control only when the trimmed text is longer than 6 characters. Tag is "1" on txt_1 and
        /// "2" on every other box, so for example txt_5 resolves to txt_2 and "pic_12".
        /// </summary>
        private void txt_1_TextChanged(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinTextBox textBox = sender as DSkin.Controls.DSkinTextBox;
            int index = 1;
            int.TryParse(textBox.Tag.ToString(), out index);
            Control[] controls = Controls.Find("txt_" + index, true);
            if (controls != null && controls.Count() > 0)
            {
                Control control = controls[0];
                Control[] enumerable = Controls.Find("pic_1" + index, true);
                if (enumerable != null && enumerable.Count() > 0)
                {
                    Control pb = enumerable[0];
                    pb.Visible = (control.Text.Trim().Length > 6 ? true : false);
                }
            }
        }

        /// <summary>
        /// This is the standard designer disposal. It runs the components container's cleanup
        /// before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places pnl_main 40 px down, split into a 72 px hint bar, a 486 px content panel and a 70
        /// px bottom bar with the two buttons. Each label row has a marker picture, a caption, and
        /// an 8-character text box laid over a 428x26 bordered DSkinBaseControl. The rows are 46 px
        /// apart, with box tops at 8, 54, 100 and so on up to 422. It also wires Load, both button
        /// clicks, and KeyDown on txt_1 and txt_2 only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVerbalTrick));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox11 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.txt_10 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl10 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox10 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.txt_9 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl9 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox9 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.txt_8 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl8 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox8 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.txt_7 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl7 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox7 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.txt_6 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl6 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox6 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.txt_5 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.txt_4 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.txt_3 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.pic_1 = new DSkin.Controls.DSkinPictureBox();
            this.txt_2 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.txt_1 = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.pnl_main.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(559, 600);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 530);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(559, 70);
            this.pnl_bottom.TabIndex = 2;
            this.pnl_bottom.Text = "dSkinPanel1";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsPureColor = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(189, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 152;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = Resources.ic_bottom_hov;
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
            this.btn_sure.NormalImage = Resources.ic_bottom_nor;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = Resources.ic_bottom_hov;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 11;
            this.btn_sure.Text = "保存";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.dSkinPanel1);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.dSkinLabel10);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 72);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(559, 486);
            this.pnl_content.TabIndex = 1;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox11);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel13);
            this.dSkinPanel1.Controls.Add(this.txt_10);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl10);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox10);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel12);
            this.dSkinPanel1.Controls.Add(this.txt_9);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl9);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox9);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel11);
            this.dSkinPanel1.Controls.Add(this.txt_8);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl8);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox8);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel9);
            this.dSkinPanel1.Controls.Add(this.txt_7);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl7);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox7);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel1.Controls.Add(this.txt_6);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl6);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox6);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel1.Controls.Add(this.txt_5);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl5);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox5);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel1.Controls.Add(this.txt_4);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl4);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox4);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel1.Controls.Add(this.txt_3);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl2);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.pic_1);
            this.dSkinPanel1.Controls.Add(this.txt_2);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Controls.Add(this.txt_1);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(559, 459);
            this.dSkinPanel1.TabIndex = 72;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPictureBox11
            // 
            this.dSkinPictureBox11.Image = Resources.pic_trick_10;
            this.dSkinPictureBox11.Images = new System.Drawing.Image[] { Resources.pic_trick_10 };
            this.dSkinPictureBox11.Location = new System.Drawing.Point(29, 427);
            this.dSkinPictureBox11.Name = "dSkinPictureBox11";
            this.dSkinPictureBox11.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox11.TabIndex = 219;
            this.dSkinPictureBox11.Text = "dSkinPictureBox11";
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.AutoSize = false;
            this.dSkinLabel13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel13.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel13.Location = new System.Drawing.Point(41, 422);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel13.TabIndex = 218;
            this.dSkinLabel13.Text = "标签10";
            // 
            // txt_10
            // 
            this.txt_10.BackColor = System.Drawing.Color.White;
            this.txt_10.BitmapCache = false;
            this.txt_10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_10.Location = new System.Drawing.Point(109, 422);
            this.txt_10.MaxLength = 8;
            this.txt_10.Name = "txt_10";
            this.txt_10.Size = new System.Drawing.Size(418, 16);
            this.txt_10.TabIndex = 217;
            this.txt_10.Tag = "2";
            this.txt_10.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_10.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_10.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_10.WaterText = "";
            this.txt_10.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl10
            // 
            this.dSkinBaseControl10.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Location = new System.Drawing.Point(101, 417);
            this.dSkinBaseControl10.Name = "dSkinBaseControl10";
            this.dSkinBaseControl10.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl10.TabIndex = 216;
            this.dSkinBaseControl10.Text = "dSkinBaseControl10";
            // 
            // dSkinPictureBox10
            // 
            this.dSkinPictureBox10.Image = Resources.pic_trick_9;
            this.dSkinPictureBox10.Images = new System.Drawing.Image[] { Resources.pic_trick_9 };
            this.dSkinPictureBox10.Location = new System.Drawing.Point(29, 381);
            this.dSkinPictureBox10.Name = "dSkinPictureBox10";
            this.dSkinPictureBox10.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox10.TabIndex = 215;
            this.dSkinPictureBox10.Text = "dSkinPictureBox10";
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.AutoSize = false;
            this.dSkinLabel12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel12.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel12.Location = new System.Drawing.Point(41, 376);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel12.TabIndex = 214;
            this.dSkinLabel12.Text = "标签9";
            // 
            // txt_9
            // 
            this.txt_9.BackColor = System.Drawing.Color.White;
            this.txt_9.BitmapCache = false;
            this.txt_9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_9.Location = new System.Drawing.Point(109, 376);
            this.txt_9.MaxLength = 8;
            this.txt_9.Name = "txt_9";
            this.txt_9.Size = new System.Drawing.Size(418, 16);
            this.txt_9.TabIndex = 213;
            this.txt_9.Tag = "2";
            this.txt_9.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_9.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_9.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_9.WaterText = "";
            this.txt_9.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl9
            // 
            this.dSkinBaseControl9.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Location = new System.Drawing.Point(101, 371);
            this.dSkinBaseControl9.Name = "dSkinBaseControl9";
            this.dSkinBaseControl9.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl9.TabIndex = 212;
            this.dSkinBaseControl9.Text = "dSkinBaseControl9";
            // 
            // dSkinPictureBox9
            // 
            this.dSkinPictureBox9.Image = Resources.pic_trick_8;
            this.dSkinPictureBox9.Images = new System.Drawing.Image[] { Resources.pic_trick_8 };
            this.dSkinPictureBox9.Location = new System.Drawing.Point(29, 335);
            this.dSkinPictureBox9.Name = "dSkinPictureBox9";
            this.dSkinPictureBox9.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox9.TabIndex = 211;
            this.dSkinPictureBox9.Text = "dSkinPictureBox9";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.AutoSize = false;
            this.dSkinLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel11.Location = new System.Drawing.Point(41, 330);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel11.TabIndex = 210;
            this.dSkinLabel11.Text = "标签8";
            // 
            // txt_8
            // 
            this.txt_8.BackColor = System.Drawing.Color.White;
            this.txt_8.BitmapCache = false;
            this.txt_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_8.Location = new System.Drawing.Point(109, 330);
            this.txt_8.MaxLength = 8;
            this.txt_8.Name = "txt_8";
            this.txt_8.Size = new System.Drawing.Size(418, 16);
            this.txt_8.TabIndex = 209;
            this.txt_8.Tag = "2";
            this.txt_8.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_8.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_8.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_8.WaterText = "";
            this.txt_8.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl8
            // 
            this.dSkinBaseControl8.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Location = new System.Drawing.Point(101, 325);
            this.dSkinBaseControl8.Name = "dSkinBaseControl8";
            this.dSkinBaseControl8.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl8.TabIndex = 208;
            this.dSkinBaseControl8.Text = "dSkinBaseControl8";
            // 
            // dSkinPictureBox8
            // 
            this.dSkinPictureBox8.Image = Resources.pic_trick_7;
            this.dSkinPictureBox8.Images = new System.Drawing.Image[] { Resources.pic_trick_7 };
            this.dSkinPictureBox8.Location = new System.Drawing.Point(29, 289);
            this.dSkinPictureBox8.Name = "dSkinPictureBox8";
            this.dSkinPictureBox8.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox8.TabIndex = 207;
            this.dSkinPictureBox8.Text = "dSkinPictureBox8";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new System.Drawing.Point(41, 284);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel9.TabIndex = 206;
            this.dSkinLabel9.Text = "标签7";
            // 
            // txt_7
            // 
            this.txt_7.BackColor = System.Drawing.Color.White;
            this.txt_7.BitmapCache = false;
            this.txt_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_7.Location = new System.Drawing.Point(109, 284);
            this.txt_7.MaxLength = 8;
            this.txt_7.Name = "txt_7";
            this.txt_7.Size = new System.Drawing.Size(418, 16);
            this.txt_7.TabIndex = 205;
            this.txt_7.Tag = "2";
            this.txt_7.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_7.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_7.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_7.WaterText = "";
            this.txt_7.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl7
            // 
            this.dSkinBaseControl7.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Location = new System.Drawing.Point(101, 279);
            this.dSkinBaseControl7.Name = "dSkinBaseControl7";
            this.dSkinBaseControl7.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl7.TabIndex = 204;
            this.dSkinBaseControl7.Text = "dSkinBaseControl7";
            // 
            // dSkinPictureBox7
            // 
            this.dSkinPictureBox7.Image = Resources.pic_trick_6;
            this.dSkinPictureBox7.Images = new System.Drawing.Image[] { Resources.pic_trick_6 };
            this.dSkinPictureBox7.Location = new System.Drawing.Point(29, 243);
            this.dSkinPictureBox7.Name = "dSkinPictureBox7";
            this.dSkinPictureBox7.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox7.TabIndex = 203;
            this.dSkinPictureBox7.Text = "dSkinPictureBox7";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel8.Location = new System.Drawing.Point(41, 238);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel8.TabIndex = 202;
            this.dSkinLabel8.Text = "标签6";
            // 
            // txt_6
            // 
            this.txt_6.BackColor = System.Drawing.Color.White;
            this.txt_6.BitmapCache = false;
            this.txt_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_6.Location = new System.Drawing.Point(109, 238);
            this.txt_6.MaxLength = 8;
            this.txt_6.Name = "txt_6";
            this.txt_6.Size = new System.Drawing.Size(418, 16);
            this.txt_6.TabIndex = 201;
            this.txt_6.Tag = "2";
            this.txt_6.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_6.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_6.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_6.WaterText = "";
            this.txt_6.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl6
            // 
            this.dSkinBaseControl6.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Location = new System.Drawing.Point(101, 233);
            this.dSkinBaseControl6.Name = "dSkinBaseControl6";
            this.dSkinBaseControl6.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl6.TabIndex = 200;
            this.dSkinBaseControl6.Text = "dSkinBaseControl6";
            // 
            // dSkinPictureBox6
            // 
            this.dSkinPictureBox6.Image = Resources.pic_trick_5;
            this.dSkinPictureBox6.Images = new System.Drawing.Image[] { Resources.pic_trick_5 };
            this.dSkinPictureBox6.Location = new System.Drawing.Point(29, 197);
            this.dSkinPictureBox6.Name = "dSkinPictureBox6";
            this.dSkinPictureBox6.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox6.TabIndex = 199;
            this.dSkinPictureBox6.Text = "dSkinPictureBox6";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new System.Drawing.Point(41, 192);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel7.TabIndex = 198;
            this.dSkinLabel7.Text = "标签5";
            // 
            // txt_5
            // 
            this.txt_5.BackColor = System.Drawing.Color.White;
            this.txt_5.BitmapCache = false;
            this.txt_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_5.Location = new System.Drawing.Point(109, 192);
            this.txt_5.MaxLength = 8;
            this.txt_5.Name = "txt_5";
            this.txt_5.Size = new System.Drawing.Size(418, 16);
            this.txt_5.TabIndex = 197;
            this.txt_5.Tag = "2";
            this.txt_5.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_5.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_5.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_5.WaterText = "";
            this.txt_5.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(101, 187);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl5.TabIndex = 196;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = Resources.pic_trick_4;
            this.dSkinPictureBox5.Images = new System.Drawing.Image[] { Resources.pic_trick_4 };
            this.dSkinPictureBox5.Location = new System.Drawing.Point(29, 151);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox5.TabIndex = 195;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new System.Drawing.Point(41, 146);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel6.TabIndex = 194;
            this.dSkinLabel6.Text = "标签4";
            // 
            // txt_4
            // 
            this.txt_4.BackColor = System.Drawing.Color.White;
            this.txt_4.BitmapCache = false;
            this.txt_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_4.Location = new System.Drawing.Point(109, 146);
            this.txt_4.MaxLength = 8;
            this.txt_4.Name = "txt_4";
            this.txt_4.Size = new System.Drawing.Size(418, 16);
            this.txt_4.TabIndex = 193;
            this.txt_4.Tag = "2";
            this.txt_4.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_4.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_4.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_4.WaterText = "";
            this.txt_4.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(101, 141);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl4.TabIndex = 192;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Image = Resources.pic_trick_3;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] { Resources.pic_trick_3 };
            this.dSkinPictureBox4.Location = new System.Drawing.Point(30, 105);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox4.TabIndex = 191;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel5.Location = new System.Drawing.Point(42, 100);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel5.TabIndex = 190;
            this.dSkinLabel5.Text = "标签3";
            // 
            // txt_3
            // 
            this.txt_3.BackColor = System.Drawing.Color.White;
            this.txt_3.BitmapCache = false;
            this.txt_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_3.Location = new System.Drawing.Point(110, 100);
            this.txt_3.MaxLength = 8;
            this.txt_3.Name = "txt_3";
            this.txt_3.Size = new System.Drawing.Size(418, 16);
            this.txt_3.TabIndex = 189;
            this.txt_3.Tag = "2";
            this.txt_3.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_3.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_3.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_3.WaterText = "";
            this.txt_3.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(102, 95);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl2.TabIndex = 188;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = Resources.pic_trick_2;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] { Resources.pic_trick_2 };
            this.dSkinPictureBox3.Location = new System.Drawing.Point(30, 59);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(7, 7);
            this.dSkinPictureBox3.TabIndex = 187;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(42, 54);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel3.TabIndex = 186;
            this.dSkinLabel3.Text = "标签2";
            // 
            // pic_1
            // 
            this.pic_1.Image = Resources.pic_trick_1;
            this.pic_1.Images = new System.Drawing.Image[] { Resources.pic_trick_1 };
            this.pic_1.Location = new System.Drawing.Point(30, 11);
            this.pic_1.Name = "pic_1";
            this.pic_1.Size = new System.Drawing.Size(7, 7);
            this.pic_1.TabIndex = 185;
            this.pic_1.Text = "dSkinPictureBox2";
            // 
            // txt_2
            // 
            this.txt_2.BackColor = System.Drawing.Color.White;
            this.txt_2.BitmapCache = false;
            this.txt_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_2.Location = new System.Drawing.Point(110, 54);
            this.txt_2.MaxLength = 8;
            this.txt_2.Name = "txt_2";
            this.txt_2.Size = new System.Drawing.Size(418, 16);
            this.txt_2.TabIndex = 176;
            this.txt_2.Tag = "2";
            this.txt_2.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_2.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_2.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_2.WaterText = "";
            this.txt_2.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_box_KeyDown);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(102, 49);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl1.TabIndex = 167;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // txt_1
            // 
            this.txt_1.BackColor = System.Drawing.Color.White;
            this.txt_1.BitmapCache = false;
            this.txt_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_1.Location = new System.Drawing.Point(110, 8);
            this.txt_1.MaxLength = 8;
            this.txt_1.Name = "txt_1";
            this.txt_1.Size = new System.Drawing.Size(418, 16);
            this.txt_1.TabIndex = 165;
            this.txt_1.Tag = "1";
            this.txt_1.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_1.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_1.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_1.WaterText = "";
            this.txt_1.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_box_KeyDown);
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(102, 3);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(428, 26);
            this.dSkinBaseControl3.TabIndex = 166;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new System.Drawing.Point(42, 6);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel4.TabIndex = 100;
            this.dSkinLabel4.Text = "标签1";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(2, 14);
            this.dSkinLabel2.TabIndex = 73;
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(2, 14);
            this.dSkinLabel10.TabIndex = 74;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.White;
            this.pnl_top.Controls.Add(this.dSkinPanel2);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(559, 72);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(253, 246, 236);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel14);
            this.dSkinPanel2.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel2.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(250, 236, 216);
            this.dSkinPanel2.DuiBackgroundRender.Radius = 4;
            this.dSkinPanel2.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinPanel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dSkinPanel2.Location = new System.Drawing.Point(30, 20);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(500, 32);
            this.dSkinPanel2.TabIndex = 0;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = Resources.pic_smile;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] { Resources.pic_smile };
            this.dSkinPictureBox1.Location = new System.Drawing.Point(15, 8);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel14.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.dSkinLabel14.Location = new System.Drawing.Point(40, 7);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(337, 18);
            this.dSkinLabel14.TabIndex = 2;
            this.dSkinLabel14.Text = "可自定义简历库常用语标签名称，每个标签最多8个字";
            // 
            // FrmVerbalTrick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 640);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmVerbalTrick.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmVerbalTrick.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Name = "FrmVerbalTrick";
            this.Text = "常用语标签设置";
            this.Load += new System.EventHandler(this.FrmAddTurn_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_top.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
