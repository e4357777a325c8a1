/*
 * Collects the settings to apply to a candidate (an intended position, a status with an optional
 * reason, a new tag name, a remark and a read mark) and writes them into otherFilter when OK is
 * pressed. Load copies otherFilter into the controls. The position and status buttons then hold
 * the chosen ids in their Tag, and the OK handler turns those Tags back into otherFilter fields. A
 * type-3 status writes remark, out_reason and setStatus into otherFilter as soon as its reason
 * dialog returns OK, not on OK. checkCount is reset on each Load and counts the filled groups when
 * OK succeeds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DSkin.Controls;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public class FrmOtherTrigger : FrmBaseForm
    {
        /// <summary>
        /// The single state object shared by Load, the status menu handler and the OK handler. It
        /// is internal, so code outside the form can replace or read it.
        /// </summary>
        internal OtherFilter otherFilter = new OtherFilter();

        internal int _checkCount = 0;
        /// <summary>
        /// Plain wrapper over _checkCount, which is also internal. Both names reach the same
        /// counter.
        /// </summary>
        internal int checkCount
        {
            get { return _checkCount; }
            set { _checkCount = value; }
        }

        /// <summary>
        /// Holds -1, 0 or 1, taken from the read-mark radio Tags. It starts at -1 to match the
        /// "none" radio, which the designer sets as checked.
        /// </summary>
        private int _isread = -1;

        CommonOpt commonOpt = new CommonOpt();

        private System.ComponentModel.IContainer components = null;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel dSk_lblResumeMark;
        private DSkinRadioButton dSk_RadioNoneMark;
        private DSkinRadioButton dSk_RadioNotRead;
        private DSkinRadioButton dSk_RadioMarkRead;
        private DSkinLabel dSk_lblLine;
        private SmButton dSk_btnCanel;
        private SmButton dSk_btnOK;
        private SmButton ucButton_SetStatus;
        private SmButton ucButton_SetPosition;
        private DSkinPanel dSkinPanel1;
        private ucSetContextMenuStrip ucContextMenuStrip_My;
        private DSkinPanel dSk_PanelSetStatus;
        private DSkinLabel dSk_lblMsg;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txtNewLable;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txtAddRemarks;

        #region 初始化

        /// <summary>
        /// Only builds the controls. Values from otherFilter are applied in Load, so an otherFilter
        /// assigned after construction but before the form is shown is still picked up.
        /// </summary>
        public FrmOtherTrigger()
        {
            InitializeComponent();
        }

        #endregion 初始化

        #region 事件

        #region 设置意向职位

        private void ucButton_SetPosition_Click(object sender, EventArgs e)
        {
            Model.JobTitle job = new Model.JobTitle();
            Forms.RecruitManagement.PositionForm frm = new Forms.RecruitManagement.PositionForm(job);

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The Tag carries the chosen id; dSk_btnOK reads it with Convert.ToInt32, and a
                // non-null Tag is what marks the position as set.
                ucButton_SetPosition.Tag = frm.Job.id;
                // An empty name still leaves the id in Tag. The position then counts as set while
                // the button shows the placeholder text.
                string name = string.IsNullOrEmpty(frm.Job.name) ? "请选择职位" : frm.Job.name;
                commonOpt.ShowToolTip(ucButton_SetPosition, name);

                // Text of 8 or more characters is cut to its first 8 plus "...", e.g. a
                // 10-character name shows 8 characters and an ellipsis; the full name stays in the
                // tooltip.
                name = name.Length >= 8 ? name.Substring(0, 8) + "..." : name;
                ucButton_SetPosition.Text = name;
                // The designer gives the button a light grey placeholder colour (187,187,187).
                // Dark text marks a real selection; Load does the same on restore.
                ucButton_SetPosition.ForeColor = Color.FromArgb(51, 51, 51);
            }

            // A form shown with ShowDialog is not disposed on close, so it is disposed here after
            // frm.Job has been read.
            frm.Dispose();
        }

        #endregion 设置意向职位

        #region 设置人才状态

        private void ucButton_SetStatus_Click(object sender, EventArgs e)
        {
            // The menu opens just under the status button, overlapping its bottom edge by 2
            // pixels, relative to the panel that holds the button.
            ucContextMenuStrip_My.Show(dSk_PanelSetStatus, this.ucButton_SetStatus.Location.X, this.ucButton_SetStatus.Location.Y + this.ucButton_SetStatus.Height - 2);
        }

        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, MenuEventArgs e)
        {
            try
            {
                // A null item clears the selection; the Tag of null is what dSk_btnOK treats as
                // "no status set".
                if (e.item == null)
                {
                    ucButton_SetStatus.Tag = null;
                    ucButton_SetStatus.Text = "请选择人才状态";
                }
                else
                {
                    // The display text is looked up by id in the shared status list before the
                    // type check, so both branches show the same text.
                    string txt = Main.Common.RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, e.item.id);
                    if (e.item.type == 3)
                    {
                        // Re-picking the status already confirmed and shown returns here, skipping
                        // the reason dialog and leaving the button text and tooltip unchanged.
                        if (otherFilter.setStatus == e.item.id && Equals(ucButton_SetStatus.Tag, e.item.id)) return;
                        FrmReasonMsg frm = new FrmReasonMsg();
                        frm.Rid = "";
                        frm.Status = e.item.id;
                        frm.StatusName = e.item.name;
                        if (otherFilter != null)
                        {
                            // The dialog is pre-filled with the reason and remark stored by an
                            // earlier type-3 pick. Reopening it therefore shows what was entered
                            // before.
                            frm.Remark = otherFilter.remark;
                            frm.OutReason = otherFilter.out_reason;
                        }
                        // Only an OK from the reason dialog records the status; on cancel the
                        // button keeps the status it had, so dSk_btnOK never saves this one
                        // without a reason.
                        bool reasonGiven = frm.ShowDialog(this) == DialogResult.OK;
                        if (reasonGiven)
                        {
                            ucContextMenuStrip_My.SetSelectedStatus(e.item.id);
                            otherFilter.remark = frm.Remark;
                            otherFilter.out_reason = frm.OutReason;
                            otherFilter.setStatus = e.item.id;
                        }

                        // The dialog is disposed before the early return, so cancelling does not
                        // leave it undisposed.
                        frm.Dispose();
                        if (!reasonGiven) return;
                    }
                    else
                    {
                        // Statuses other than type 3 take no reason, so any reason and remark kept
                        // from an earlier type-3 pick are cleared.
                        otherFilter.remark = string.Empty;
                        otherFilter.out_reason = string.Empty;
                    }

                    // Reached only for non-type-3 items or after a confirmed reason. The Tag is
                    // the id that the OK handler passes to Convert.ToInt32.
                    ucButton_SetStatus.Tag = e.item.id;
                    commonOpt.ShowToolTip(ucButton_SetStatus, txt);
                    ucButton_SetStatus.Text = txt;
                    ucButton_SetStatus.ForeColor = Color.FromArgb(51, 51, 51);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged and swallowed. The button keeps whatever Tag and text it had
                // reached before the failure.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucContextMenuStrip_My_RecruitManageStatusItem_Click" + ex.ToString());
            }
        }

        #endregion 设置人才状态

        #region 确定、取消

        /// <summary>
        /// Closing skips the OK handler, so otherFilter keeps its Load-time values except remark,
        /// out_reason and setStatus, which the status menu may already have written.
        /// </summary>
        private void dSk_btnCanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// checkCount is only ever incremented here and reset to 0 in Load; each OK press adds one
        /// for position-or-status together, one for a read mark, one for a tag and one for a
        /// remark, so a full set counts 4.
        /// </summary>
        private void dSk_btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A position without a status, or a status without a position, asks for
                // confirmation; cancel leaves the dialog open with nothing saved.
                if (ucButton_SetPosition.Tag != null && ucButton_SetStatus.Tag == null)
                {
                    FrmMessageBox frmMsg = new FrmMessageBox("未设置\"人才状态\",是否继续操作？", MessageBoxButtons.OKCancel, "取消", "确定", "确认", MessageBoxIcon.Warning);
                    // Shown without an owner; the choice is read back through frmMsg.DialogResult.
                    // These confirmations run before the tag-length check, so a user can confirm
                    // here and still be stopped by that check.
                    frmMsg.ShowDialog();
                    if (frmMsg.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (ucButton_SetPosition.Tag == null && ucButton_SetStatus.Tag != null)
                {
                    FrmMessageBox frmMsg = new FrmMessageBox("未设置\"意向职位\",是否继续操作？", MessageBoxButtons.OKCancel, "取消", "确定", "确认", MessageBoxIcon.Warning);
                    frmMsg.ShowDialog();
                    if (frmMsg.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // The tag-length check runs before anything is counted or written, so a refused
                // press leaves checkCount as it was. The text box itself accepts up to 16 characters.
                if (txtNewLable.Text.Length > 8)
                {
                    dSk_lblMsg.Text = "请输入有效的新标签名(1-8位)";
                    return;
                }

                // Position and status together add at most one. For example, both set adds 1, the
                // same as only one of them.
                if (ucButton_SetPosition.Tag != null || ucButton_SetStatus.Tag != null)
                    this.checkCount++;
                else
                {
                    otherFilter.job_title = 0;
                    otherFilter.job_title_text = "";
                    otherFilter.status = 0;
                    otherFilter.status_text = "";
                }

                if (ucButton_SetPosition.Tag != null)
                {
                    otherFilter.job_title = Convert.ToInt32(ucButton_SetPosition.Tag);
                    // The stored text is the button text, which may already be cut. A 10-character
                    // position name is stored as its first 8 characters plus "...", and Load later
                    // shows exactly that.
                    otherFilter.job_title_text = ucButton_SetPosition.Text;
                }
                else
                {
                    otherFilter.job_title = 0;
                    otherFilter.job_title_text = "";
                }

                if (ucButton_SetStatus.Tag != null)
                {
                    // Unlike the position, the status text is stored in full, as shown on the
                    // button.
                    otherFilter.status = Convert.ToInt32(ucButton_SetStatus.Tag);
                    otherFilter.status_text = ucButton_SetStatus.Text;
                }
                else
                {
                    otherFilter.status = 0;
                    otherFilter.status_text = "";
                }
                // An empty tag name sets tags to 0; a non-empty one leaves tags as it was.
                if (string.IsNullOrEmpty(txtNewLable.Text))
                {
                    otherFilter.tags = 0;
                }
                // After the length check this holds 0 to 8 characters. The text box itself allows
                // up to 16.
                otherFilter.tags_name = txtNewLable.Text;
                otherFilter.content = txtAddRemarks.Text;
                // -1 is copied as well, so otherFilter always reflects the current radio choice,
                // including "no mark".
                otherFilter.isread = _isread;

                // _isread of -1 means no read mark, so it adds nothing to checkCount; 0 and 1 each
                // count once.
                if (_isread != -1) this.checkCount++;
                // These tests read the otherFilter fields just assigned, so they count what was
                // actually saved on this press.
                if (!string.IsNullOrEmpty(otherFilter.tags_name)) this.checkCount++;
                if (!string.IsNullOrEmpty(otherFilter.content)) this.checkCount++;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("手动刷新人才设置：" + ex.ToString());
            }

            // DialogResult is set to OK even after a caught exception, so the caller still
            // receives whatever otherFilter fields were written before the failure.
            this.DialogResult = DialogResult.OK;
        }

        #endregion 确定、取消

        #region 未读小红点选择

        /// <summary>
        /// Shared by all three read-mark radios. AutoCheck is off on each, so checking is done
        /// here; Tag holds "-1", "0" or "1" and becomes _isread.
        /// </summary>
        private void dSk_RadioNoneMark_Click(object sender, EventArgs e)
        {
            // The cast assumes the sender is one of the three read-mark radios, which are the only
            // controls wired to this handler.
            DSkinRadioButton radio = (DSkinRadioButton)sender;
            radio.Checked = true;

            // A radio with no Tag leaves _isread unchanged. The Tag strings "-1", "0" and "1"
            // convert to the three stored states.
            if (radio.Tag != null)
                _isread = Convert.ToInt32(radio.Tag);
        }

        #endregion 未读小红点选择

        #endregion 事件

        #region 方法

        #region 加载

        /// <summary>
        /// Restores an earlier otherFilter into the controls. Position and status are restored only
        /// when their text is non-empty, since that text is what the buttons display.
        /// </summary>
        private void FrmOtherTrigger_Load(object sender, EventArgs e)
        {
            // The count restarts on every Load, so a form shown again does not carry the count
            // from an earlier OK.
            this.checkCount = 0;

            // The status menu is bound only once per menu instance.
            if (!this.ucContextMenuStrip_My.IsLoad)
            {
                this.ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, false, true);
            }
            if (otherFilter != null)
            {
                if (!string.IsNullOrEmpty(otherFilter.job_title_text))
                {
                    this.ucButton_SetPosition.Text = otherFilter.job_title_text;
                    // The Tag receives the stored int id, the same type the OK handler converts
                    // back. A position with empty text is not restored, and its Tag stays null.
                    this.ucButton_SetPosition.Tag = otherFilter.job_title;
                    ucButton_SetPosition.ForeColor = Color.FromArgb(51, 51, 51);
                }
                if (!string.IsNullOrEmpty(otherFilter.status_text))
                {
                    this.ucButton_SetStatus.Text = otherFilter.status_text;
                    this.ucButton_SetStatus.Tag = otherFilter.status;
                    ucButton_SetStatus.ForeColor = Color.FromArgb(51, 51, 51);
                }
                this.txtNewLable.Text = otherFilter.tags_name;
                this.txtAddRemarks.Text = otherFilter.content;
                // Copying isread here means that pressing OK without touching a radio saves the
                // earlier mark again rather than -1.
                this._isread = otherFilter.isread;

                // Any isread other than -1 or 0 selects the "read" radio.
                if (otherFilter.isread == -1)
                {
                    dSk_RadioNoneMark.Checked = true;
                }
                else if (otherFilter.isread == 0)
                {
                    dSk_RadioNotRead.Checked = true;
                }
                else
                {
                    dSk_RadioMarkRead.Checked = true;
                }
            }
        }

        #endregion 加载

        #region 窗体关闭

        /// <summary>
        /// The context menu is disposed here as well as through components (when disposing, not from
        /// the finalizer), and the field is nulled so a second Dispose call skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && (ucContextMenuStrip_My) != null)
            {
                ucContextMenuStrip_My.Dispose();
                ucContextMenuStrip_My = null;
            }
            // The base class is disposed last, after the form's own components and the context
            // menu.
            base.Dispose(disposing);
        }

        #endregion 窗体关闭

        #region 窗体设计

        /// <summary>
        /// Creates and lays out the controls and wires each handler used above. Both selector
        /// buttons open their pickers, and all three radios share dSk_RadioNoneMark_Click with Tags
        /// "-1", "0" and "1". The menu's RecruitManageStatusItem_Click goes to the status handler,
        /// and Load runs FrmOtherTrigger_Load. The two selector buttons start in the grey
        /// placeholder colour that the handlers replace once a value is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtherTrigger));
            this.dSk_lblMsg = new DSkinLabel();
            this.dSk_PanelSetStatus = new DSkinPanel();
            this.ucButton_SetStatus = new SmButton();
            this.dSkinPanel1 = new DSkinPanel();
            this.dSk_RadioNoneMark = new DSkinRadioButton();
            this.dSk_RadioNotRead = new DSkinRadioButton();
            this.dSk_RadioMarkRead = new DSkinRadioButton();
            this.ucButton_SetPosition = new SmButton();
            this.dSk_lblLine = new DSkinLabel();
            this.dSk_btnCanel = new SmButton();
            this.dSk_btnOK = new SmButton();
            this.dSk_lblResumeMark = new DSkinLabel();
            this.dSkinLabel3 = new DSkinLabel();
            this.dSkinLabel2 = new DSkinLabel();
            this.dSkinLabel1 = new DSkinLabel();
            this.ucContextMenuStrip_My = new ucSetContextMenuStrip();
            this.txtNewLable = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txtAddRemarks = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSk_PanelSetStatus.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSk_lblMsg
            // 
            this.dSk_lblMsg.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblMsg.ForeColor = Color.Red;
            this.dSk_lblMsg.Location = new Point(30, 356);
            this.dSk_lblMsg.Name = "dSk_lblMsg";
            this.dSk_lblMsg.Size = new Size(2, 16);
            this.dSk_lblMsg.TabIndex = 217;
            // 
            // dSk_PanelSetStatus
            // 
            this.dSk_PanelSetStatus.BackColor = Color.Transparent;
            this.dSk_PanelSetStatus.Controls.Add(this.ucButton_SetStatus);
            this.dSk_PanelSetStatus.Location = new Point(291, 94);
            this.dSk_PanelSetStatus.Name = "dSk_PanelSetStatus";
            this.dSk_PanelSetStatus.RightBottom = ((Image)(resources.GetObject("dSk_PanelSetStatus.RightBottom")));
            this.dSk_PanelSetStatus.Size = new Size(240, 26);
            this.dSk_PanelSetStatus.TabIndex = 194;
            this.dSk_PanelSetStatus.Text = "";
            // 
            // ucButton_SetStatus
            // 
            this.ucButton_SetStatus.AdaptImage = true;
            this.ucButton_SetStatus.AutoEllipsis = true;
            this.ucButton_SetStatus.BaseColor = Color.Empty;
            this.ucButton_SetStatus.BaseColorDis = Color.Empty;
            this.ucButton_SetStatus.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.ucButton_SetStatus.ButtonBorderColorDis = Color.Empty;
            this.ucButton_SetStatus.ButtonBorderPenHov = null;
            this.ucButton_SetStatus.ButtonBorderWidth = 1;
            this.ucButton_SetStatus.ButtonStyle = ButtonStyle.Default;
            this.ucButton_SetStatus.Cursor = Cursors.Hand;
            this.ucButton_SetStatus.DialogResult = DialogResult.None;
            this.ucButton_SetStatus.DisIcon = null;
            this.ucButton_SetStatus.DisImage = null;
            this.ucButton_SetStatus.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton_SetStatus.ForeColor = Color.FromArgb(254, 187, 187, 187);
            this.ucButton_SetStatus.ForeColorDis = Color.Empty;
            this.ucButton_SetStatus.HoverColor = Color.White;
            this.ucButton_SetStatus.HoverIcon = Resources.pic_putong_xiala;
            this.ucButton_SetStatus.HoverImage = null;
            this.ucButton_SetStatus.HoverIsShowButtonBorder = true;
            this.ucButton_SetStatus.HoverShowButtonBorderColor = Color.Empty;
            this.ucButton_SetStatus.HoverTextColor = Color.FromArgb(102, 156, 255);
            this.ucButton_SetStatus.Icon = Resources.pic_putong_xiala;
            this.ucButton_SetStatus.IconLocationType = 1;
            this.ucButton_SetStatus.IconPadding = 10;
            this.ucButton_SetStatus.IconTopPadding = 5;
            this.ucButton_SetStatus.IconToTextPadding = 17;
            this.ucButton_SetStatus.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetStatus.IsDrawText = false;
            this.ucButton_SetStatus.IsIconLeftToRight = false;
            this.ucButton_SetStatus.IsShowText = true;
            this.ucButton_SetStatus.Location = new Point(0, 0);
            this.ucButton_SetStatus.Name = "ucButton_SetStatus";
            this.ucButton_SetStatus.NormalImage = null;
            this.ucButton_SetStatus.PressColor = Color.White;
            this.ucButton_SetStatus.PressedIcon = Resources.pic_putong_xiala;
            this.ucButton_SetStatus.PressedImage = null;
            this.ucButton_SetStatus.PressedTextColor = Color.FromArgb(102, 156, 255);
            this.ucButton_SetStatus.Radius = 4;
            this.ucButton_SetStatus.ShowButtonBorder = true;
            this.ucButton_SetStatus.Size = new Size(240, 26);
            this.ucButton_SetStatus.TabIndex = 192;
            this.ucButton_SetStatus.Text = "";
            this.ucButton_SetStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.ucButton_SetStatus.TextPadding = 0;
            this.ucButton_SetStatus.Click += new EventHandler(this.ucButton_SetStatus_Click);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSk_RadioNoneMark);
            this.dSkinPanel1.Controls.Add(this.dSk_RadioNotRead);
            this.dSkinPanel1.Controls.Add(this.dSk_RadioMarkRead);
            this.dSkinPanel1.Location = new Point(30, 250);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new Size(354, 45);
            this.dSkinPanel1.TabIndex = 193;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSk_RadioNoneMark
            // 
            this.dSk_RadioNoneMark.AutoCheck = false;
            this.dSk_RadioNoneMark.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_RadioNoneMark.Checked = true;
            this.dSk_RadioNoneMark.CheckedNormal = Resources.rb_2_sel;
            this.dSk_RadioNoneMark.CheckFlagColor = Color.Transparent;
            this.dSk_RadioNoneMark.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_RadioNoneMark.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_RadioNoneMark.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_RadioNoneMark.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_RadioNoneMark.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_RadioNoneMark.CheckRectColor = Color.Transparent;
            this.dSk_RadioNoneMark.CheckRectColorDisabled = Color.Transparent;
            this.dSk_RadioNoneMark.CheckRectWidth = 12;
            this.dSk_RadioNoneMark.CheckState = CheckState.Checked;
            this.dSk_RadioNoneMark.Cursor = Cursors.Hand;
            this.dSk_RadioNoneMark.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_RadioNoneMark.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_RadioNoneMark.InnerPaddingWidth = 2;
            this.dSk_RadioNoneMark.InnerRectInflate = 4;
            this.dSk_RadioNoneMark.Location = new Point(3, 13);
            this.dSk_RadioNoneMark.Name = "dSk_RadioNoneMark";
            this.dSk_RadioNoneMark.Size = new Size(61, 21);
            this.dSk_RadioNoneMark.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_RadioNoneMark.TabIndex = 177;
            this.dSk_RadioNoneMark.Tag = "-1";
            this.dSk_RadioNoneMark.Text = "";
            this.dSk_RadioNoneMark.TextColorDisabled = Color.Gray;
            this.dSk_RadioNoneMark.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_RadioNoneMark.UncheckedNormal = Resources.rb_2_nor;
            this.dSk_RadioNoneMark.Click += new EventHandler(this.dSk_RadioNoneMark_Click);
            // 
            // dSk_RadioNotRead
            // 
            this.dSk_RadioNotRead.AutoCheck = false;
            this.dSk_RadioNotRead.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_RadioNotRead.Checked = false;
            this.dSk_RadioNotRead.CheckedNormal = Resources.rb_2_sel;
            this.dSk_RadioNotRead.CheckFlagColor = Color.Transparent;
            this.dSk_RadioNotRead.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_RadioNotRead.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_RadioNotRead.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_RadioNotRead.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_RadioNotRead.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_RadioNotRead.CheckRectColor = Color.Transparent;
            this.dSk_RadioNotRead.CheckRectColorDisabled = Color.Transparent;
            this.dSk_RadioNotRead.CheckRectWidth = 12;
            this.dSk_RadioNotRead.CheckState = CheckState.Unchecked;
            this.dSk_RadioNotRead.Cursor = Cursors.Hand;
            this.dSk_RadioNotRead.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_RadioNotRead.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_RadioNotRead.InnerPaddingWidth = 2;
            this.dSk_RadioNotRead.InnerRectInflate = 4;
            this.dSk_RadioNotRead.Location = new Point(92, 13);
            this.dSk_RadioNotRead.Name = "dSk_RadioNotRead";
            this.dSk_RadioNotRead.Size = new Size(85, 21);
            this.dSk_RadioNotRead.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_RadioNotRead.TabIndex = 178;
            this.dSk_RadioNotRead.Tag = "0";
            this.dSk_RadioNotRead.Text = "";
            this.dSk_RadioNotRead.TextColorDisabled = Color.Gray;
            this.dSk_RadioNotRead.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_RadioNotRead.UncheckedNormal = Resources.rb_2_nor;
            this.dSk_RadioNotRead.Click += new EventHandler(this.dSk_RadioNoneMark_Click);
            // 
            // dSk_RadioMarkRead
            // 
            this.dSk_RadioMarkRead.AutoCheck = false;
            this.dSk_RadioMarkRead.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_RadioMarkRead.Checked = false;
            this.dSk_RadioMarkRead.CheckedNormal = Resources.rb_2_sel;
            this.dSk_RadioMarkRead.CheckFlagColor = Color.Transparent;
            this.dSk_RadioMarkRead.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_RadioMarkRead.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_RadioMarkRead.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_RadioMarkRead.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_RadioMarkRead.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_RadioMarkRead.CheckRectColor = Color.Transparent;
            this.dSk_RadioMarkRead.CheckRectColorDisabled = Color.Transparent;
            this.dSk_RadioMarkRead.CheckRectWidth = 12;
            this.dSk_RadioMarkRead.CheckState = CheckState.Unchecked;
            this.dSk_RadioMarkRead.Cursor = Cursors.Hand;
            this.dSk_RadioMarkRead.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_RadioMarkRead.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_RadioMarkRead.InnerPaddingWidth = 2;
            this.dSk_RadioMarkRead.InnerRectInflate = 4;
            this.dSk_RadioMarkRead.Location = new Point(205, 13);
            this.dSk_RadioMarkRead.Name = "dSk_RadioMarkRead";
            this.dSk_RadioMarkRead.Size = new Size(85, 21);
            this.dSk_RadioMarkRead.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_RadioMarkRead.TabIndex = 179;
            this.dSk_RadioMarkRead.Tag = "1";
            this.dSk_RadioMarkRead.Text = "";
            this.dSk_RadioMarkRead.TextColorDisabled = Color.Gray;
            this.dSk_RadioMarkRead.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_RadioMarkRead.UncheckedNormal = Resources.rb_2_nor;
            this.dSk_RadioMarkRead.Click += new EventHandler(this.dSk_RadioNoneMark_Click);
            // 
            // ucButton_SetPosition
            // 
            this.ucButton_SetPosition.AdaptImage = true;
            this.ucButton_SetPosition.BaseColor = Color.Empty;
            this.ucButton_SetPosition.BaseColorDis = Color.Empty;
            this.ucButton_SetPosition.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.ucButton_SetPosition.ButtonBorderColorDis = Color.Empty;
            this.ucButton_SetPosition.ButtonBorderPenHov = null;
            this.ucButton_SetPosition.ButtonBorderWidth = 1;
            this.ucButton_SetPosition.ButtonStyle = ButtonStyle.Default;
            this.ucButton_SetPosition.Cursor = Cursors.Hand;
            this.ucButton_SetPosition.DialogResult = DialogResult.None;
            this.ucButton_SetPosition.DisIcon = null;
            this.ucButton_SetPosition.DisImage = null;
            this.ucButton_SetPosition.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton_SetPosition.ForeColor = Color.FromArgb(254, 187, 187, 187);
            this.ucButton_SetPosition.ForeColorDis = Color.Empty;
            this.ucButton_SetPosition.HoverColor = Color.White;
            this.ucButton_SetPosition.HoverIcon = Resources.pic_putong_xiala;
            this.ucButton_SetPosition.HoverImage = null;
            this.ucButton_SetPosition.HoverIsShowButtonBorder = true;
            this.ucButton_SetPosition.HoverShowButtonBorderColor = Color.Empty;
            this.ucButton_SetPosition.HoverTextColor = Color.FromArgb(102, 156, 255);
            this.ucButton_SetPosition.Icon = Resources.pic_putong_xiala;
            this.ucButton_SetPosition.IconLocationType = 1;
            this.ucButton_SetPosition.IconPadding = 10;
            this.ucButton_SetPosition.IconTopPadding = 5;
            this.ucButton_SetPosition.IconToTextPadding = 17;
            this.ucButton_SetPosition.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetPosition.IsDrawText = false;
            this.ucButton_SetPosition.IsIconLeftToRight = false;
            this.ucButton_SetPosition.IsShowText = true;
            this.ucButton_SetPosition.Location = new Point(30, 94);
            this.ucButton_SetPosition.Name = "ucButton_SetPosition";
            this.ucButton_SetPosition.NormalImage = null;
            this.ucButton_SetPosition.PressColor = Color.White;
            this.ucButton_SetPosition.PressedIcon = Resources.pic_putong_xiala;
            this.ucButton_SetPosition.PressedImage = null;
            this.ucButton_SetPosition.PressedTextColor = Color.FromArgb(102, 156, 255);
            this.ucButton_SetPosition.Radius = 4;
            this.ucButton_SetPosition.ShowButtonBorder = true;
            this.ucButton_SetPosition.Size = new Size(240, 26);
            this.ucButton_SetPosition.TabIndex = 191;
            this.ucButton_SetPosition.Text = "";
            this.ucButton_SetPosition.TextAlign = ContentAlignment.MiddleCenter;
            this.ucButton_SetPosition.TextPadding = 0;
            this.ucButton_SetPosition.Click += new EventHandler(this.ucButton_SetPosition_Click);
            // 
            // dSk_lblLine
            // 
            this.dSk_lblLine.BackColor = Color.FromArgb(248, 249, 251);
            this.dSk_lblLine.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblLine.ForeColor = Color.FromArgb(248, 249, 251);
            this.dSk_lblLine.Location = new Point(0, 329);
            this.dSk_lblLine.Name = "dSk_lblLine";
            this.dSk_lblLine.Size = new Size(560, 1);
            this.dSk_lblLine.TabIndex = 190;
            // 
            // dSk_btnCanel
            // 
            this.dSk_btnCanel.AdaptImage = true;
            this.dSk_btnCanel.BaseColor = Color.FromArgb(133, 186, 233);
            this.dSk_btnCanel.BaseColorDis = Color.Empty;
            this.dSk_btnCanel.ButtonBorderColor = Color.Gray;
            this.dSk_btnCanel.ButtonBorderColorDis = Color.Empty;
            this.dSk_btnCanel.ButtonBorderPenHov = null;
            this.dSk_btnCanel.ButtonBorderWidth = 1;
            this.dSk_btnCanel.ButtonStyle = ButtonStyle.Default;
            this.dSk_btnCanel.Cursor = Cursors.Hand;
            this.dSk_btnCanel.DialogResult = DialogResult.None;
            this.dSk_btnCanel.DisIcon = null;
            this.dSk_btnCanel.DisImage = null;
            this.dSk_btnCanel.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_btnCanel.ForeColor = Color.FromArgb(254, 76, 137, 251);
            this.dSk_btnCanel.ForeColorDis = Color.Empty;
            this.dSk_btnCanel.HoverColor = Color.Empty;
            this.dSk_btnCanel.HoverIcon = null;
            this.dSk_btnCanel.HoverImage = Resources.ic_bottom_nor;
            this.dSk_btnCanel.HoverIsShowButtonBorder = false;
            this.dSk_btnCanel.HoverShowButtonBorderColor = Color.Empty;
            this.dSk_btnCanel.HoverTextColor = Color.White;
            this.dSk_btnCanel.Icon = null;
            this.dSk_btnCanel.IconLocationType = 1;
            this.dSk_btnCanel.IconPadding = 0;
            this.dSk_btnCanel.IconTopPadding = 5;
            this.dSk_btnCanel.IconToTextPadding = 0;
            this.dSk_btnCanel.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnCanel.IsDrawText = false;
            this.dSk_btnCanel.IsIconLeftToRight = true;
            this.dSk_btnCanel.IsShowText = true;
            this.dSk_btnCanel.Location = new Point(191, 349);
            this.dSk_btnCanel.Name = "dSk_btnCanel";
            this.dSk_btnCanel.NormalImage = Resources.ic_bottom_nor_80;
            this.dSk_btnCanel.PressColor = Color.Empty;
            this.dSk_btnCanel.PressedIcon = null;
            this.dSk_btnCanel.PressedImage = null;
            this.dSk_btnCanel.PressedTextColor = Color.Empty;
            this.dSk_btnCanel.Radius = 10;
            this.dSk_btnCanel.ShowButtonBorder = false;
            this.dSk_btnCanel.Size = new Size(80, 32);
            this.dSk_btnCanel.TabIndex = 188;
            this.dSk_btnCanel.Text = "取消";
            this.dSk_btnCanel.TextAlign = ContentAlignment.MiddleCenter;
            this.dSk_btnCanel.TextPadding = 0;
            this.dSk_btnCanel.Click += new EventHandler(this.dSk_btnCanel_Click);
            // 
            // dSk_btnOK
            // 
            this.dSk_btnOK.AdaptImage = true;
            this.dSk_btnOK.BaseColor = Color.FromArgb(133, 186, 233);
            this.dSk_btnOK.BaseColorDis = Color.Empty;
            this.dSk_btnOK.ButtonBorderColor = Color.Gray;
            this.dSk_btnOK.ButtonBorderColorDis = Color.Empty;
            this.dSk_btnOK.ButtonBorderPenHov = null;
            this.dSk_btnOK.ButtonBorderWidth = 1;
            this.dSk_btnOK.ButtonStyle = ButtonStyle.Default;
            this.dSk_btnOK.Cursor = Cursors.Hand;
            this.dSk_btnOK.DialogResult = DialogResult.None;
            this.dSk_btnOK.DisIcon = null;
            this.dSk_btnOK.DisImage = null;
            this.dSk_btnOK.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_btnOK.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.dSk_btnOK.ForeColorDis = Color.Empty;
            this.dSk_btnOK.HoverColor = Color.Empty;
            this.dSk_btnOK.HoverIcon = null;
            this.dSk_btnOK.HoverImage = Resources.ic_bottom_hov;
            this.dSk_btnOK.HoverIsShowButtonBorder = false;
            this.dSk_btnOK.HoverShowButtonBorderColor = Color.Empty;
            this.dSk_btnOK.HoverTextColor = Color.Empty;
            this.dSk_btnOK.Icon = null;
            this.dSk_btnOK.IconLocationType = 1;
            this.dSk_btnOK.IconPadding = 0;
            this.dSk_btnOK.IconTopPadding = 5;
            this.dSk_btnOK.IconToTextPadding = 0;
            this.dSk_btnOK.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnOK.IsDrawText = false;
            this.dSk_btnOK.IsIconLeftToRight = true;
            this.dSk_btnOK.IsShowText = true;
            this.dSk_btnOK.Location = new Point(291, 349);
            this.dSk_btnOK.Name = "dSk_btnOK";
            this.dSk_btnOK.NormalImage = Resources.ic_bottom_nor;
            this.dSk_btnOK.PressColor = Color.Empty;
            this.dSk_btnOK.PressedIcon = null;
            this.dSk_btnOK.PressedImage = Resources.ic_bottom_hov;
            this.dSk_btnOK.PressedTextColor = Color.Empty;
            this.dSk_btnOK.Radius = 10;
            this.dSk_btnOK.ShowButtonBorder = false;
            this.dSk_btnOK.Size = new Size(80, 32);
            this.dSk_btnOK.TabIndex = 189;
            this.dSk_btnOK.Text = "确定";
            this.dSk_btnOK.TextAlign = ContentAlignment.MiddleCenter;
            this.dSk_btnOK.TextPadding = 0;
            this.dSk_btnOK.Click += new EventHandler(this.dSk_btnOK_Click);
            // 
            // dSk_lblResumeMark
            // 
            this.dSk_lblResumeMark.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblResumeMark.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_lblResumeMark.Location = new Point(32, 230);
            this.dSk_lblResumeMark.Name = "dSk_lblResumeMark";
            this.dSk_lblResumeMark.Size = new Size(63, 21);
            this.dSk_lblResumeMark.TabIndex = 3;
            this.dSk_lblResumeMark.Text = "";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel3.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new Point(291, 151);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(98, 21);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel2.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new Point(32, 151);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(63, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new Point(32, 70);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(63, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // ucContextMenuStrip_My
            // 
            this.ucContextMenuStrip_My.Arrow = Color.Black;
            this.ucContextMenuStrip_My.Back = Color.White;
            this.ucContextMenuStrip_My.BackRadius = 4;
            this.ucContextMenuStrip_My.Base = Color.FromArgb(105, 200, 254);
            this.ucContextMenuStrip_My.CheckedImage = null;
            this.ucContextMenuStrip_My.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
            this.ucContextMenuStrip_My.Fore = Color.Black;
            this.ucContextMenuStrip_My.HoverFore = Color.White;
            this.ucContextMenuStrip_My.ItemAnamorphosis = true;
            this.ucContextMenuStrip_My.ItemBorder = Color.FromArgb(60, 148, 212);
            this.ucContextMenuStrip_My.ItemBorderShow = true;
            this.ucContextMenuStrip_My.ItemHover = Color.FromArgb(60, 148, 212);
            this.ucContextMenuStrip_My.ItemPressed = Color.FromArgb(60, 148, 212);
            this.ucContextMenuStrip_My.ItemRadius = 4;
            this.ucContextMenuStrip_My.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.ItemSplitter = Color.FromArgb(60, 148, 212);
            this.ucContextMenuStrip_My.Name = "ucContextMenuStrip_My";
            this.ucContextMenuStrip_My.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.Size = new Size(61, 4);
            this.ucContextMenuStrip_My.SkinAllColor = true;
            this.ucContextMenuStrip_My.TitleAnamorphosis = true;
            this.ucContextMenuStrip_My.TitleColor = Color.FromArgb(209, 228, 236);
            this.ucContextMenuStrip_My.TitleRadius = 4;
            this.ucContextMenuStrip_My.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.RecruitManageStatusItem_Click += new ucSetContextMenuStrip.MenuEvent(this.ucContextMenuStrip_My_RecruitManageStatusItem_Click);
            // 
            // txtNewLable
            // 
            this.txtNewLable.BitmapCache = false;
            this.txtNewLable.ClearButtonHover = null;
            this.txtNewLable.ClearButtonNor = null;
            this.txtNewLable.ClearButtonWith = 30;
            this.txtNewLable.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txtNewLable.DuiBackgroundRender.Radius = 4;
            this.txtNewLable.DuiBackgroundRender.RenderBorders = true;
            this.txtNewLable.Icon = null;
            this.txtNewLable.IconDock = DockStyle.None;
            this.txtNewLable.IconHover = null;
            this.txtNewLable.IconWidth = 0;
            this.txtNewLable.IsShowClear = false;
            this.txtNewLable.IsShowSplitters = false;
            this.txtNewLable.Location = new Point(32, 180);
            this.txtNewLable.MaxLength = 16;
            this.txtNewLable.Name = "txtNewLable";
            this.txtNewLable.RightBottom = null;
            this.txtNewLable.Size = new Size(240, 26);
            this.txtNewLable.SplittersColor = Color.Empty;
            this.txtNewLable.SplittersHeight = 12;
            this.txtNewLable.TabIndex = 219;
            this.txtNewLable.TextAlign = HorizontalAlignment.Left;
            this.txtNewLable.TextPadding = new Padding(10, 0, 0, 0);
            this.txtNewLable.WaterColor = Color.FromArgb(187, 187, 187);
            this.txtNewLable.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtNewLable.WaterText = "请输入有效的新标签名(1-8位)";
            // 
            // txtAddRemarks
            // 
            this.txtAddRemarks.BitmapCache = false;
            this.txtAddRemarks.ClearButtonHover = null;
            this.txtAddRemarks.ClearButtonNor = null;
            this.txtAddRemarks.ClearButtonWith = 30;
            this.txtAddRemarks.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txtAddRemarks.DuiBackgroundRender.Radius = 4;
            this.txtAddRemarks.DuiBackgroundRender.RenderBorders = true;
            this.txtAddRemarks.Icon = null;
            this.txtAddRemarks.IconDock = DockStyle.None;
            this.txtAddRemarks.IconHover = null;
            this.txtAddRemarks.IconWidth = 0;
            this.txtAddRemarks.IsShowClear = false;
            this.txtAddRemarks.IsShowSplitters = false;
            this.txtAddRemarks.Location = new Point(291, 180);
            this.txtAddRemarks.Name = "txtAddRemarks";
            this.txtAddRemarks.RightBottom = null;
            this.txtAddRemarks.Size = new Size(240, 26);
            this.txtAddRemarks.SplittersColor = Color.Empty;
            this.txtAddRemarks.SplittersHeight = 12;
            this.txtAddRemarks.TabIndex = 220;
            this.txtAddRemarks.TextAlign = HorizontalAlignment.Left;
            this.txtAddRemarks.TextPadding = new Padding(10, 0, 0, 0);
            this.txtAddRemarks.WaterColor = Color.FromArgb(187, 187, 187);
            this.txtAddRemarks.WaterFont = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtAddRemarks.WaterText = "";
            // 
            // FrmOtherTrigger
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 400);
            this.CloseBox.HoverImage = ((Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.txtAddRemarks);
            this.Controls.Add(this.txtNewLable);
            this.Controls.Add(this.dSk_lblMsg);
            this.Controls.Add(this.dSk_PanelSetStatus);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.ucButton_SetPosition);
            this.Controls.Add(this.dSk_lblLine);
            this.Controls.Add(this.dSk_btnCanel);
            this.Controls.Add(this.dSk_btnOK);
            this.Controls.Add(this.dSk_lblResumeMark);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinLabel1);
            this.MaxBox.HoverImage = ((Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "FrmOtherTrigger";
            this.NormalBox.HoverImage = ((Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Text = "";
            this.Load += new EventHandler(this.FrmOtherTrigger_Load);
            this.dSk_PanelSetStatus.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion 窗体设计

        #endregion 方法
    }
}
