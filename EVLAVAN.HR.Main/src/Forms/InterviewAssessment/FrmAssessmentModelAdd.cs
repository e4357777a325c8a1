/*
 * Collects a template name and either creates a new interview assessment template or copies an
 * existing one, chosen by whether CopyId is above 0. Load sets the caption and label text for the
 * chosen mode. The OK button checks two permissions and validates the name, then calls the web API
 * on a background task and returns to the UI thread through BeginInvoke. On success it stores the
 * new id and name in Id and model_name and sets DialogResult to OK, so the caller reads them after
 * the modal dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;

namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    public class FrmAssessmentModelAdd : FrmBaseForm
    {
        /// <summary>
        /// Assigned from the server's "result" only on success; stays 0 otherwise.
        /// </summary>
        private int _id;
        private string _model_name;
        /// <summary>
        /// Any value above 0 selects copy mode for the caption, the request and the messages; 0 or
        /// a negative value means create.
        /// </summary>
        private int _copyId;

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinLabel lb_title;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_mode_name;

        public int Id => _id;

        public string model_name => _model_name;

        public int CopyId { get => _copyId; set => _copyId = value; }

        public FrmAssessmentModelAdd()
        {
            InitializeComponent();
        }

        private void FrmAssessmentModelAdd_Load(object sender, EventArgs e)
        {
            // Read once at load, so CopyId must be set before the form is shown for the caption to
            // match the request.
            if (_copyId > 0)
            {
                this.Text = "复制面试评估模板";
                lb_title.Text = "模板名称";
            }
            else
            {
                this.Text = "新建面试评估模板";
                lb_title.Text = "模板标题";
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Both permissions must pass. Failing the first opens a consultation tip dialog;
            // failing only the second shows a warning.
            if (!EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().IsPermission(EVLAVAN.HR.Main.Common.EnumAuthority.interviewEvaluationSalary))
            {
            	//无权限处理
            	FrmConsultationTip frmTip = new FrmConsultationTip();
            	frmTip.ShowDialog(this);
            	frmTip.Dispose();
            }
            else if (!EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().IsPermission(EVLAVAN.HR.Main.Common.EnumAuthority.InterviewEvaluation))
            {
                ShowWarn(EVLAVAN.HR.Main.Common.AuthorityManage.NoAuthorityMsg);
            }
            else
            {
                lb_msg.Text = string.Empty;
                // Clears any error mark left by an earlier attempt before validating again.
                txt_mode_name.SetCheck(true);
                string str_model_name = txt_mode_name.Text.Trim();
                // Whitespace-only input is empty after Trim, so it is rejected here before any
                // request is sent.
                if (str_model_name == string.Empty)
                {
                    txt_mode_name.SetCheck(false);
                    lb_msg.Text = "请输入模板名称";
                    txt_mode_name.Focus();
                    return;
                }
                btn_ok.Text = "新增中...";
                // Disabling the button stops repeated clicks from starting a second request; the
                // finally block enables it again.
                btn_ok.Enabled = false;
                System.Threading.Tasks.Task.Factory.StartNew(()=> {
                    try
                    {
                        Newtonsoft.Json.Linq.JObject job = null;
                        // A copy sends the source template id; a create sends 0 as the second
                        // argument.
                        if (_copyId > 0)
                        {
                            job = EVLAVAN.HR._2haoZP.Common.WebApi.CopyAssessmentModel(str_model_name, _copyId);
                        }
                        else
                        {
                            job = EVLAVAN.HR._2haoZP.Common.WebApi.SaveAssessmentModel(str_model_name, 0);
                        }
                        // The request runs off the UI thread, so controls are touched only inside
                        // BeginInvoke delegates.
                        this.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate ()
                        {
                            // The response must hold a boolean "status"; on success "result" is
                            // read as the new int id, otherwise "msg" is shown to the user.
                            if (job["status"].Value<bool>())
                            {
                                if (_copyId > 0)
                                {
                                    this.ShowSuccess("复制面试评估模板成功！", true);
                                }
                                else
                                {
                                    this.ShowSuccess("添加模板成功！", true);
                                }
                                _id = job["result"].Value<int>();
                                _model_name = str_model_name;
                                // Id and model_name are assigned before this, so the caller sees
                                // them once the dialog closes.
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                lb_msg.Text = job["msg"].Value<string>();
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        // The full exception is logged, and the user sees only a generic message
                        // for the current mode.
                        EVLAVAN.HR._2haoZP.Common.WebApi.Log("添加评估模板异常："+ex.ToString());
                        this.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate ()
                        {
                            if (_copyId > 0)
                            {
                                lb_msg.Text = "复制面试评估模板失败，请联系管理员。";
                            }
                            else
                            {
                                lb_msg.Text = "添加模板失败，请联系管理员。";
                            }
                        }));
                    }
                    finally
                    {
                        // Runs after success, a server refusal or an exception, and restores the
                        // button's text and enabled state.
                        this.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate ()
                        {
                            btn_ok.Text = "确定";
                            btn_ok.Enabled = true;
                        }));
                    }
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnl_main and the hidden pnl_loading both fill pnl_base. Only the OK click and the form
        /// Load event are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssessmentModelAdd));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.txt_mode_name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.lb_title = new DSkin.Controls.DSkinLabel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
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
            this.pnl_base.Size = new System.Drawing.Size(560, 230);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "dSkinPanel1";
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
            this.pnl_main.Size = new System.Drawing.Size(560, 230);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.txt_mode_name);
            this.pnl_content.Controls.Add(this.lb_title);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 160);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // txt_mode_name
            // 
            this.txt_mode_name.BitmapCache = false;
            this.txt_mode_name.ClearButtonHover = null;
            this.txt_mode_name.ClearButtonNor = null;
            this.txt_mode_name.ClearButtonWith = 30;
            this.txt_mode_name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_mode_name.DuiBackgroundRender.RenderBorders = true;
            this.txt_mode_name.Icon = null;
            this.txt_mode_name.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_mode_name.IconHover = null;
            this.txt_mode_name.IconWidth = 0;
            this.txt_mode_name.IsShowClear = false;
            this.txt_mode_name.IsShowSplitters = false;
            this.txt_mode_name.Location = new System.Drawing.Point(30, 63);
            this.txt_mode_name.Name = "txt_mode_name";
            this.txt_mode_name.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_mode_name.RightBottom")));
            this.txt_mode_name.Size = new System.Drawing.Size(500, 36);
            this.txt_mode_name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_mode_name.SplittersHeight = 12;
            this.txt_mode_name.TabIndex = 1;
            this.txt_mode_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_mode_name.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_mode_name.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_mode_name.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_mode_name.WaterText = "请输入模板名称";
            // 
            // lb_title
            // 
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.lb_title.Location = new System.Drawing.Point(30, 37);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(63, 21);
            this.lb_title.TabIndex = 0;
            this.lb_title.Text = "模板标题";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 160);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dSkinPanel3";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(130, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(300, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(48, 116, 242);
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
            this.btn_ok.Location = new System.Drawing.Point(210, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(140, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "确定";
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
            this.pnl_loading.Size = new System.Drawing.Size(560, 230);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel2";
            this.pnl_loading.Visible = false;
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(130, 105);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "数据加载中，请稍候...";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 75);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmAssessmentModelAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 270);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModelAdd.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModelAdd.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModelAdd.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModelAdd.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAssessmentModelAdd";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModelAdd.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModelAdd.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "新建面试评估模板";
            this.Load += new System.EventHandler(this.FrmAssessmentModelAdd_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
