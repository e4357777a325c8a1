/*
 * Shows a dialog that lists duplicate resumes from ListSource and lets the user choose which one
 * to keep. The caller fills ListSource, and Load binds it to a templated list box, selects the
 * first row and listens for link clicks, which open a resume view. Save acts on the selected row's
 * EmailGraspingRepeat. A new entry is parsed from its submitted JSON and saved over the stored
 * record on a background task. A stored entry causes the email copy at index 0 to be deleted right
 * away. In both cases the dialog ends with DialogResult OK only when the operation reports
 * success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
namespace EVLAVAN.HR.Main.Forms.Email
{
    public class FrmEmailSaveAsRepeat : FrmBaseForm
    {
        public FrmEmailSaveAsRepeat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Backs ListSource and must be set before the form loads. The click and save handlers read
        /// it by position and filter it, so a null list makes them throw.
        /// </summary>
        private List<EmailGraspingRepeat> _listSource = null;
        public List<EmailGraspingRepeat> ListSource
        {
            get { return _listSource; }
            set { _listSource = value; }
        }
        private void FrmEmailSaveAsRepeat_Load(object sender, EventArgs e)
        {
            // Each row is rendered as a tempEmailResumesList whose RowData holds the bound
            // EmailGraspingRepeat, and btn_save_Click reads the selection back through that.
            this.listBox_Data.Template = typeof(EVLAVAN.HR.Main.Template.tempEmailResumesList);
            this.listBox_Data.DataSource = this._listSource;
            this.listBox_Data.DataBind();
            // The first row is preselected so Save has a target. With an empty list nothing is
            // selected and Save does nothing.
            if (listBox_Data.Items.Count > 0)
            {
                listBox_Data.SelectedItem = listBox_Data.Items[0];
            }

            this.listBox_Data.AcceptTask += new EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(this.listBox_Data_AcceptTask);
        }
        private void listBox_Data_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            if (e.TaskName == "show_resume" || e.TaskName == "SELECT_TEMP_Email_RESUMES_LIST_ITEM")//the row template sends its link under this name
            {
                EmailGraspingRepeat data = e.Data as EmailGraspingRepeat;
                // A new copy has no stored record yet, so it is shown from its submitted JSON.
                if (data.isNew)
                {
                    frmResumView frm = new frmResumView();
                    frm.SubmitData = data.rowData.submitData;
                    // The viewer is shown modally and then disposed here, because a form shown
                    // with ShowDialog is not disposed when it closes.
                    frm.ShowDialog(this);
                    frm.Dispose();
                }
                else
                {
                    int rid = 0;
                    int.TryParse(data.id, out rid);
                    // A non-numeric id leaves rid at 0, and then nothing opens.
                    if (rid > 0)
                    {
                        // Bind gets the clicked id plus the ids of every stored entry. For
                        // example, with a new entry and a stored entry whose id is "57", the call
                        // is Bind(57, [57]). int.Parse throws if a stored id is not numeric,
                        // unlike the TryParse above.
                        SingleResume.GetInstance().Bind(rid, _listSource.Where(k => k.isNew == false).Select(k => int.Parse(k.id)).ToList());
                    }
                }
            }
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Close is called without setting DialogResult to OK, so the caller does not see a
            // completed save.
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox_Data.SelectedItem != null)
                {
                    EVLAVAN.HR.Main.Template.tempEmailResumesList _item = listBox_Data.SelectedItem as EVLAVAN.HR.Main.Template.tempEmailResumesList;
                    // The resume is taken from the row control's RowData, not from the list index,
                    // so it matches whatever the user selected.
                    EmailGraspingRepeat resume = _item.RowData as EmailGraspingRepeat;
                    // The button is disabled so a second save cannot start while one is in
                    // progress. The callback or the catch block enables it again.
                    this.btn_Save.Text = "保存中...";
                    this.btn_Save.Enabled = false;
                    if (resume.isNew)
                    {
                        int rid = 0;
                        // Saving over the existing record takes its id from the second entry, so
                        // ListSource is expected to hold the stored copy at index 1. rid stays 0
                        // if that id is not numeric.
                        int.TryParse(_listSource[1].id, out rid);

                        // The save runs off the UI thread, so controls are touched only through
                        // Invoke. IsHandleCreated skips that step if the form has already been
                        // closed.
                        var task = new System.Threading.Tasks.Task(() =>
                        {
                            // The JSON is converted back into a parsed model, and SaveResume
                            // writes that model together with rowData into record rid. The result
                            // is read from rowData's flag and msg.
                            GraspingParsingData model = Config.JSONStringToT<GraspingParsingData>(resume.rowData.submitData);
                            EmailManage.GetInstance().SaveResume(model, resume.rowData, rid,1);
                            if (this.IsHandleCreated)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.btn_Save.Enabled = true;
                                    this.btn_Save.Text = "保存";
                                    // After SaveResume, flag 1 on rowData counts as success. Any
                                    // other value leaves the dialog open and shows rowData.msg.
                                    if (resume.rowData.flag == 1)
                                    {
                                        // This runs inside Invoke, on the UI thread, after the
                                        // background save has finished.
                                        base.DialogResult = DialogResult.OK;
                                        this.ShowSuccess("操作成功", true);
                                    }
                                    else
                                    {
                                        this.lb_msg.Text = resume.rowData.msg;
                                    }
                                }));
                            }
                        });
                        // The handler returns right after Start, so exceptions thrown inside the
                        // task are not caught by the catch block below.
                        task.Start();
                    }
                    else
                    {
                        //删除 电子邮件简历
                        EmailBLL bll = new EmailBLL();
                        // Keeping the stored copy deletes the mailed copy, which is expected at
                        // index 0. The dialog closes only when at least one row was deleted.
                        if (bll.DeleteEmailResume(_listSource[0].rowData.email_id, _listSource[0].rowData.id) > 0)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.ShowSuccess("操作成功", true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This restores the button and shows a generic retry message, while the full
                // exception text goes to the log.
                this.btn_Save.Enabled = true;
                this.btn_Save.Text = "保存";
                lb_msg.Text = "保存失败，请重试";
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("保存重复简历失败" + ex.ToString());
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, if it exists, before the base form cleans up
        /// its controls.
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
        /// Builds the fixed 560×360 layout: a prompt label, the list box, and a bottom panel
        /// holding the message label and the Cancel and Save buttons. The panel's corner image
        /// comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmEmailSaveAsRepeat));
            this.listBox_Data = new DSkin.Controls.DSkinListBox();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new Label();
            this.btn_Save = new EVLAVAN.HR.Controls.SmButton();
            this.btn_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            ((ISupportInitialize)(this.listBox_Data)).BeginInit();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_Data
            // 
            this.listBox_Data.BackColor = Color.Transparent;
            this.listBox_Data.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            this.listBox_Data.DuiBackgroundRender.RenderBorders = true;
            this.listBox_Data.Location = new Point(60, 100);
            this.listBox_Data.Name = "listBox_Data";
            this.listBox_Data.ScrollBarWidth = 12;
            this.listBox_Data.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.listBox_Data.ShowScrollBar = false;
            this.listBox_Data.Size = new Size(440, 159);
            this.listBox_Data.TabIndex = 153;
            this.listBox_Data.Text = "";
            this.listBox_Data.Value = 0D;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dSkinPanel2.BackColor = Color.White;
            this.dSkinPanel2.Borders.TopColor = Color.FromArgb(248, 249, 251);
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Controls.Add(this.btn_Save);
            this.dSkinPanel2.Controls.Add(this.btn_Cancel);
            this.dSkinPanel2.Location = new Point(0, 310);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new Size(560, 50);
            this.dSkinPanel2.TabIndex = 152;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = true;
            this.lb_msg.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new Point(383, 17);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(0, 17);
            this.lb_msg.TabIndex = 150;
            // 
            // btn_Save
            // 
            this.btn_Save.AdaptImage = true;
            this.btn_Save.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_Save.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_Save.ButtonBorderWidth = 1;
            this.btn_Save.Cursor = Cursors.Hand;
            this.btn_Save.DialogResult = DialogResult.None;
            this.btn_Save.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_Save.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_Save.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_Save.HoverIcon = null;
            this.btn_Save.HoverImage = null;
            this.btn_Save.HoverIsShowButtonBorder = false;
            this.btn_Save.HoverShowButtonBorderColor = Color.Empty;
            this.btn_Save.HoverTextColor = Color.White;
            this.btn_Save.Icon = null;
            this.btn_Save.IconLocationType = 1;
            this.btn_Save.IconPadding = 0;
            this.btn_Save.IconTopPadding = 0;
            this.btn_Save.IconToTextPadding = 0;
            this.btn_Save.IsDrawText = false;
            this.btn_Save.IsIconLeftToRight = true;
            this.btn_Save.IsPureColor = true;
            this.btn_Save.IsShowText = true;
            this.btn_Save.Location = new Point(278, 10);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = null;
            this.btn_Save.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_Save.PressedIcon = null;
            this.btn_Save.PressedImage = null;
            this.btn_Save.PressedTextColor = Color.White;
            this.btn_Save.Radius = 32;
            this.btn_Save.ShowButtonBorder = true;
            this.btn_Save.Size = new Size(80, 32);
            this.btn_Save.TabIndex = 147;
            this.btn_Save.Text = "保存";
            this.btn_Save.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Save.TextPadding = 0;
            this.btn_Save.Click += new EventHandler(this.btn_save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdaptImage = true;
            this.btn_Cancel.BackColor = Color.White;
            this.btn_Cancel.BaseColor = Color.Transparent;
            this.btn_Cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn_Cancel.ButtonBorderWidth = 1;
            this.btn_Cancel.Cursor = Cursors.Hand;
            this.btn_Cancel.DialogResult = DialogResult.None;
            this.btn_Cancel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_Cancel.ForeColor = Color.FromArgb(254, 102, 102, 102);
            this.btn_Cancel.HoverColor = Color.White;
            this.btn_Cancel.HoverIcon = null;
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.HoverIsShowButtonBorder = true;
            this.btn_Cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_Cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Icon = null;
            this.btn_Cancel.IconLocationType = 1;
            this.btn_Cancel.IconPadding = 0;
            this.btn_Cancel.IconTopPadding = 0;
            this.btn_Cancel.IconToTextPadding = 0;
            this.btn_Cancel.IsDrawText = false;
            this.btn_Cancel.IsIconLeftToRight = true;
            this.btn_Cancel.IsPureColor = true;
            this.btn_Cancel.IsShowText = true;
            this.btn_Cancel.Location = new Point(175, 10);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = null;
            this.btn_Cancel.PressColor = Color.White;
            this.btn_Cancel.PressedIcon = null;
            this.btn_Cancel.PressedImage = null;
            this.btn_Cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Radius = 32;
            this.btn_Cancel.ShowButtonBorder = true;
            this.btn_Cancel.Size = new Size(80, 32);
            this.btn_Cancel.TabIndex = 148;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Cancel.TextPadding = 0;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new Point(60, 70);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(338, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "检测到重复简历，请选择要保存的简历";
            // 
            // FrmEmailSaveAsRepeat
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 360);
            this.Controls.Add(this.listBox_Data);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinLabel1);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmEmailSaveAsRepeat";
            this.Text = "重复简历";
            this.Load += new EventHandler(this.FrmEmailSaveAsRepeat_Load);
            ((ISupportInitialize)(this.listBox_Data)).EndInit();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These designer-created controls are assigned in InitializeComponent, and the handlers
        /// use them after the form is constructed.
        /// </summary>
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Controls.SmButton btn_Save;
        private EVLAVAN.HR.Controls.SmButton btn_Cancel;
        private DSkin.Controls.DSkinListBox listBox_Data;
        private Label lb_msg;
    }
}
