/*
 * Loads the interview rounds from a web API on a background task, binds them to a templated list
 * box, and lets the user add blank rows, delete rows and then save the whole list back. When
 * loading or saving fails, the form shows an error message instead. Index should be set before the
 * form loads: it picks the 1-based row that opens in edit mode once data arrives. Turns stays null
 * until a save starts, so callers should read it after the dialog returns OK. Adding and saving
 * rely on list_box.DataSource, which is only assigned after a successful load. SetHeight resizes
 * the window from the row count after every bind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmAddTurns_new : FrmBaseForm
    {
        /// <summary>
        /// 1-based position of the row to put into edit mode after loading; 0 or any value past the
        /// item count selects no row.
        /// </summary>
        private int _index = 0;

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private List<TurnsBaseModel> _turns;

        /// <summary>
        /// Null until save is clicked; then it holds the rows sent to EditTurns, and after a
        /// successful save it holds the list the server returned.
        /// </summary>
        public List<TurnsBaseModel> Turns
        {
            get { return _turns; }
        }

        public FrmAddTurns_new()
        {
            InitializeComponent();
            // SetHeight measures every height from this 630-pixel cap, so changing it changes the
            // whole sizing rule.
            this.MaximumSize = new System.Drawing.Size(560, 630);
        }

        private void FrmAddTurns_new_Load(object sender, EventArgs e)
        {
            // Skips the web call when the form is opened in the designer.
            if (DesignMode) return;

            GetTurnsList();
            ScrollbarManage.SetScrollBar(list_box);
            // Row templates raise AcceptTask to ask for their own removal; list_box_AcceptTask
            // handles it.
            list_box.AcceptTask += new EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(list_box_AcceptTask);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void GetTurnsList()
        {
            // The loading panel covers the form until the data is bound or an error text replaces
            // the spinner.
            pnl_main.Visible = false;
            pnl_loading.Visible = true;
            // The network call runs off the UI thread, so every control change below is marshalled
            // back with BeginInvoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var job = _2haoZP.Common.WebApi.GetTurnsList();
                    if (job[WebApi.ReturnField.success.ToString()].Value<bool>())
                    {
                        var list = (job[WebApi.ReturnField.data.ToString()].ToObject(typeof(List<EVLAVAN.HR.Main.Model.InterviewAssessment.TurnsBaseModel>))) as List<EVLAVAN.HR.Main.Model.InterviewAssessment.TurnsBaseModel>;

                        BeginInvoke(new MethodInvoker(() =>
                        {
                            list_box.Template = typeof(tempTurns);
                            list_box.DataSource = list;
                            list_box.DataBind();

                            // Worked example: with Index = 3 and 5 rows, Items[2] is put into edit
                            // mode; with Index = 6 and 5 rows, nothing is.
                            if (_index > 0 && _index <= list_box.Items.Count)
                            {
                                tempTurns temp = list_box.Items[_index - 1] as tempTurns;
                                if (temp != null)
                                {
                                    temp.SetEdit();
                                }
                            }
                            // Called after DataBind because the height depends on the bound item
                            // count.
                            SetHeight();
                            pnl_main.Visible = true;
                            pnl_loading.Visible = false;                            

                        }));
                    }
                    else
                    {
                        // On a server-reported failure, pnl_main stays hidden and the server's msg
                        // text takes the spinner's place.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            pic_loading.Visible = false;
                            lb_loading.Visible = true;
                            lb_loading.Text = job[_2haoZP.Common.WebApi.ReturnField.msg.ToString()].Value<string>();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    _2haoZP.Common.WebApi.Log("获取面试轮次失败：" + ex.ToString());

                    BeginInvoke(new MethodInvoker(() =>
                    {
                        pic_loading.Visible = false;
                        lb_loading.Visible = true;
                        lb_loading.Text = "获取数据失败";
                    }));
                }
            });
        }

        /// <summary>
        /// 设置pnl_base高度
        /// </summary>
        private void SetHeight()
        {
            // Each missing row below ten removes 46 pixels. With 4 rows, 630 - 6*46 = 354; with 10
            // or more rows the height stays at 630 and the list scrolls.
            if (list_box.Items.Count <= 10)
            {
                this.Height = this.MaximumSize.Height -  (10 - list_box.Items.Count) * 46;
            }
            else
            {
                this.Height = this.MaximumSize.Height;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Disabled while the row is added so that repeated clicks are ignored; finally always
            // re-enables it.
            btn_add.Enabled = false;
            try
            {
                // DataSource is still null if loading failed or has not finished, and then the
                // click does nothing.
                if (list_box.DataSource != null)
                {
                    List<TurnsBaseModel> list = list_box.DataSource as List<TurnsBaseModel>;
                    // The blank row is appended to the bound list itself and rebound; btn_ok_Click
                    // treats rows whose id is 0 as unsaved.
                    TurnsBaseModel model = new TurnsBaseModel();
                    list.Add(model);
                    list_box.DataSource = list;
                    list_box.DataBind();

                    SetHeight();

                    list_box.Value = 1;
                   
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                btn_add.Enabled = true;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ee"></param>
        private void list_box_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs ee)
        {
            // Only the toDeleteOption task removes a row; the list is rebound and resized
            // afterwards so the height follows the new count.
            if (ee.TaskName == "toDeleteOption")
            {
                list_box.Items.Remove(ee.Source);
                list_box.DataBind();

                SetHeight();
            }
        }

        private void list_box_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Clears the message from the previous attempt before validating again.
            lb_msg.Text = string.Empty;

            List<TurnsBaseModel> list = list_box.DataSource as List<TurnsBaseModel>;

            // A name that is null, empty or whitespace-only blocks the save and shows the message
            // in lb_msg.
            if (list.Exists(k => string.IsNullOrEmpty(k.name) || k.name.Trim() == string.Empty))
            {
                lb_msg.Text = "面试轮次名称不能为空";
                return;
            }

            // Rows with id 0 have not been saved yet; the user must confirm to go on, and choosing
            // cancel returns without sending anything. The dialog is disposed on both paths.
            if (list.Exists(k => k.id == 0))
            {
                FrmMessageBox f = new FrmMessageBox("新增的轮次暂未保存，忽略它们吗？", MessageBoxButtons.OKCancel, WebApi.DialogSureAndReturn, WebApi.DialogSure, WebApi.DialogReturn, System.Windows.Forms.MessageBoxIcon.Warning);
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    f.Dispose();
                    return;
                }
                else
                {
                    f.Dispose();
                }
            }

            // The snapshot is stored in _turns and serialized to JSON before the worker starts, so
            // the background task does not read the list box.
            _turns = list.Where(k => !string.IsNullOrEmpty(k.name)).ToList();

            string data = EVLAVAN.HR.Common.Config.JSONtoString(_turns);

            // Kept disabled with the processing text until the finally block restores it, which
            // stops a second save from starting while one is running.
            btn_ok.Enabled = false;
            btn_ok.Text = WebApi.DialogProcessing;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var job = _2haoZP.Common.WebApi.EditTurns(data);
                    if (job[WebApi.ReturnField.success.ToString()].Value<bool>())
                    {
                        var turns = job[WebApi.ReturnField.data.ToString()].ToObject(typeof(List<EVLAVAN.HR.Main.Model.InterviewAssessment.TurnsBaseModel>)) as List<EVLAVAN.HR.Main.Model.InterviewAssessment.TurnsBaseModel>;
                        // Replaces the snapshot with the server's list, so callers reading Turns
                        // get the server's data.
                        _turns = turns;
                        Invoke(new MethodInvoker(() =>
                        {
                            ShowSuccess(WebApi.DialogOperatSuccess, true);
                            // Setting DialogResult on a form shown modally closes it and returns
                            // OK to the caller.
                            this.DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        ShowError(job[WebApi.ReturnField.msg.ToString()].Value<string>(), false);
                    }
                }
                catch (Exception ex)
                {
                    _2haoZP.Common.WebApi.Log("新增轮次失败：" + ex.ToString());
                    this.ShowError(WebApi.DialogOperatFailed, false);
                }
                finally
                {
                    // Runs on success and on failure alike, restoring the button's enabled state
                    // and its original text.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        btn_ok.Enabled = true;
                        btn_ok.Text = "保存";
                    }));
                }
                
            });
        }

        private void pnl_loading_SizeChanged(object sender, EventArgs e)
        {
            // Centres the label and spinner vertically in the panel; for example, a panel height
            // of 590 and a spinner height of 80 give y = 255.
            lb_loading.Location = new System.Drawing.Point(lb_loading.Location.X, (pnl_loading.Height - lb_loading.Height) / 2);
            pic_loading.Location = new System.Drawing.Point(pic_loading.Location.X, (pnl_loading.Height - pic_loading.Height) / 2);
        }





        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the controls themselves are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddTurns_new));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.list_box = new DSkin.Controls.DSkinListBox();
            this.btn_add = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_box)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 590);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 590);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.list_box);
            this.pnl_content.Controls.Add(this.btn_add);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 520);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "";
            // 
            // list_box
            // 
            this.list_box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_box.BackColor = System.Drawing.Color.Transparent;
            this.list_box.Location = new System.Drawing.Point(18, 47);
            this.list_box.Name = "list_box";
            this.list_box.ScrollBarWidth = 12;
            this.list_box.Size = new System.Drawing.Size(529, 470);
            this.list_box.TabIndex = 149;
            this.list_box.Text = "dSkinListBox1";
            this.list_box.Value = 0D;
            this.list_box.MouseEnter += new System.EventHandler(this.list_box_MouseEnter);
            // 
            // btn_add
            // 
            this.btn_add.AdaptImage = true;
            this.btn_add.BaseColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.btn_add.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 1;
            this.btn_add.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.ICON_LEFT;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.ForeColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btn_add.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = true;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverTextColor = System.Drawing.Color.White;
            this.btn_add.Icon = null;
            this.btn_add.IconLocationType = 1;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 0;
            this.btn_add.IconToTextPadding = 0;
            this.btn_add.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(460, 15);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.White;
            this.btn_add.Radius = 8;
            this.btn_add.ShowButtonBorder = true;
            this.btn_add.Size = new System.Drawing.Size(80, 26);
            this.btn_add.TabIndex = 148;
            this.btn_add.Text = "添加一级";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(18, 19);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(239, 18);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "最多添加25个轮次，每个轮次最多10个一级分类";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 520);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(130, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(300, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.Empty;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.DIALOG;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(191, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 148;
            this.btn_cancel.Text = "取 消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.DIALOG;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(290, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "保存";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(560, 590);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "";
            this.pnl_loading.SizeChanged += new System.EventHandler(this.pnl_loading_SizeChanged);
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(130, 285);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "数据加载中...";
            this.lb_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 255);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "";
            // 
            // FrmAddTurns_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 630);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAddTurns_new.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAddTurns_new.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAddTurns_new.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAddTurns_new.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAddTurns_new";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAddTurns_new.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAddTurns_new.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "轮次管理";
            this.Load += new System.EventHandler(this.FrmAddTurns_new_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_box)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private EVLAVAN.HR.Controls.SmButton btn_add;
        private DSkin.Controls.DSkinListBox list_box;

        #endregion
    }
}
