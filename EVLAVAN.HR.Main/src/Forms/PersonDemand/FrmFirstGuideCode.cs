/*
 * Turns an access code typed into a text box into staffing-demand settings fetched from a web API,
 * then closes the dialog with OK. Clicking the fetch button and pressing Enter both run
 * btn_sure_Click. It trims and checks the input, then makes the web call on a background task. The
 * reply is handed back to the UI thread with BeginInvoke before any field or control is touched.
 * The red label lb_msg is shared by the local validation prompt and the server's error text, and
 * the text-change handler hides it once input is present.
 */
namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using EVLAVAN.HR._2haoZP.Common;
    using EVLAVAN.HR.Controls;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Main.Forms.BaseForm;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Model.PersonDemand;
    using EVLAVAN.HR.Main.Properties;

    /// <summary>
    /// Modal dialog that exchanges an access code for staffing-demand settings. After ShowDialog
    /// returns OK, callers read ProcessCode, JobMapList and DropdownList.
    /// </summary>
    public class FrmFirstGuideCode : FrmBaseForm
    {
        /// <summary>
        /// Assigned only in the success branch of the reply handler, so after a cancel it still
        /// holds the empty string set in the constructor.
        /// </summary>
        private string processCode;
        private List<JobMapModel> jobMapList;
        /// <summary>
        /// Each entry wraps one name from the reply's definedFields array, with only Name set.
        /// </summary>
        private List<BindCBModel> dropdownList;
        private IContainer components;
        private SmButton btn_cancel;
        private SmButton btn_sure;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_code;
        private DSkin.Controls.DSkinLabel lb_msg;

        [Browsable(false)]
        public string ProcessCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.processCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.processCode = value;
            }
        }

        [Browsable(false)]
        public List<JobMapModel> JobMapList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.jobMapList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jobMapList = value;
            }
        }

        [Browsable(false)]
        public List<BindCBModel> DropdownList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dropdownList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dropdownList = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmFirstGuideCode()
        {
            // Starts empty so ProcessCode reads as "" rather than null when the dialog is
            // cancelled. The two lists stay null until a fetch succeeds.
            this.processCode = "";
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // No result fields are touched here, so the public properties keep whatever a
            // successful fetch last stored, or their initial values.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_sure_Click(object sender, EventArgs e)
        {
            // The local starts null and the ?? assignment inside StartNew creates the task body on
            // first use; each click declares a fresh local, so one delegate is built per click.
            Action method = null;
            try
            {
                // Hides any message left from an earlier attempt before the input is checked
                // again.
                ControlManage.SetCtrlIsVisible(this.lb_msg, false, "");
                // A code made only of whitespace counts as missing.
                if (string.IsNullOrEmpty(this.txt_code.Text.Trim()))
                {
                    ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请输入接入码获取业管系统参数！");
                    this.txt_code.Focus();
                }
                else
                {
                    ControlManage.SetCtrlIsVisible(this.lb_msg, false, "");
                    // Disabling the button stops a second click from starting another request
                    // while this one is pending.
                    ControlManage.SetCtrlIsEnable(this.btn_sure, false, "");
                    // The web call runs off the UI thread so the dialog stays responsive. The
                    // button was disabled just before this, and every completion path re-enables
                    // it.
                    Task.Factory.StartNew(method ?? (method = delegate {
                        // The reply is read below through its success, data, message and msg keys.
                        JObject o = WebApi.GetDDUserDemandSetting(this.txt_code.Text.Trim());
                        // Controls and DialogResult belong to the UI thread, so the reply is
                        // handled through BeginInvoke rather than on the task thread.
                        base.BeginInvoke(new MethodInvoker(delegate {
                            // Both conditions must hold. A reply with success true but no data is
                            // treated as a failure and shows the server's message.
                            if (Extensions.Value<bool>((IEnumerable<JToken>)o["success"]) && (o["data"] != null))
                            {
                                // data.list is turned straight into JobMapModel objects and
                                // replaces any list from an earlier fetch.
                                this.jobMapList = o["data"]["list"].ToObject<List<JobMapModel>>();
                                List<string> list = o["data"]["definedFields"].ToObject<List<string>>();
                                // With no defined fields, dropdownList keeps its earlier value,
                                // which is null on a fresh form.
                                if ((list != null) && (list.Count > 0))
                                {
                                    this.dropdownList = new List<BindCBModel>();
                                    // Names keep their order, so definedFields ["A","B"] gives two
                                    // entries with Name "A" then "B".
                                    list.ForEach(delegate (string p) {
                                        this.dropdownList.Add(new BindCBModel { Name = p });
                                    });
                                }
                                // The code is kept only after a successful fetch, trimmed the same
                                // way as the value sent.
                                this.processCode = this.txt_code.Text.Trim();
                                // The button is re-enabled before the dialog closes, the same as
                                // in the failure branch.
                                ControlManage.SetCtrlIsEnable(this.btn_sure, true, "获取");
                                // Setting DialogResult on a modal form closes it, so this line
                                // must run last.
                                base.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                // Uses message, or msg when the reply has no message key, so
                                // {"success":false,"msg":"x"} shows "x".
                                ControlManage.SetCtrlIsVisible(this.lb_msg, true, Extensions.Value<string>((IEnumerable<JToken>)(o["message"] ?? o["msg"])));
                                ControlManage.SetCtrlIsEnable(this.btn_sure, true, "获取");
                            }
                        }));
                    }));
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown on the UI thread before or while the task starts reach
                // this handler; re-enabling the button lets the user try again.
                WebApi.Log("设计业管系统参数的接入码时报错：" + ex.ToString());
                ControlManage.SetCtrlIsEnable(this.btn_sure, true, "获取");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_code_TextChanged(object sender, EventArgs e)
        {
            // Blank text leaves the prompt visible, so the message clears only once there is
            // something to submit.
            if (!string.IsNullOrEmpty(this.txt_code.Text.Trim()))
            {
                ControlManage.SetCtrlIsVisible(this.lb_msg, false, "");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_code_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the same path as clicking the fetch button.
            if (e.KeyCode == Keys.Return)
            {
                // The sender passed on is the text box, which btn_sure_Click does not use.
                this.btn_sure_Click(sender, EventArgs.Empty);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null from the constructor
            // and only the base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. A tip picture fills most of the panel, with the label and code
        /// box placed over it. pnl_bottom, docked at the bottom, holds lb_msg above both buttons.
        /// The code box accepts at most 60 characters. The panel starts 40 pixels down the 560×620
        /// client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmFirstGuideCode));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new SmButton();
            this.btn_sure = new SmButton();
            this.txt_code = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            base.SuspendLayout();
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.txt_code);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Controls.Add(this.pnl_bottom);
            this.dSkinPanel1.Location = new Point(0, 40);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)manager.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(560, 580);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.txt_code.BitmapCache = false;
            this.txt_code.ClearButtonHover = null;
            this.txt_code.ClearButtonNor = null;
            this.txt_code.ClearButtonWith = 30;
            this.txt_code.DuiBackgroundRender.BorderColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.txt_code.DuiBackgroundRender.Radius = 4;
            this.txt_code.DuiBackgroundRender.RenderBorders = true;
            this.txt_code.Icon = null;
            this.txt_code.IconDock = DockStyle.None;
            this.txt_code.IconHover = null;
            this.txt_code.IconWidth = 0;
            this.txt_code.IsShowClear = false;
            this.txt_code.IsShowSplitters = false;
            this.txt_code.Location = new Point(0xed, 0xbc);
            this.txt_code.MaxLength = 60;
            this.txt_code.Name = "txt_code";
            this.txt_code.RightBottom = null;
            this.txt_code.Size = new Size(270, 0x1a);
            this.txt_code.SplittersColor = Color.Empty;
            this.txt_code.SplittersHeight = 12;
            this.txt_code.TabIndex = 150;
            this.txt_code.TextAlign = HorizontalAlignment.Left;
            this.txt_code.TextPadding = new Padding(10, 0, 0, 0);
            this.txt_code.WaterColor = Color.FromArgb(0xbb, 0xbb, 0xbb);
            this.txt_code.WaterFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_code.WaterText = "业管系统生成的接入码";
            this.txt_code.TextChanged += new EventHandler(this.txt_code_TextChanged);
            this.txt_code.KeyDown += new EventHandler<KeyEventArgs>(this.txt_code_KeyDown);
            this.dSkinLabel1.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.dSkinLabel1.Location = new Point(0x86, 0xbc);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(0x6c, 0x15);
            this.dSkinLabel1.TabIndex = 0x95;
            this.dSkinLabel1.Text = "接入码：";
            this.dSkinPictureBox1.BackgroundImage = Resources.pic_processCode_tip_small;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new Point(20, 20);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new Size(520, 0x1d6);
            this.dSkinPictureBox1.TabIndex = 0x94;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            this.pnl_bottom.BackColor = Color.White;
            this.pnl_bottom.Borders.TopColor = Color.FromArgb(0xf8, 0xf9, 0xfb);
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = DockStyle.Bottom;
            this.pnl_bottom.Location = new Point(0, 0x1fe);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = (Image)manager.GetObject("pnl_bottom.RightBottom");
            this.pnl_bottom.Size = new Size(560, 70);
            this.pnl_bottom.TabIndex = 0x93;
            this.pnl_bottom.Text = "dSkinPanel2";
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = Color.White;
            this.btn_cancel.BaseColor = Color.Transparent;
            this.btn_cancel.BaseColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.btn_cancel.ButtonBorderColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = ButtonStyle.Init;
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.DialogResult = DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = Color.FromArgb(0xfe, 0x66, 0x66, 0x66);
            this.btn_cancel.ForeColorDis = Color.Empty;
            this.btn_cancel.HoverColor = Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.btn_cancel.HoverTextColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new Point(0xbb, 0x13);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.btn_cancel.Radius = 0x20;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new Size(80, 0x20);
            this.btn_cancel.TabIndex = 0x99;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.btn_sure.BaseColorDis = Color.Empty;
            this.btn_sure.ButtonBorderColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.btn_sure.ButtonBorderColorDis = Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = ButtonStyle.Init;
            this.btn_sure.Cursor = Cursors.Hand;
            this.btn_sure.DialogResult = DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = Color.FromArgb(0xfe, 0xff, 0xff, 0xff);
            this.btn_sure.ForeColorDis = Color.Empty;
            this.btn_sure.HoverColor = Color.FromArgb(0x30, 0x74, 0xf2);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = Color.Empty;
            this.btn_sure.HoverTextColor = Color.White;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 0;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new Point(0x11f, 0x13);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = Color.FromArgb(0x30, 0x74, 0xf2);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = Color.White;
            this.btn_sure.Radius = 0x20;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(80, 0x20);
            this.btn_sure.TabIndex = 0x9a;
            this.btn_sure.Text = "获取";
            this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(0xf8, 0x4b, 0x34);
            this.lb_msg.Location = new Point(0x12, 2);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(0x20d, 0x0e);
            this.lb_msg.TabIndex = 0x9d;
            this.lb_msg.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(560, 620);
            base.CloseBox.HoverImage = (Image)manager.GetObject("FrmFirstGuideCode.CloseBox.HoverImage");
            base.CloseBox.NormalImage = (Image)manager.GetObject("FrmFirstGuideCode.CloseBox.NormalImage");
            base.CloseBox.PressBackColor = Color.Transparent;
            base.CloseBox.Size = new Size(0x25, 0x27);
            base.Controls.Add(this.dSkinPanel1);
            base.MaxBox.HoverImage = (Image)manager.GetObject("FrmFirstGuideCode.MaxBox.HoverImage");
            base.MaxBox.NormalImage = (Image)manager.GetObject("FrmFirstGuideCode.MaxBox.NormalImage");
            base.MaxBox.PressBackColor = Color.Transparent;
            base.MaxBox.Size = new Size(0x25, 0x27);
            base.Name = "FrmFirstGuideCode";
            base.NormalBox.HoverImage = (Image)manager.GetObject("FrmFirstGuideCode.NormalBox.HoverImage");
            base.NormalBox.NormalImage = (Image)manager.GetObject("FrmFirstGuideCode.NormalBox.NormalImage");
            base.NormalBox.PressBackColor = Color.Transparent;
            base.NormalBox.Size = new Size(0x25, 0x27);
            this.Text = "业管系统参数_业妻客户请联系一妻客户专属顾问获取";
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
