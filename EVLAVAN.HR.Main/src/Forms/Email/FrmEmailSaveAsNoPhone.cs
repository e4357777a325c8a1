using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Email
{
    /// <summary>
    /// This dialog is for an email-collected resume that has no phone number. The user can correct
    /// the name and an optional mobile and save, discard the resume, or leave it for later. RowData
    /// must be set before the form is shown, because Load and every button read it.
    /// </summary>
    public class FrmEmailSaveAsNoPhone : FrmBaseForm
    {
        /// <summary>
        /// The fields from here through lb_Company are the header controls that InitContrl creates
        /// and adds to base_Main. They are not created by InitializeComponent.
        /// </summary>
        private DuiLabel duiLabel_UpdateUser;
        private DuiLabel duiLabel_Position;
        private DuiPictureBox pic_PartingLine6;
        private DuiLabel duiLabel_FullName;
        private DuiLabel duiLabel_ID;
        private DuiLabel dui_btn_select;
        private DuiLabel lb_Company;
        private DuiPictureBox pic_PartingLine2;
        /// <summary>
        /// Backing field for RowData. Load, the details link and every button read it, and Confirm
        /// and SaveResume write to it.
        /// </summary>
        private e_email_resume _rowData;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The two editable inputs. Their SetCheck calls in Confirm switch the valid or invalid
        /// mark on each box.
        /// </summary>
        private SmTextBoxIcon txt_Name;
        private SmTextBoxIcon txt_mobile;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private SmButton btn_giveup;
        private SmButton btn_confirm;
        private DSkin.Controls.DSkinBaseControl base_Main;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        /// <summary>
        /// A plain WinForms label in the bottom panel. It is the only place where validation errors
        /// and save results are shown, and it is written through SetMsg and the catch block in
        /// Confirm.
        /// </summary>
        private Label lb_msg;
        private SmButton btn_cancel;

        /// <summary>
        /// This must be assigned before the form loads. Confirm rewrites its submitData in place,
        /// so the caller sees the edited JSON afterwards.
        /// </summary>
        public e_email_resume RowData { get => _rowData; set => _rowData = value; }

        public FrmEmailSaveAsNoPhone()
        {
            InitializeComponent();
            // InitContrl adds its controls to base_Main's DUIControls, so calling it before
            // InitializeComponent would dereference a null base_Main.
            InitContrl();
        }

        /// <summary>
        /// These header controls are built in code and hosted by base_Main. They must be created
        /// after InitializeComponent, because base_Main exists only from then on. The texts set
        /// here are placeholders that the Load handler replaces.
        /// </summary>
        private void InitContrl()
        {
            this.duiLabel_Position = new DuiLabel();
            this.duiLabel_FullName = new DuiLabel();
            this.pic_PartingLine2 = new DuiPictureBox();
            this.duiLabel_ID = new DuiLabel();
            this.duiLabel_UpdateUser = new DuiLabel();
            this.pic_PartingLine6 = new DuiPictureBox();
            this.dui_btn_select = new DuiLabel();
            this.lb_Company = new DuiLabel();
            // Layout of base_Main is suspended while its children are configured and resumed once
            // they have all been added at the end of the method.
            this.base_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // duiLabel_Position
            // 
            this.duiLabel_Position.AutoEllipsis = true;
            // The border width is set to zero on every side, so the label draws with no frame.
            this.duiLabel_Position.Borders.AllWidth = 0;
            this.duiLabel_Position.Borders.BottomWidth = 0;
            this.duiLabel_Position.Borders.LeftWidth = 0;
            this.duiLabel_Position.Borders.RightWidth = 0;
            this.duiLabel_Position.Borders.TopWidth = 0;
            // The size is given in pixels, not points, so 12F means a 12-pixel em height.
            this.duiLabel_Position.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel_Position.ForeColor = Color.FromArgb(102, 102, 102);
            this.duiLabel_Position.IsMoveParentPaint = false;
            // The position label starts at x 93. That is right of the name label, which ends at 20
            // + 58 = 78, and of the 1-pixel divider at x 79.
            this.duiLabel_Position.Location = new Point(93, 21);
            this.duiLabel_Position.Name = "duiLabel_Position";
            // With AutoEllipsis on, a job title wider than 130 pixels is cut off with an ellipsis.
            this.duiLabel_Position.Size = new Size(130, 18);
            this.duiLabel_Position.Text = "上海 · 嵌入式工程";
            this.duiLabel_Position.TextAlign = ContentAlignment.MiddleLeft;
            this.duiLabel_Position.ToolTip = "嵌入式工程";
            // 
            // duiLabel_FullName
            // 
            this.duiLabel_FullName.AutoSize = false;
            this.duiLabel_FullName.Borders.AllWidth = 0;
            this.duiLabel_FullName.Borders.BottomWidth = 0;
            this.duiLabel_FullName.Borders.LeftWidth = 0;
            this.duiLabel_FullName.Borders.RightWidth = 0;
            this.duiLabel_FullName.Borders.TopWidth = 0;
            this.duiLabel_FullName.DesignModeCanResize = false;
            this.duiLabel_FullName.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel_FullName.ForeColor = Color.FromArgb(51, 51, 51);
            this.duiLabel_FullName.IsMoveParentPaint = false;
            // The name label is fixed at 58 pixels wide with AutoEllipsis, so a long name is
            // truncated. Load sets its ToolTip to the full name so it can still be read.
            this.duiLabel_FullName.Location = new Point(20, 18);
            this.duiLabel_FullName.Name = "duiLabel_FullName";
            this.duiLabel_FullName.ShowBorder = false;
            this.duiLabel_FullName.Size = new Size(58, 21);
            this.duiLabel_FullName.AutoEllipsis = true;
            this.duiLabel_FullName.Text = "王小明";
            this.duiLabel_FullName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pic_PartingLine2
            // 
            this.pic_PartingLine2.AutoSize = false;
            // The divider is a 1-by-15 box with no image, so only its BackColor is visible as a
            // thin vertical line.
            this.pic_PartingLine2.BackColor = Color.FromArgb(232, 232, 232);
            this.pic_PartingLine2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine2.Images = null;
            this.pic_PartingLine2.Location = new Point(79, 22);
            this.pic_PartingLine2.Name = "pic_PartingLine2";
            this.pic_PartingLine2.Size = new Size(1, 15);
            this.pic_PartingLine2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pic_PartingLine2.Virtualization = true;
            // 
            // duiLabel_ID
            // 
            this.duiLabel_ID.AutoSize = true;
            this.duiLabel_ID.DesignModeCanResize = false;
            this.duiLabel_ID.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_ID.ForeColor = Color.Black;
            this.duiLabel_ID.Location = new Point(10, 10);
            this.duiLabel_ID.Name = "duiLabel_ID";
            this.duiLabel_ID.Size = new Size(17, 14);
            this.duiLabel_ID.Text = "序号";
            this.duiLabel_ID.Virtualization = true;
            // The ID label is kept hidden and is not filled in by this form.
            this.duiLabel_ID.Visible = false;
            // 
            // duiLabel_UpdateUser
            // 
            this.duiLabel_UpdateUser.AutoSize = false;
            this.duiLabel_UpdateUser.Borders.AllWidth = 0;
            this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
            this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
            this.duiLabel_UpdateUser.Borders.RightWidth = 0;
            this.duiLabel_UpdateUser.Borders.TopWidth = 0;
            this.duiLabel_UpdateUser.DesignModeCanMove = false;
            this.duiLabel_UpdateUser.DesignModeCanResize = false;
            this.duiLabel_UpdateUser.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateUser.ForeColor = Color.FromArgb(187, 187, 187);
            this.duiLabel_UpdateUser.IsMoveParentPaint = false;
            // The label spans x 188 to 188 + 151 = 339 and is right-aligned, so its text ends just
            // before the second divider at x 348.
            this.duiLabel_UpdateUser.Location = new Point(188, 32);
            this.duiLabel_UpdateUser.Name = "duiLabel_UpdateUser";
            this.duiLabel_UpdateUser.Size = new Size(151, 18);
            // This label stays empty until Load fills it with the source and collection time.
            this.duiLabel_UpdateUser.Text = "";
            this.duiLabel_UpdateUser.TextAlign = ContentAlignment.MiddleRight;
            this.duiLabel_UpdateUser.Virtualization = true;
            // 
            // pic_PartingLine6
            // 
            this.pic_PartingLine6.AutoSize = false;
            // The second divider separates the source and time text from the details link at x
            // 373.
            this.pic_PartingLine6.BackColor = Color.FromArgb(187, 187, 187);
            this.pic_PartingLine6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine6.Images = null;
            this.pic_PartingLine6.Location = new Point(348, 32);
            this.pic_PartingLine6.Name = "pic_PartingLine6";
            this.pic_PartingLine6.Size = new Size(1, 16);
            this.pic_PartingLine6.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // dui_btn_select
            // 
            this.dui_btn_select.AutoEllipsis = true;
            this.dui_btn_select.AutoSize = true;
            this.dui_btn_select.Borders.AllWidth = 0;
            this.dui_btn_select.Borders.BottomWidth = 0;
            this.dui_btn_select.Borders.LeftWidth = 0;
            this.dui_btn_select.Borders.RightWidth = 0;
            this.dui_btn_select.Borders.TopWidth = 0;
            this.dui_btn_select.DesignModeCanResize = false;
            this.dui_btn_select.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            // The link uses the same blue as the confirm button's base colour, and the hand cursor
            // set below marks it as clickable.
            this.dui_btn_select.ForeColor = Color.FromArgb(76, 137, 251);
            this.dui_btn_select.IsMoveParentPaint = false;
            this.dui_btn_select.Location = new Point(373, 32);
            this.dui_btn_select.Name = "dui_btn_select";
            this.dui_btn_select.Size = new Size(29, 18);
            this.dui_btn_select.Text = "详情";
            this.dui_btn_select.TextAlign = ContentAlignment.MiddleLeft;
            this.dui_btn_select.Cursor = Cursors.Hand;
            // The details link opens the full resume view for the current submitData.
            this.dui_btn_select.MouseClick += dui_btn_select_MouseClick;
            // 
            // lb_Company
            // 
            this.lb_Company.AutoEllipsis = true;
            this.lb_Company.Borders.AllWidth = 0;
            this.lb_Company.Borders.BottomWidth = 0;
            this.lb_Company.Borders.LeftWidth = 0;
            this.lb_Company.Borders.RightWidth = 0;
            this.lb_Company.Borders.TopWidth = 0;
            this.lb_Company.DesignModeCanMove = false;
            this.lb_Company.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lb_Company.ForeColor = Color.FromArgb(187, 187, 187);
            this.lb_Company.IsMoveParentPaint = false;
            // The company line is the card's second row at y 49, below the name row at y 18. It
            // also ends with an ellipsis when it is wider than 205 pixels.
            this.lb_Company.Location = new Point(20, 49);
            this.lb_Company.Name = "lb_Company";
            this.lb_Company.Size = new Size(205, 18);
            this.lb_Company.Text = "四川大学 · 通信工程";
            this.lb_Company.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_Company.Virtualization = true;
            // 
            // 控件的布局
            // 
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.base_Main.Borders.AllWidth = 0;
            this.base_Main.Borders.BottomWidth = 0;
            this.base_Main.Borders.LeftWidth = 0;
            this.base_Main.Borders.RightWidth = 0;
            this.base_Main.Borders.TopWidth = 0;
            // The order in which controls are added here is the order in which base_Main holds
            // them.
            this.base_Main.DUIControls.Add(this.duiLabel_Position);
            this.base_Main.DUIControls.Add(this.duiLabel_FullName);
            this.base_Main.DUIControls.Add(this.pic_PartingLine2);
            this.base_Main.DUIControls.Add(this.duiLabel_ID);
            this.base_Main.DUIControls.Add(this.duiLabel_UpdateUser);
            this.base_Main.DUIControls.Add(this.pic_PartingLine6);
            this.base_Main.DUIControls.Add(this.dui_btn_select);
            this.base_Main.DUIControls.Add(this.lb_Company);
            // The layout of base_Main is resumed here. Its children are painted inside it as DUI
            // controls, not as separate windows.
            this.base_Main.ResumeLayout();
        }

        /// <summary>
        /// This draws a small downward-pointing triangle just below base_Main, in the same
        /// background colour, so the card appears to point at the fields underneath. base_Main is
        /// 85 high, so the triangle spans x 20 to 38 along y 85, with its tip at (29,97), inside
        /// the 100-high panel.
        /// </summary>
        private void dSkinPanel1_LayeredPaintEvent(object sender, PaintEventArgs e)
        {
            //　 绘制三角
            Color colorTerry = System.Drawing.Color.FromArgb(248, 249, 251);
            // The brush is created on every paint call.
            Brush bshc = new SolidBrush(colorTerry);
            // The three points are the left base corner, the right base corner and the tip, 9
            // pixels right of the left corner. That puts the tip centred under the 18-pixel base.
            Point[] ptsc =
            {
                new Point(20, 85) , new Point(38,85) , new Point(29,97)
            };
            // FillPolygon closes the outline from the last point back to the first, so three
            // points are enough for a filled triangle.
            e.Graphics.FillPolygon(bshc, ptsc);
        }


        private void FrmEmailSaveAsNoPhone_Load(object sender, EventArgs e)
        {
            // submitData is parsed again on each load. If parsing yields null, the controls keep
            // the placeholder texts set in InitContrl.
            GraspingParsingData val = Config.JSONStringToT<GraspingParsingData>(_rowData.submitData);
            // When parsing succeeds, every header label and both inputs are overwritten. Nothing
            // is merged with the earlier texts.
            if (val != null)
            {
                // An empty name becomes "" in the text box. The header label takes the raw value,
                // which may be null.
                this.txt_Name.Text = (string.IsNullOrEmpty(val.name) ? "" : val.name);
                this.duiLabel_FullName.Text = val.name;
                this.duiLabel_FullName.ToolTip = val.name;
                // The mobile is copied unchanged, so a number surrounded by spaces stays that way
                // until Confirm trims it.
                this.txt_mobile.Text = val.mobile;

                // A missing job title or company is replaced by a fixed text, so the header never
                // shows a blank field.
                this.duiLabel_Position.Text = (string.IsNullOrEmpty(val.job_title) ? "无职位" : val.job_title);
                this.lb_Company.Text = (string.IsNullOrEmpty(val.last_company) ? "无公司" : val.last_company);
                // The line joins the source name with the collection time, for example a source
                // name followed by two spaces and the process_time in the current culture's
                // format.
                this.duiLabel_UpdateUser.Text = ResumeSourceManage.GetInstance().GetSourceName(_rowData.source) + "  采集时间：" + _rowData.process_time.ToString();
            }
        }

        /// <summary>
        /// The details view gets submitData as it is now. After a confirm has rewritten it, the
        /// view shows the edited name and phone.
        /// </summary>
        private void dui_btn_select_MouseClick(object sender, DuiMouseEventArgs e)
        {
            frmResumView val = new frmResumView();
            val.SubmitData = _rowData.submitData;
            // Passing this as the owner keeps the dialog modal over this form until the resume
            // view closes.
            val.ShowDialog(this);
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            val.Dispose();
        }

        /// <summary>
        /// This sets the text and visibility of the message label together. Passing false hides the
        /// label but keeps whatever text was passed.
        /// </summary>
        private void SetMsg(string info, bool isShow)
        {
            // The text is replaced on every call. The catch block and the validation branches
            // therefore overwrite each other's messages.
            lb_msg.Text = info;
            lb_msg.Visible = isShow;
        }

        /// <summary>
        /// 更新联系电话
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            // The try covers only the synchronous part: validation, both parses, the JSON rewrite
            // and starting the task. Exceptions thrown inside the task body run on another thread
            // and do not reach this catch.
            try
            {
                // Only the text is cleared here. The label's visibility is left as it was until
                // SetMsg runs.
                lb_msg.Text = string.Empty;
                // Both fields are reset to the valid state first, so an error mark from an earlier
                // attempt does not stay on a field that is now correct.
                txt_Name.SetCheck(true);
                txt_mobile.SetCheck(true);
                // The name is required. Input made only of spaces counts as empty after Trim.
                if (txt_Name.Text.Trim() == string.Empty)
                {
                    txt_Name.SetCheck(false);
                    SetMsg("请输入姓名", true);
                    return;
                }
                // The mobile is optional. The format is checked only when something other than
                // whitespace was entered, so an empty number passes and is saved as an empty
                // string.
                if (!string.IsNullOrWhiteSpace(txt_mobile.Text.Trim()))
                {
                    // The trimmed text is checked, so " 13800000000 " is judged without its
                    // spaces, and the same trimmed value is saved.
                    if (!Config.IsHandset(txt_mobile.Text.Trim()))
                    {
                        txt_mobile.SetCheck(false);
                        SetMsg("请输入正确的手机格式", true);
                        return;
                    }
                }
                // The message is cleared only after both checks pass. A failed check returns early
                // with its own message showing and the button still enabled.
                SetMsg("", false);
                // The button is disabled and relabelled before any parsing, so a fast second click
                // cannot start a second save.
                btn_confirm.Enabled = false;
                btn_confirm.Text = "正在更新...";
                // This is parsed from submitData before the JSON text is rewritten below. Its name
                // and mobile are then overwritten with the trimmed input, so both copies agree.
                GraspingParsingData submitDataSerialize = Config.JSONStringToT<GraspingParsingData>(this._rowData.submitData);
                // If the parse at the line above yields null, this assignment throws, and the
                // catch block re-enables the button and shows the failure.
                submitDataSerialize.name = txt_Name.Text.Trim();
                submitDataSerialize.mobile = txt_mobile.Text.Trim();
                // The stored JSON holds the number under "phone", while the typed model uses
                // mobile. Both are updated so that the saved row and the object passed to
                // SaveResume carry the same name and number.
                JObject obj = JObject.Parse(this._rowData.submitData);
                obj["name"] = txt_Name.Text.Trim();
                obj["phone"] = txt_mobile.Text.Trim();
                // Formatting.None writes compact single-line JSON back into the row.
                _rowData.submitData = obj.ToString(Newtonsoft.Json.Formatting.None);
                // The save runs on a worker task so the dialog stays responsive. The confirm
                // button stays disabled until the UI callback below re-enables it, which blocks a
                // second submit while the first is still running.
                Task task = new Task(() =>
                {
                    EVLAVAN.HR.Main.Common.Email.EmailManage.GetInstance().SaveResume(submitDataSerialize, _rowData, 0, 0, "");

                    // The callback is posted only if the window handle still exists. If the form
                    // was closed while saving, BeginInvoke would throw, so the result handling is
                    // skipped instead.
                    if (this.IsHandleCreated)
                    {
                        // BeginInvoke queues the lambda on the UI thread and returns at once,
                        // because the controls may only be touched from the thread that created
                        // them.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            // The button is restored before the flag is examined, so it is usable
                            // again in every outcome, including the one that keeps the dialog
                            // open.
                            this.btn_confirm.Enabled = true;
                            this.btn_confirm.Text = "确定";
                            // flag is read only after SaveResume returns. 1 closes the dialog with
                            // OK. 4 and 5 open a duplicate list first and then close with OK. Any
                            // other value keeps the dialog open and shows the row's msg text.
                            if (this._rowData.flag == 1)
                            {
                                DialogResult = DialogResult.OK;
                            }
                            else if (this._rowData.flag == 4)
                            {
                                List<EmailGraspingRepeat> list_Datasource = new List<EmailGraspingRepeat>();  //  源数据
                                list_Datasource = Config.JSONStringToList<EmailGraspingRepeat>(this._rowData.todoData);
                                //  处理当前简历数据
                                EmailGraspingRepeat source_email_resume = new EmailGraspingRepeat();
                                // The current resume is turned into the same record shape as the
                                // candidates. Its id is the row id as text, and its name and
                                // mobile are the values just saved.
                                source_email_resume.id = this._rowData.id.ToString();
                                source_email_resume.name = submitDataSerialize.name;
                                source_email_resume.mobile = submitDataSerialize.mobile;
                                source_email_resume.company = submitDataSerialize.last_company;
                                // The time is formatted with the current culture, as in the header
                                // line set on Load.
                                source_email_resume.last_time = _rowData.process_time.ToString();
                                source_email_resume.source_name = ResumeSourceManage.GetInstance().GetSourceName(_rowData.source);
                                source_email_resume.job_title = submitDataSerialize.job_title;
                                source_email_resume.rowData = this._rowData;
                                // isNew marks this entry as the resume being saved, as opposed to
                                // the existing candidates.
                                source_email_resume.isNew = true;
                                //添加到第一个位置
                                list_Datasource.Insert(0, source_email_resume);
              if (list_Datasource != null && list_Datasource.Count > 0)
              {
                // Every entry, including the new one at index 0, gets its Belonger name from a
                // team-member lookup keyed by its numeric id.
                list_Datasource.ForEach((p) =>
                {
                  int rid;
                  // An id that does not parse leaves rid at 0, and that 0 is what gets passed to
                  // the member lookup.
                  int.TryParse(p.id, out rid);
                  p.Belonger = EVLAVAN.HR.Main.Common.TeamManage.GetInstance().GetMemberNameByRid(rid);
                });
              }
              // With no mobile, the match could only be on other fields, so the similar-resume
              // dialog is used. With a mobile, the repeat dialog is used. The result of either
              // dialog is ignored, and this form closes with OK regardless.
              if (string.IsNullOrEmpty(source_email_resume.mobile))
                                {
                                    // The similar-resume dialog receives the same list, with the
                                    // current resume first.
                                    FrmEmailSaveAsSimilar email = new FrmEmailSaveAsSimilar();
                                    email.ListSource = list_Datasource;
                                    if (email.ShowDialog(this) == DialogResult.OK)
                                    {

                                    }
                                    // The dialog is disposed after ShowDialog returns, whatever
                                    // its result was.
                                    email.Dispose();
                                }
                                else
                                {
                                    FrmEmailSaveAsRepeat email = new FrmEmailSaveAsRepeat();
                                    email.ListSource = list_Datasource;
                                    if (email.ShowDialog(this) == DialogResult.OK)
                                    {
                                    }
                                    email.Dispose();
                                }
                                // Setting DialogResult on a modal form closes it, so this returns
                                // OK to the caller after the duplicate dialog has closed.
                                DialogResult = DialogResult.OK;
                            }
                            else if (this._rowData.flag == 5)
                            {
                                List<EmailGraspingRepeat> list_Datasource = new List<EmailGraspingRepeat>();  //  源数据
                                list_Datasource = Config.JSONStringToList<EmailGraspingRepeat>(this._rowData.todoData);
                                //  处理当前简历数据
                                EmailGraspingRepeat source_email_resume = new EmailGraspingRepeat();
                                source_email_resume.id = this._rowData.id.ToString();
                                source_email_resume.name = submitDataSerialize.name;
                                source_email_resume.mobile = submitDataSerialize.mobile;
                                source_email_resume.company = submitDataSerialize.last_company;
                                source_email_resume.last_time = _rowData.process_time.ToString();
                                source_email_resume.source_name = ResumeSourceManage.GetInstance().GetSourceName(_rowData.source);
                                source_email_resume.job_title = submitDataSerialize.job_title;
                                source_email_resume.rowData = this._rowData;
                                source_email_resume.isNew = true;
                                //添加到第一个位置
                                list_Datasource.Insert(0, source_email_resume);
              if (list_Datasource != null && list_Datasource.Count > 0)
              {
                list_Datasource.ForEach((p) =>
                {
                  int rid;
                  // As with flag 4, an id that does not parse is looked up as 0.
                  int.TryParse(p.id, out rid);
                  p.Belonger = EVLAVAN.HR.Main.Common.TeamManage.GetInstance().GetMemberNameByRid(rid);
                });
              }

              // For flag 5 the repeat dialog is always used, whether or not a mobile was entered.
              FrmEmailSaveAsRepeat emailRepeat = new FrmEmailSaveAsRepeat();
                                emailRepeat.ListSource = list_Datasource;
                                if (emailRepeat.ShowDialog(this) == DialogResult.OK)
                                {
                                }
                                emailRepeat.Dispose();
                                // Flag 5 also closes with OK, whatever the repeat dialog returned.
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                // The message comes from the row after the save, so its text is
                                // whatever SaveResume left in msg.
                                SetMsg(this._rowData.msg, true);
                            }

                        }));
                    }
                });
                // Start returns at once. The handler ends with the button disabled and the save
                // running, and the callback above finishes the work.
                task.Start();
            }
            catch (Exception ex)
            {
                // The button is restored to the state it had before the attempt, so the user can
                // retry straight away.
                btn_confirm.Enabled = true;
                btn_confirm.Text = "确定";
                SetMsg("更新失败", true);
                // The full exception text, stack trace included, is sent to the log. The user sees
                // only the short failure message.
                WebApi.Log("更新电话失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 直接放弃
        /// </summary>
        private void btn_giveup_Click(object sender, EventArgs e)
        {
            // A new EmailBLL is created for each click, and the row is identified by both its
            // email id and its own id.
            EmailBLL emailBLL = new EmailBLL();
            // The dialog closes only when at least one row was deleted. If nothing was deleted, it
            // stays open and shows no message.
            if (emailBLL.DeleteEmailResume(_rowData.email_id, _rowData.id) > 0)
            {
                this.DialogResult = DialogResult.OK;
                // DialogResult is set before the success message, so the caller sees OK even while
                // the message is displayed.
                ShowSuccess("放弃采集成功！", true);
            }
        }

        /// <summary>
        /// 直接关闭
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the resume untouched, so it can be handled later.
            this.DialogResult = DialogResult.Cancel;
            // Close after setting DialogResult ends ShowDialog and returns Cancel to the caller.
            this.Close();
        }

        /// <summary>
        /// This disposes only the designer container. The DUI header controls are owned by
        /// base_Main.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the form itself and the controls it holds, which includes
            // base_Main and, through it, the header controls.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailSaveAsNoPhone));
            this.txt_Name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_mobile = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.btn_giveup = new EVLAVAN.HR.Controls.SmButton();
            this.btn_confirm = new EVLAVAN.HR.Controls.SmButton();
            this.base_Main = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new System.Windows.Forms.Label();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Name
            // 
            this.txt_Name.BitmapCache = false;
            this.txt_Name.ClearButtonHover = null;
            this.txt_Name.ClearButtonNor = null;
            this.txt_Name.ClearButtonWith = 30;
            this.txt_Name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_Name.DuiBackgroundRender.Radius = 2;
            this.txt_Name.DuiBackgroundRender.RenderBorders = true;
            this.txt_Name.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_name;
            this.txt_Name.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_Name.IconHover = null;
            this.txt_Name.IconWidth = 30;
            this.txt_Name.IsShowClear = false;
            this.txt_Name.IsShowSplitters = false;
            this.txt_Name.Location = new System.Drawing.Point(80, 208);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_Name.RightBottom")));
            this.txt_Name.Size = new System.Drawing.Size(155, 32);
            this.txt_Name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_Name.SplittersHeight = 12;
            this.txt_Name.TabIndex = 0;
            this.txt_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Name.TextPadding = new System.Windows.Forms.Padding(0);
            this.txt_Name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_Name.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_Name.WaterText = "姓名";
            // 
            // txt_mobile
            // 
            this.txt_mobile.BitmapCache = false;
            this.txt_mobile.ClearButtonHover = null;
            this.txt_mobile.ClearButtonNor = null;
            this.txt_mobile.ClearButtonWith = 30;
            this.txt_mobile.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_mobile.DuiBackgroundRender.Radius = 2;
            this.txt_mobile.DuiBackgroundRender.RenderBorders = true;
            this.txt_mobile.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_phone1;
            this.txt_mobile.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_mobile.IconHover = null;
            this.txt_mobile.IconWidth = 30;
            this.txt_mobile.IsShowClear = false;
            this.txt_mobile.IsShowSplitters = false;
            this.txt_mobile.Location = new System.Drawing.Point(257, 208);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_mobile.RightBottom")));
            this.txt_mobile.Size = new System.Drawing.Size(234, 32);
            this.txt_mobile.SplittersColor = System.Drawing.Color.Empty;
            this.txt_mobile.SplittersHeight = 12;
            this.txt_mobile.TabIndex = 1;
            this.txt_mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_mobile.TextPadding = new System.Windows.Forms.Padding(0);
            this.txt_mobile.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_mobile.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_mobile.WaterText = "手机号码（选填）";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(102, 172);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(252, 18);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "请完善并核对以下联系方式和简历信息。";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources.ic_prompt_2x;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.ic_prompt_2x};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(80, 172);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 3;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // btn_giveup
            // 
            this.btn_giveup.AdaptImage = true;
            this.btn_giveup.BackColor = System.Drawing.Color.White;
            this.btn_giveup.BaseColor = System.Drawing.Color.Transparent;
            this.btn_giveup.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_giveup.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_giveup.ButtonBorderPenHov = null;
            this.btn_giveup.ButtonBorderWidth = 1;
            this.btn_giveup.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_giveup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_giveup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_giveup.DisIcon = null;
            this.btn_giveup.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_giveup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_giveup.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.HoverIcon = null;
            this.btn_giveup.HoverImage = null;
            this.btn_giveup.HoverIsShowButtonBorder = true;
            this.btn_giveup.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.HoverTextColor = System.Drawing.Color.White;
            this.btn_giveup.Icon = null;
            this.btn_giveup.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Left;
            this.btn_giveup.IconPadding = 0;
            this.btn_giveup.IconTopPadding = 0;
            this.btn_giveup.IconToTextPadding = 0;
            this.btn_giveup.IsAutoCreatButtonBorderPenNor = false;
            this.btn_giveup.IsDrawText = false;
            this.btn_giveup.IsIconLeftToRight = true;
            this.btn_giveup.IsShowText = true;
            this.btn_giveup.Location = new System.Drawing.Point(240, 10);
            this.btn_giveup.Name = "btn_giveup";
            this.btn_giveup.NormalImage = null;
            this.btn_giveup.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.PressedIcon = null;
            this.btn_giveup.PressedImage = null;
            this.btn_giveup.PressedTextColor = System.Drawing.Color.White;
            this.btn_giveup.Radius = 32;
            this.btn_giveup.ShowButtonBorder = true;
            this.btn_giveup.Size = new System.Drawing.Size(80, 32);
            this.btn_giveup.TabIndex = 146;
            this.btn_giveup.Text = "放弃录用";
            this.btn_giveup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_giveup.TextPadding = 0;
            this.btn_giveup.Click += new System.EventHandler(this.btn_giveup_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.AdaptImage = true;
            this.btn_confirm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_confirm.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_confirm.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.ButtonBorderPenHov = null;
            this.btn_confirm.ButtonBorderWidth = 1;
            this.btn_confirm.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_confirm.DisIcon = null;
            this.btn_confirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_confirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_confirm.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_confirm.HoverIcon = null;
            this.btn_confirm.HoverImage = null;
            this.btn_confirm.HoverIsShowButtonBorder = false;
            this.btn_confirm.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_confirm.HoverTextColor = System.Drawing.Color.White;
            this.btn_confirm.Icon = null;
            this.btn_confirm.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Left;
            this.btn_confirm.IconPadding = 0;
            this.btn_confirm.IconTopPadding = 0;
            this.btn_confirm.IconToTextPadding = 0;
            this.btn_confirm.IsAutoCreatButtonBorderPenNor = false;
            this.btn_confirm.IsDrawText = false;
            this.btn_confirm.IsIconLeftToRight = true;
            this.btn_confirm.IsShowText = true;
            this.btn_confirm.Location = new System.Drawing.Point(340, 10);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = null;
            this.btn_confirm.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_confirm.PressedIcon = null;
            this.btn_confirm.PressedImage = null;
            this.btn_confirm.PressedTextColor = System.Drawing.Color.White;
            this.btn_confirm.Radius = 32;
            this.btn_confirm.ShowButtonBorder = true;
            this.btn_confirm.Size = new System.Drawing.Size(80, 32);
            this.btn_confirm.TabIndex = 147;
            this.btn_confirm.Text = "确定";
            this.btn_confirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_confirm.TextPadding = 0;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // base_Main
            // 
            this.base_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.base_Main.Location = new System.Drawing.Point(0, 0);
            this.base_Main.Name = "base_Main";
            this.base_Main.Size = new System.Drawing.Size(410, 85);
            this.base_Main.TabIndex = 149;
            this.base_Main.Text = "test";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.base_Main);
            this.dSkinPanel1.Location = new System.Drawing.Point(80, 70);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(410, 100);
            this.dSkinPanel1.TabIndex = 150;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.dSkinPanel1.LayeredPaintEvent += new System.EventHandler<System.Windows.Forms.PaintEventArgs>(this.dSkinPanel1_LayeredPaintEvent);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinPanel2.Controls.Add(this.btn_cancel);
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Controls.Add(this.btn_giveup);
            this.dSkinPanel2.Controls.Add(this.btn_confirm);
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 280);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 50);
            this.dSkinPanel2.TabIndex = 151;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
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
            this.btn_cancel.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Left;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(141, 10);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 150;
            this.btn_cancel.Text = "稍后处理";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(426, 17);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(130, 17);
            this.lb_msg.TabIndex = 149;
            // 
            // FrmEmailSaveAsNoPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_close.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_close.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.txt_mobile);
            this.Controls.Add(this.txt_Name);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_max.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_max.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmEmailSaveAsNoPhone";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_normal.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_normal.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "是否确认放弃录入";
            this.Load += new System.EventHandler(this.FrmEmailSaveAsNoPhone_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
