/*
 * A dialog that either creates a new team or upgrades the current one, depending on createType,
 * and reports the new team's id to the caller. On load, a worker thread fetches industry and
 * category data from WebApi. It fills the industry drop-down and adds one radio button per
 * category to the form through Invoke. Clicking OK checks the name's weighted length and emptiness
 * on the UI thread. A second background thread then posts a TeamPostModel to UpgradeTeam or
 * CreateTeam and marshals the JSON reply back to show an error, or to set teamId and close with
 * DialogResult OK. The fields cate, tmData and _teamId are written from worker threads and read on
 * the UI thread.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Team;

namespace EVLAVAN.HR.Main.Forms.Team
{
    /// <summary>
    /// Callers set createType before showing the form and read teamId after it returns an OK
    /// result.
    /// </summary>
    public class FrmCreateTeam : FrmBaseForm
    {

        /// <summary>
        /// Holds the "user_id" value from a successful create or upgrade response, and is null
        /// until then.
        /// </summary>
        internal string teamId
        {
            get { return this._teamId; }
        }

        /// <summary>
        /// The prompt box's width and hint text are set after InitializeComponent, which sets them
        /// to 0 and null.
        /// </summary>
        public FrmCreateTeam()
        {
            this.cate = string.Empty;
            InitializeComponent();
            this.ucPromptBox1.width = 415;
            this.ucPromptBox1.textbox = "团队名称将用于展示给候选人的系统账号、候选人分享计划以及团队提交报告水印等地方";
        }

        /// <summary>
        /// The value 1 selects the upgrade path, both for the title and for the endpoint CreateTeam
        /// calls; any other value creates a new team.
        /// </summary>
        internal int createType
        {
            get
            {
                return this._createType;
            }

            set
            {
                this._createType = value;
            }
        }

        private void FrmCreateTeam_Load(object sender, EventArgs e)
        {
            // createType must be set before the form is shown, because the title is chosen here
            // from its value.
            this.Text = this._createType == 1 ? "升级团队" : "创建团队";
            // InitializeComponent leaves the list height at 0, so it has to be set here before the
            // list is opened.
            ucIndustryDropDown1.height = 230;

            //创建线程，加载行业及品类数据
            loadBasicsData = new System.Threading.Thread(Initialization);
            // Load returns at once and the drop-down stays empty until Initialization finishes. If
            // OK is clicked before then, industry and cate are both sent as empty strings.
            loadBasicsData.Start();
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        private void Initialization()
        {
            // Runs off the UI thread, so every control update goes through Invoke, and
            // CreateRadioBtn runs on this same thread afterwards.
            try
            {
                // The returned JObject is turned back into text and then parsed again as a
                // TeamModel.
                var getTeamJson = WebApi.GetTeamIndustry().ToString();
                // tmData is kept in a field because CreateRadioBtn reads the category list from it
                // after this method binds the industries.
                tmData = Config.JSONStringToT<TeamModel>(getTeamJson);
                // When the service reports failure, a warning is shown and neither the industry
                // list nor the category buttons are built.
                if (!tmData.result)
                {
                    this.Invoke((System.Action)(() =>
                    {
                        this.ShowWarn(tmData.msg, false);
                    }));
                    return;
                }

                List<BindCBModel> bindCBModel = new List<BindCBModel>();
                // Industry codes become the item Ids. CreateTeam reads the chosen code back from
                // the drop-down label's Tag, or sends an empty string when nothing is chosen.
                for (var i = 0; i < tmData.data.industry.Count; i++)
                {
                    BindCBModel bind = new BindCBModel();
                    bind.Id = tmData.data.industry[i].code;
                    bind.Name = tmData.data.industry[i].name;
                    bindCBModel.Add(bind);
                }

                // Invoke waits until the drop-down is bound, so the industry list is in place
                // before any category button is added.
                this.Invoke(new Action(() =>
                {
                    this.ucIndustryDropDown1.List_DataSource = bindCBModel;
                    this.ucIndustryDropDown1.DataBind();
                }));
                this.CreateRadioBtn();
            }
            catch (Exception ex)
            {
                // An exception from the request or from parsing is only logged, so the user sees
                // no message and the lists stay empty.
                WebApi.Log("初始化时候出现异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 创建团队
        /// </summary>
        private void dSk_btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until a validation branch re-enables it or the result
                // handler in CreateTeam does. This stops a second submit while a request is in
                // flight.
                this.dSk_btnOK.Enabled = false;
                // Clears any server error left by an earlier attempt before validating again.
                this.dSk_lblTips.Text = "";
                // Validation uses the trimmed text. The length check comes first, and an empty
                // name weighs 0, so empty input always falls through to the next branch.
                if (this.TextLength(this.ucPromptBox1.txt_box.Text.Trim()) > 20)
                {
                    this.ucPromptBox1.baseCtrl.Borders.AllColor = System.Drawing.Color.Red;
                    this.ucPromptBox1.dSk_lblText.Text = "团队名称最长10个汉字20个英文字符";
                    this.ucPromptBox1.dSk_lblText.Visible = true;
                    this.dSk_btnOK.Enabled = true;
                    return;
                }
                else if (string.IsNullOrEmpty(this.ucPromptBox1.txt_box.Text.Trim()))
                {
                    this.ucPromptBox1.baseCtrl.Borders.AllColor = System.Drawing.Color.Red;
                    this.ucPromptBox1.dSk_lblText.Text = "团队名称不能为空";
                    this.ucPromptBox1.dSk_lblText.Visible = true;
                    this.dSk_btnOK.Enabled = true;
                    return;
                }
                else
                {
                    // Valid input resets the border to its normal grey and hides any inline hint
                    // left by an earlier failed attempt.
                    this.ucPromptBox1.baseCtrl.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
                    this.ucPromptBox1.dSk_lblText.Visible = false;
                }

                // Submitting runs on a background thread, so it will not keep the process alive
                // after the window closes.
                submit = new System.Threading.Thread(CreateTeam);
                submit.IsBackground = true;
                submit.Start();

            }
            catch (Exception ex)
            {
                // Exceptions here are only logged.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("创建团队时出现异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 团队创建名称处理
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private int TextLength(string text)
        {
            // Characters above 127 weigh 2 and all others weigh 1, so "ab团队" weighs 1+1+2+2 = 6.
            // Ten Chinese characters weigh 20 and pass, while an eleventh makes 22 and fails; 21
            // ASCII letters make 21 and also fail.
            int length = 0;
            try
            {
                foreach (char item in text)
                {
                    // The check comes before the add, so the loop ends one character after the
                    // limit is crossed.
                    if (length > 20)
                    {
                        return length;
                    }

                    // Any character beyond ASCII counts double, not only Chinese ones.
                    if (item > 127)
                    {
                        length = length + 2;
                    }
                    else
                    {
                        length++;
                    }
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("创建团队名称处理有异常：" + ex.ToString());
            }
            // The result can pass 20 by the weight of one character, which is enough for the
            // caller's greater-than-20 test.
            return length;
        }

        /// <summary>
        /// 开始创建团队
        /// </summary>
        private void CreateTeam()
        {
            try
            {
                // Controls are read from this worker thread. The name is sent exactly as typed,
                // while the cached team name below uses the trimmed text.
                TeamPostModel tm = new TeamPostModel();
                tm.name = this.ucPromptBox1.txt_box.Text;
                tm.cate = this.cate;
                tm.industry = this.ucIndustryDropDown1.dSk_lbltxt.Tag == null ? "" : this.ucIndustryDropDown1.dSk_lbltxt.Tag.ToString();
                JObject str;
                // Both calls take the same TeamPostModel and return a JObject with the same shape,
                // which the handler below reads.
                if (this._createType == 1)
                {
                    str = EVLAVAN.HR._2haoZP.Common.WebApi.UpgradeTeam(tm);

                }
                else
                {
                    str = EVLAVAN.HR._2haoZP.Common.WebApi.CreateTeam(tm);
                }


                // Invoke blocks this worker until the reply has been shown, including any modal
                // message box.
                this.Invoke(new MethodInvoker(() =>
                {
                    // Code 420001 is tested before "result". For this code, "data" holds the
                    // account count shown to the user, not an error text.
                    if (str["code"].ToString() == "420001")
                    {
                        // If "data" is 5, the message begins with the account count 5, followed by
                        // the over-limit notice.
                        string errMsg = "账号数量：" + str["data"].ToString() + "，已超过账号购买上限，请联系管理员开通。";
                        FrmMessageBox msg = new FrmMessageBox(errMsg, MessageBoxButtons.OK, FormType.Error, "", "我知道了", MessageBoxIcon.Hand);
                        msg.ShowDialog(this);
                        msg.Dispose();
                    }
                    else
                    {
                        // On other failures, "data" carries the message shown under the form.
                        if (!str["result"].Value<bool>())
                        {
                            this.dSk_lblTips.Text = str["data"].ToString();
                        }
                        else
                        {
                            // teamId is set only on success, so callers should read it only after
                            // DialogResult is OK.
                            this._teamId = str["user_id"].ToString();
                            // When upgrading, the cached team name is also updated so the rest of
                            // the program shows the new name without reloading.
                            if (this._createType == 1)
                            {
                                //修改用户信息
                                EVLAVAN.HR.Common.Modl.UserToken.teamInfor.name = this.ucPromptBox1.txt_box.Text.Trim();
                            }
                            this.ShowSuccess("团队已创建成功！", true);
                            // Setting DialogResult closes a form shown with ShowDialog, and the
                            // caller can then read teamId.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    // Re-enabled after every outcome handled here, so the user can retry after an
                    // error.
                    this.dSk_btnOK.Enabled = true;
                }));
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("创建团队时有异常：" + ex.ToString());
                // BeginInvoke queues the error display and returns without waiting for the UI
                // thread.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.dSk_lblTips.Text = "操作失败，请重试";
                    this.dSk_btnOK.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Runs on the loading thread. Buttons are built only when there is more than one category,
        /// so with zero or one category cate keeps the value set in the constructor.
        /// </summary>
        public void CreateRadioBtn()
        {
            if (tmData.data.cate.Count > 1)
            {
                // X position of the first button; it steps by 90 for each category.
                int controlX = 30;
                for (int k = 0; k < tmData.data.cate.Count; k++)
                {
                    // A new button is created on each pass, and the shared dSkinRadio field is
                    // overwritten every time.
                    dSkinRadio = new DSkinRadioButton();
                    // AutoCheck is off, so dSkinRadio_Click flips the check state itself.
                    this.dSkinRadio.AutoCheck = false;
                    this.dSkinRadio.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.dSkinRadio.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_sel;
                    this.dSkinRadio.CheckFlagColor = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckRectColor = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckRectColorDisabled = System.Drawing.Color.Transparent;
                    this.dSkinRadio.CheckRectWidth = 12;
                    this.dSkinRadio.Cursor = System.Windows.Forms.Cursors.Hand;
                    this.dSkinRadio.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                    this.dSkinRadio.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
                    this.dSkinRadio.InnerPaddingWidth = 2;
                    this.dSkinRadio.InnerRectInflate = 4;
                    // Buttons are placed 90 px apart on one row: x = 30, 120, 210, and so on.
                    this.dSkinRadio.Location = new System.Drawing.Point(controlX, 204);
                    this.dSkinRadio.Name = "dSkinRadioButton2";
                    this.dSkinRadio.Size = new System.Drawing.Size(52, 21);
                    this.dSkinRadio.SpaceBetweenCheckMarkAndText = 3;
                    this.dSkinRadio.TabIndex = k + 1;
                    // The visible text is a full-width space followed by the category name. Tag
                    // carries the key that a click copies into cate.
                    this.dSkinRadio.Text = "　" + tmData.data.cate[k].name;
                    this.dSkinRadio.Tag = tmData.data.cate[k].key;
                    this.dSkinRadio.TextColorDisabled = System.Drawing.Color.Gray;
                    this.dSkinRadio.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
                    this.dSkinRadio.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_nor;
                    this.dSkinRadio.Click += dSkinRadio_Click;

                    // The first category is preselected in cate, although no button is drawn as
                    // checked.
                    if (k == 0)
                    {
                        this.cate = tmData.data.cate[k].key;
                    }
                    // Advanced before the Invoke, which is fine because the button's location is
                    // already set.
                    controlX += 90;
                    // Invoke blocks until the control is added, so the shared dSkinRadio field
                    // still refers to this iteration's button when the delegate runs.
                    this.Invoke(new Action(() =>
                    {
                        this.Controls.Add(this.dSkinRadio);
                    }));
                }
            }
        }
        /// <summary>
        /// Handler shared by every category button. It toggles the clicked button and records its
        /// key, which CreateTeam sends as the category.
        /// </summary>
        private void dSkinRadio_Click(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to buttons built in
            // CreateRadioBtn.
            DSkinRadioButton rd = (DSkinRadioButton)sender;
            if (rd.Checked)
            {
                rd.CheckState = CheckState.Unchecked;
            }
            else
            {
                rd.CheckState = CheckState.Checked;
            }
            // cate takes this button's key whether the click checked or unchecked it.
            this.cate = rd.Tag.ToString();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the name box is at y 103, the category buttons from CreateRadioBtn at y
        /// 204, the industry box at y 280, OK at y 357 and server tips at y 418. A promotional
        /// panel sits on the right at x 470.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateTeam));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dui_picbox = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.dSk_lblTips = new DSkin.Controls.DSkinLabel();
            this.ucBaseControl1 = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ucIndustryDropDown1 = new EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown();
            this.dSk_btnOK = new EVLAVAN.HR.Controls.SmButton();
            this.ucPromptBox1 = new EVLAVAN.HR.Main.usContrl.Team.ucPromptBox();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucIndustryDropDown1.InnerListBox)).BeginInit();
            this.ucIndustryDropDown1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.矩形_5904;
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Location = new System.Drawing.Point(470, 40);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(290, 461);
            this.dSkinPanel1.TabIndex = 173;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Image")));
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Images")))};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(17, 211);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(246, 200);
            this.dSkinPictureBox1.TabIndex = 6;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.DUIControls.Add(this.dui_picbox);
            this.dSkinLabel7.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(255, 157, 51);
            this.dSkinLabel7.Location = new System.Drawing.Point(115, 167);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(113, 21);
            this.dSkinLabel7.TabIndex = 5;
            this.dSkinLabel7.Text = "助力你升职加薪";
            // 
            // dui_picbox
            // 
            this.dui_picbox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dui_picbox.AutoSize = false;
            this.dui_picbox.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_picbox.Image = global::EVLAVAN.HR.Main.Properties.Resources.椭圆_860_拷贝_2;
            this.dui_picbox.Images = new System.Drawing.Image[] {
            global::EVLAVAN.HR.Main.Properties.Resources.椭圆_860_拷贝_2};
            this.dui_picbox.Location = new System.Drawing.Point(1, 10);
            this.dui_picbox.Name = "dui_picbox";
            this.dui_picbox.Size = new System.Drawing.Size(4, 4);
            this.dui_picbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.DUIControls.Add(this.duiPictureBox1);
            this.dSkinLabel6.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(255, 157, 51);
            this.dSkinLabel6.Location = new System.Drawing.Point(31, 167);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(92, 21);
            this.dSkinLabel6.TabIndex = 4;
            this.dSkinLabel6.Text = "人性化管理";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.椭圆_860_拷贝_2;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
            global::EVLAVAN.HR.Main.Properties.Resources.椭圆_860_拷贝_2};
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 10);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(4, 4);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dSkinLabel5.Location = new System.Drawing.Point(31, 139);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(197, 21);
            this.dSkinLabel5.TabIndex = 1;
            this.dSkinLabel5.Text = "可视化展示团队业绩报告";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new System.Drawing.Point(26, 67);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(237, 42);
            this.dSkinLabel4.TabIndex = 0;
            this.dSkinLabel4.Text = "规范的招聘团队将助你一臂之力";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 259);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel3.TabIndex = 171;
            this.dSkinLabel3.Text = "* 行业：";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 179);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "* 团队：";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.DUIControls.Add(this.duiLabel1);
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 81);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(72, 20);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "团队名称";
            // 
            // duiLabel1
            // 
            this.duiLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.duiLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.Red;
            this.duiLabel1.Location = new System.Drawing.Point(0, 3);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(70, 14);
            this.duiLabel1.Text = "＊【必填信息】";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSk_lblTips
            // 
            this.dSk_lblTips.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblTips.ForeColor = System.Drawing.Color.Red;
            this.dSk_lblTips.Location = new System.Drawing.Point(30, 418);
            this.dSk_lblTips.Name = "dSk_lblTips";
            this.dSk_lblTips.Size = new System.Drawing.Size(2, 16);
            this.dSk_lblTips.TabIndex = 302;
            // 
            // ucBaseControl1
            // 
            this.ucBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucBaseControl1.DUIControls.Add(this.ucIndustryDropDown1);
            this.ucBaseControl1.HoverBorderColor = System.Drawing.Color.Transparent;
            this.ucBaseControl1.Location = new System.Drawing.Point(30, 280);
            this.ucBaseControl1.Name = "ucBaseControl1";
            this.ucBaseControl1.NormalBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucBaseControl1.Size = new System.Drawing.Size(410, 36);
            this.ucBaseControl1.TabIndex = 1;
            this.ucBaseControl1.Text = "ucBaseControl1";
            // 
            // ucIndustryDropDown1
            // 
            this.ucIndustryDropDown1.AutoDrawSelecedItem = false;
            this.ucIndustryDropDown1.AutoEllipsis = true;
            this.ucIndustryDropDown1.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown1.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucIndustryDropDown1.CheckTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucIndustryDropDown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucIndustryDropDown1.DefalutText = null;
            this.ucIndustryDropDown1.DefalutTextColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ucIndustryDropDown1.DisplayMember = null;
            this.ucIndustryDropDown1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucIndustryDropDown1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucIndustryDropDown1.height = 0;
            this.ucIndustryDropDown1.HoverColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ucIndustryDropDown1.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown1.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown1.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucIndustryDropDown1.InnerListBox.Name = "";
            this.ucIndustryDropDown1.InnerListBox.ScrollBarWidth = 12;
            this.ucIndustryDropDown1.InnerListBox.ShowScrollBar = false;
            this.ucIndustryDropDown1.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucIndustryDropDown1.InnerListBox.TabIndex = 0;
            this.ucIndustryDropDown1.InnerListBox.Value = 0D;
            this.ucIndustryDropDown1.ItemHoverBackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown1.List_DataSource = null;
            this.ucIndustryDropDown1.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown1.Name = "ucIndustryDropDown1";
            this.ucIndustryDropDown1.PressColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown1.Radius = 2;
            this.ucIndustryDropDown1.ShowArrow = false;
            this.ucIndustryDropDown1.Size = new System.Drawing.Size(410, 36);
            this.ucIndustryDropDown1.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // 
            // 
            this.ucIndustryDropDown1.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown1.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucIndustryDropDown1.ToolStripDropDown.DropShadowEnabled = false;
            this.ucIndustryDropDown1.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucIndustryDropDown1.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucIndustryDropDown1.ToolStripDropDown.Name = "";
            this.ucIndustryDropDown1.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucIndustryDropDown1.ToolStripDropDown.Resizable = false;
            this.ucIndustryDropDown1.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucIndustryDropDown1.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucIndustryDropDown1.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucIndustryDropDown1.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucIndustryDropDown1.ValueMember = null;
            // 
            // dSk_btnOK
            // 
            this.dSk_btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.dSk_btnOK.BaseColorDis = System.Drawing.Color.Empty;
            this.dSk_btnOK.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSk_btnOK.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.dSk_btnOK.ButtonBorderPenHov = null;
            this.dSk_btnOK.ButtonBorderWidth = 1;
            this.dSk_btnOK.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.SolidColour;
            this.dSk_btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnOK.DisIcon = null;
            this.dSk_btnOK.DisImage = null;
            this.dSk_btnOK.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dSk_btnOK.ForeColorDis = System.Drawing.Color.Empty;
            this.dSk_btnOK.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.HoverIcon = null;
            this.dSk_btnOK.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_hov_80;
            this.dSk_btnOK.HoverIsShowButtonBorder = false;
            this.dSk_btnOK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.HoverTextColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.Icon = null;
            this.dSk_btnOK.IconLocationType = 1;
            this.dSk_btnOK.IconPadding = 0;
            this.dSk_btnOK.IconTopPadding = 5;
            this.dSk_btnOK.IconToTextPadding = 0;
            this.dSk_btnOK.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnOK.IsDrawText = false;
            this.dSk_btnOK.IsIconLeftToRight = true;
            this.dSk_btnOK.IsShowText = true;
            this.dSk_btnOK.Location = new System.Drawing.Point(30, 357);
            this.dSk_btnOK.Name = "dSk_btnOK";
            this.dSk_btnOK.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_nor_80;
            this.dSk_btnOK.PressColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.PressedIcon = null;
            this.dSk_btnOK.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_nor_80;
            this.dSk_btnOK.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.Radius = 10;
            this.dSk_btnOK.ShowButtonBorder = false;
            this.dSk_btnOK.Size = new System.Drawing.Size(80, 32);
            this.dSk_btnOK.TabIndex = 172;
            this.dSk_btnOK.Text = "确定";
            this.dSk_btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnOK.TextPadding = 0;
            this.dSk_btnOK.Click += new System.EventHandler(this.dSk_btnOK_Click);
            // 
            // ucPromptBox1
            // 
            this.ucPromptBox1.BackColor = System.Drawing.Color.Transparent;
            this.ucPromptBox1.BitmapCache = false;
            this.ucPromptBox1.Location = new System.Drawing.Point(30, 103);
            this.ucPromptBox1.Name = "ucPromptBox1";
            this.ucPromptBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPromptBox1.RightBottom")));
            this.ucPromptBox1.Size = new System.Drawing.Size(0, 70);
            this.ucPromptBox1.TabIndex = 301;
            this.ucPromptBox1.textbox = null;
            this.ucPromptBox1.width = 0;
            // 
            // FrmCreateTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmCreateTeam.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmCreateTeam.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSk_lblTips);
            this.Controls.Add(this.ucBaseControl1);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.dSk_btnOK);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.ucPromptBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmCreateTeam.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmCreateTeam.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmCreateTeam";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmCreateTeam.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmCreateTeam.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "创建团队";
            this.Load += new System.EventHandler(this.FrmCreateTeam_Load);
            this.dSkinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucIndustryDropDown1.InnerListBox)).EndInit();
            this.ucIndustryDropDown1.ResumeLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Refers only to the most recently created category button.
        /// </summary>
        private DSkin.Controls.DSkinRadioButton dSkinRadio;
        /// <summary>
        /// 团队ID
        /// </summary>
        private string _teamId;
        /// <summary>
        /// 类型：1 是升级  0正常创建
        /// </summary>
        private int _createType;
        /// <summary>
        /// Category key sent with each request. It is written by the loading thread for the first
        /// category and by button clicks.
        /// </summary>
        private string cate;
        /// <summary>
        /// Reply from GetTeamIndustry, kept for CreateRadioBtn; it is null until the loading thread
        /// sets it.
        /// </summary>
        private TeamModel tmData;

        /// <summary>
        /// 基础数据线程
        /// </summary>
        private System.Threading.Thread loadBasicsData;

        /// <summary>
        /// 创建团队线程
        /// </summary>
        private System.Threading.Thread submit;

        #region 必要

        private System.ComponentModel.IContainer components;

        #region 窗体上的控件
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        /// <summary>
        /// Team name input. Its txt_box, border and dSk_lblText carry the validation hints set in
        /// the OK handler.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Team.ucPromptBox ucPromptBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private EVLAVAN.HR.Controls.SmButton dSk_btnOK;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.DirectUI.DuiPictureBox dui_picbox;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBaseControl1;
        /// <summary>
        /// The selected industry code is read from its dSk_lbltxt.Tag when submitting.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown ucIndustryDropDown1;
        /// <summary>
        /// Shows server-side errors from CreateTeam and is cleared on each OK click.
        /// </summary>
        private DSkin.Controls.DSkinLabel dSk_lblTips;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        #endregion
        #endregion
    }
}
