/*
 * A partial WinForms dialog that forwards a resume by one of three tabs (WeChat, email and link),
 * and each tab button switches the view by changing panel visibility, underline images, button
 * text colours and the form height. Three label TextChanged handlers use the label text as an id
 * into frsData.msg and pass the matching message text and category to TxtMsgBind. The email tab
 * click refills the sender, recipients, CC, body and template label from frcache when a cached
 * sender is present, then blanks that cached sender. The tab handlers share the isWxForward flag
 * and two separator labels that are created or removed at run time. Every handler catches its own
 * exceptions and logs them through WebApi.Log, so a failure stops that handler without closing the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using OpenEmail.Net.Mime;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Model;
using System.Drawing.Drawing2D;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.usContrl.Robot;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class ForwardResumeForm1 : FrmBaseForm
    {
        /// <summary>
        /// 分享对于简历的实体类
        /// </summary>
        private ShareResumeModel _share;
        /// <summary>
        /// Wraps _share. The share constructor sets the same field directly, while the
        /// parameterless constructor leaves it null until this setter is used.
        /// </summary>
        public ShareResumeModel Share
        {
            get { return _share; }
            set { _share = value; }
        }


        #region Define

        internal ForwardResumePost frpost = new ForwardResumePost();
        /// <summary>
        /// Cached forward settings. dSk_btnEmailForward_Click reads formEmail, toEmail, ccEmail,
        /// msgEmail and msgEmailId from it and then blanks formEmail.
        /// </summary>
        internal ForwardResumeCache frcache = new ForwardResumeCache();
        /// <summary>
        /// frsData.msg is the message list that the TextChanged handlers and the email tab search
        /// by id.
        /// </summary>
        internal FrsumData frsData = new FrsumData();
        private UserControl ucCopy = new UserControl();
        private UserControl ucAddressee = new UserControl();
        /// <summary>
        /// The blue marks the text of the active tab button, and fontblack marks the inactive ones.
        /// </summary>
        private Color fontborderbule = Color.FromArgb(76, 137, 251);
        private Color bordergray = Color.FromArgb(217, 217, 217);
        private Color fontblack = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// Set to true by the WeChat tab click and to false by the email tab click.
        /// </summary>
        private bool isWxForward = false;

        Thread thread;

        //图片logo
        public Image imageLogo = null;
        private string qrCode=string.Empty;//用于转发朋友圈时保存二维码

        #endregion

        #region 转发邮箱
        /// <summary>
        /// Thin separator labels added to the form at run time. The email one is created once on
        /// the first email tab click, and the link one is removed and nulled by the WeChat tab
        /// click.
        /// </summary>
        private DSkinLabel dSk_lblEmailLine;
        private DSkinLabel dSk_lblLinkLine;
        private List<MUserOutbox> email;            //已选中的Email
        private bool _isStop = false;               //发送终止状态
        List<CollaboratorModel> userList = new List<CollaboratorModel>();             // 合作人列表
        CollaboratorOpt collaboratorOpt = new CollaboratorOpt();        //收件人操作类         
        EVLAVAN.HR.Main.usContrl.RecruitManagement.ucMailDropDownList _ucMailCCDropDownList;//抄送动态控件
        List<CollaboratorModel> userCCList = new List<CollaboratorModel>();             // 合作人列表
        CollaboratorOpt collaboratorOptCC = new CollaboratorOpt();    //抄送操作类
        #endregion

        internal CacheBLL cacheBLL = new CacheBLL();

        private DSkinToolStripDropDown dropEmail;

        private DSkinToolStripDropDown writeDropEmail;
        private EVLAVAN.HR.Main.usContrl.Common.ucMailDropDownList_new _ucMailDropDownList;
        public EVLAVAN.HR.Main.usContrl.RecruitManagement.ucMailDropDownList _writeMailDropDownList;
 
        ConcactOpt concactOpt = new ConcactOpt(); //收件人操作类 
        EmailBLL emailBll = new EmailBLL();

        /// <summary>
        /// Starts with a single entry whose name is "无", so a list bound to it has one default item
        /// before any other data is added.
        /// </summary>
        public List<BindCBModel> bindCBModel = new List<BindCBModel>()
        {
            new BindCBModel(){ Id = "710",Name = "无" }
        };
        private List<CollaboratorModel> concactList = new List<CollaboratorModel>();   // 联系人列表
        private List<EVLAVAN.HR.Email.Mailbox> ccEmail = new List<EVLAVAN.HR.Email.Mailbox>();       //CC邮箱
        private List<EVLAVAN.HR.Email.Mailbox> toEmail = new List<EVLAVAN.HR.Email.Mailbox>();       //to邮箱
        private int prov_selectIndex = -1;
        private int addHeight = 0;

        #region 控件

        private System.ComponentModel.IContainer components = null;
        private DuiButton duiButton1;
        private DSkinPanel pnl_email_top2;
        private EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable txt_EmailCopy;
        private DSkinLabel dSkinLabel4;
        private DSkinPanel pnl_email_content;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBaseControl2;
        private EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown ucIndustryDropDown3;
        private DSkinLabel dSkinLabel9;
        private DSkinTextBox dSk_txtInsideEmailTitle;
        private DSkinLabel dSkinLabel5;
        private DSkinTextBox dSk_txtOutTitle;
        private DSkinPanel dSkinPanel3;
        private DSkinLabel dSk_lblPrompt;
        private EVLAVAN.HR.Controls.SmButton btn_EamilOK;
        private EVLAVAN.HR.Controls.SmButton btn_EmailCanel;
        private DSkinPanel pnl_email_content_main;
        private Knote.Widgets.NewKEditor Custom_Editor;
        private DSkinPanel dSk_PanelEmail;
        private DSkinPanel pnl_email_top1;
        private DSkinLabel dSkinLabel11;
        private DSkinLabel dSkinLabel10;
        private EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable txt_EmailAddress;
        private DSkinBaseControl dSk_ComboBoxSender;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_SendEmail;
        private DSkinLabel dSkinLabel2;
        private DSkinPanel dSk_WXPanel;
        private EVLAVAN.HR.Main.usContrl.Common.ucLoading uc_Loading;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBaseControl3;
        private EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown ucIndustryDropDown2;
        private DSkinLabel dSkinLabel8;
        private DSkinLabel dSkinLabel14;
        private DSkinPanel dSkinPanel6;
        private DSkinTextBox dSk_txtWxMsg;
        private DuiLabel dui_lblWater;
        private DSkinPictureBox dSk_PicBox;
        private DSkinLabel dSkinLabel6;
        private DSkinLabel dSkinLabel7;
        private DSkinPanel dSk_LinkPanel;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBaseControl1;
        private EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown ucIndustryDropDown4;
        private DSkinLabel dSkinLabel12;
        private DSkinLabel dSk_lblLinkResumeUrl;
        private DSkinLabel dSkinLabel15;
        private DSkinLabel dSk_lblVXEncryDes;
        private DSkinButton dSk_btnCopyUrl;
        private DSkinPanel dSk_PanelTitle;
        private EVLAVAN.HR.Controls.SmButton dSk_btnWxForward;
        private EVLAVAN.HR.Controls.SmButton dSk_btnEmailForward;
        private EVLAVAN.HR.Controls.SmButton dSk_btnLinkForward;
        private DSkinPanel dSk_panelForward;
        private DSkinPanel dSkin_PanlForward;
        private DSkinPictureBox dSk_PicLine;
        private DSkinPictureBox dSk_EmailLine;
        private DSkinPictureBox dSk_WxLine;
        private DSkinPictureBox dSk_LinkLine;
        private DSkinPanel dSk_PanResumeType;
        private DSkinRadioButton dSk_RadioReportResume;
        private DSkinLabel dSkinLabel18;
        private DSkinRadioButton dSk_RadioStandardResume;
        private DSkinRadioButton dSk_RadioResume;
        private DSkinLabel dSkinLabel13;
        private DSkinCheckBox dSk_CheckVXProcess;
        private DSkinLabel dSk_lblLinkEncryDes;
        private DSkinCheckBox dSk_CheckLinkProcess;
        private DSkinLabel dSkinLabel20;
        private DSkinPanel dSkinPanel1;
        private DSkinTextBox dSk_txtLink;
        private DSkinLabel dSk_lblReportDetail;
        private DSkinLabel dSk_lblReportMsg;
        private DSkinPictureBox dSk_PicReportError;
        private DSkinPanel pnl_guide;
        private EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask ucGuideTask_my;
        private DSkinButton dSK_btnSetUp2;
        private DSkinButton dSkinButton2;
        private DSkinLabel dSk_btnPreview;
        private DSkinButton dSkinButton1;
        private EVLAVAN.HR.Controls.SmButton dSk_btnPreview1;
        private DSkinLabel dSk_lblEmailEncryDes;
        private DSkinCheckBox dSk_CheckEmailProcess;
        private DSkinLabel dSkinLabel23;
        private DSkinCheckBox dSk_CheckVXHideSalary;
        private DSkinCheckBox dSk_CheckEmailHideSalary;
        private DSkinCheckBox dSk_CheckLinkHideSalary;
        // Options read and written by Initialization and the cache (ForwardResumeForm1.Initialization.cs) that InitializeComponent does not create.
        private DSkinCheckBox chkAutoJob = new DSkinCheckBox();
        private DSkinCheckBox chkEmptyProcess = new DSkinCheckBox();
        private DSkinCheckBox chkContainResumeBasisInfo = new DSkinCheckBox();
        private DSkinCheckBox chkHidingMyPhone = new DSkinCheckBox();
        private DSkinCheckBox chkShareSysEmail = new DSkinCheckBox();
        private DSkinCheckBox chkShareMail = new DSkinCheckBox();
        private DSkinRadioButton rdoUser = new DSkinRadioButton();
        private DSkinRadioButton rdoSysUse = new DSkinRadioButton();
        private DSkinRadioButton rdoMailMyself = new DSkinRadioButton();
        private DSkinRadioButton rdoMailCompanyId = new DSkinRadioButton();
        private DSkinRadioButton rdoEducationInfo = new DSkinRadioButton();
        private DSkinRadioButton rdo211EducationInfo = new DSkinRadioButton();
        private DSkinRadioButton rdo985EducationInfo = new DSkinRadioButton();
        private DSkinRadioButton rdoReceiveUser = new DSkinRadioButton();
        private DSkinRadioButton rdoReceiveShare = new DSkinRadioButton();
        private DSkinRadioButton rdoRevTalentPool = new DSkinRadioButton();

        #endregion

        #region 构造

        /// <summary>
        /// Besides building the controls, this assigns DSkin's static ScrollBarDrawImage images.
        /// Those are static members, so the change applies to every DSkin scroll bar drawn
        /// afterwards, not only to this form.
        /// </summary>
        public ForwardResumeForm1()
        {
            InitializeComponent();
            DSkin.Controls.ScrollBarDrawImage.ScrollVertArrow = Resources.vista_ScrollVertArrow2;
            DSkin.Controls.ScrollBarDrawImage.ScrollVertShaft = Resources.vista_ScrollVertShaft2;
            DSkin.Controls.ScrollBarDrawImage.ScrollVertThumb = Resources.vista_ScrollVertThumb2;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not reassign the scroll bar images,
        /// so they keep whatever values were last set.
        /// </summary>
        public ForwardResumeForm1(ShareResumeModel share)
        {
            InitializeComponent();
            _share = share;
        }

        #endregion

        #region ForwardResume

        #region 事件

        /// <summary>
        /// 此处进行设置简历显示类型（类；label)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DSk_lbltxt1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Find returns the first Msg whose id equals the label text, or null. If sender is
                // not a DuiLabel, the cast yields null and the lambda throws once the list is
                // non-empty; the catch below then logs it.
                Msg m = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text);
                string name = string.Empty;
                string msg = string.Empty;
                // With no match, category "1" and an empty message are passed on, and the label
                // colour is left as it was.
                if (m == null)
                {
                    name = "1";
                    msg = "";
                }
                else
                {
                    // These repeated lookups return the same element as m. A match also resets the
                    // label text to the dark grey used for normal text.
                    name = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text).cate;
                    msg = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text).msg;
                    (sender as DuiLabel).ForeColor = Color.FromArgb(51, 51, 51);
                }
                // TxtMsgBind receives the message, the category and the label for both the matched
                // and the unmatched case.
                TxtMsgBind(msg, name, sender as DuiLabel);
            }
            catch (Exception ex)
            {
                WebApi.Log("ForwardResumeForm_DSk_lbltxt1_TextChanged异常原因："+ex.ToString());
            }
        }

        /// <summary>
        /// Same lookup and binding as DSk_lbltxt1_TextChanged; only the log text differs.
        /// </summary>
        private void DSk_lbltxt2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Msg m = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text);
                string name = string.Empty;
                string msg = string.Empty;
                if (m == null)
                {
                    name = "1";
                    msg = "";
                }
                else
                {
                    name = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text).cate;
                    msg = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text).msg;
                    (sender as DuiLabel).ForeColor = Color.FromArgb(51, 51, 51);
                }
                TxtMsgBind(msg, name, sender as DuiLabel);
            }
            catch (Exception ex)
            {
                WebApi.Log("ForwardResumeForm_DSk_lbltxt2_TextChanged异常原因：" + ex.ToString());
            }
        }

        /// <summary>
        /// Same lookup and binding as DSk_lbltxt1_TextChanged; only the log text differs.
        /// </summary>
        private void DSk_lbltxt3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Msg m = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text);
                string name = string.Empty;
                string msg = string.Empty;
                if (m == null)
                {
                    name = "1";
                    msg = "";
                }
                else
                {
                    name = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text).cate;
                    msg = frsData.msg.Find(p => p.id == (sender as DuiLabel).Text).msg;
                    (sender as DuiLabel).ForeColor = Color.FromArgb(51, 51, 51);
                }
                TxtMsgBind(msg, name, sender as DuiLabel);
            }
            catch (Exception ex)
            {
                WebApi.Log("ForwardResumeForm_DSk_lbltxt3_TextChanged异常原因：" + ex.ToString());
            }
        }
        /// <summary>
        /// Switches to the WeChat tab. It sets isWxForward first so that later code can tell which
        /// mode is active.
        /// </summary>
        private void dSk_btnWxForward_Click(object sender, EventArgs e)
        {
            try
            {
                isWxForward = true;
                // Runs WXFirstClick on the UI thread, marshalling through Invoke if this handler
                // is ever reached from another thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        WXFirstClick();
                    }));
                }
                else
                {
                    WXFirstClick();
                }
                // A visible guide panel adds 50 px, giving 490 instead of 440. The email tab uses
                // the same 50 px step (690 vs 640).
                if (pnl_guide.Visible)
                {
                    this.Height = 490;
                }
                else
                {
                    this.Height = 440;
                }
                // Removes the link separator from the form and nulls the field, so a later check
                // against null sees it as gone.
                if (dSk_lblLinkLine != null)
                {

                    this.Controls.Remove(dSk_lblLinkLine);
                    dSk_lblLinkLine = null;
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("ForwardResumeForm_dSk_btnWxForward_Click异常原因：" + ex.ToString());

            }
        }

        /// <summary>
        /// 此处控制修改微信一对一和多对多转发的逻辑关系
        /// </summary>
        private void WXFirstClick()
        {
            // Shows the WeChat panel and hides the link and email panels and the copy-URL button.
            // The blue text marks the WeChat button as active.
            try
            {
                dSk_WxLine.Image = Resources.xhx;
                // While the loading indicator is showing, the WeChat underline and panel stay
                // hidden; only the other tabs' parts are turned off.
                if (!uc_Loading.Visible)
                {
                    dSk_WxLine.Visible = true;
                    dSk_WXPanel.Visible = true;
                }
                dSk_LinkLine.Visible = false;
                dSk_EmailLine.Visible = false;

                dSk_btnWxForward.ForeColor = fontborderbule;
                dSk_btnEmailForward.ForeColor = fontblack;
                dSk_btnLinkForward.ForeColor = fontblack;
                dSk_LinkPanel.Visible = false;

                dSk_PanelEmail.Visible = false;
                dSk_btnCopyUrl.Visible = false;
                dSkin_PanlForward.Visible = true;

            }
            catch (Exception ex)
            {
                WebApi.Log("ForwardResumeForm_WXFirstClick 异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Switches to the email tab, hides the WeChat and link views, and resizes the form before
        /// placing the separator.
        /// </summary>
        private void dSk_btnEmailForward_Click(object sender, EventArgs e)
        {
            try
            {
                isWxForward = false;
                dSk_EmailLine.Image = Resources.xhx;

                dSk_EmailLine.Visible = true;
                dSk_WxLine.Visible = false;

                dSk_LinkLine.Visible = false;

                dSk_WXPanel.Visible = false;

                dSk_btnWxForward.ForeColor = fontblack;
                dSk_btnEmailForward.ForeColor = fontborderbule;
                dSk_btnLinkForward.ForeColor = fontblack;

                dSkin_PanlForward.Visible = false;
                dSk_PanelEmail.Visible = true;
                dSk_btnCopyUrl.Visible = false;

                if (pnl_guide.Visible)
                {
                    this.Height = 690;
                }
                else
                {
                    this.Height = 640;
                }
                // Created only on the first email tab click. Its Y position uses the height set
                // just above, so it lands at 690 − 80 = 610 with the guide or 560 without. The
                // width 0x2f8 is 760 px and the height is 1 px.
                if (dSk_lblEmailLine == null)
                {
                    dSk_lblEmailLine = new DSkinLabel();
                    dSk_lblEmailLine.BackColor = Color.FromArgb(248, 249, 251);
                    // The font size is 12 in pixel units, and GDI charset 134 is the GB2312
                    // Chinese character set.
                    dSk_lblEmailLine.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    dSk_lblEmailLine.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                    dSk_lblEmailLine.Location = new System.Drawing.Point(0, this.Height - 80);
                    dSk_lblEmailLine.Name = "dSk_lblEmailLine";
                    dSk_lblEmailLine.Size = new System.Drawing.Size(0x2f8, 1);
                    dSk_lblEmailLine.TabIndex = 132;
                    dSk_lblEmailLine.TextAlign = ContentAlignment.MiddleLeft;
                    this.Controls.Add(dSk_lblEmailLine);
                }

                // Drops the first two characters of the form caption to build the internal email
                // title; a 6-character caption yields its last 4. A caption shorter than 2
                // characters throws, and the catch below skips the cache restore.
                dSk_txtInsideEmailTitle.Text = this.Text.Substring(2);
                #region 正常转发
                if (frcache != null)
                {
                    // The cached recipients, CC, body and template are restored only when a cached
                    // sender exists; otherwise they are ignored even if set.
                    if (!string.IsNullOrEmpty(frcache.formEmail))
                    {
                        // MailAddress accepts a bare address or a "Name <address>" form, and
                        // Address gives only the address part. An invalid string throws
                        // FormatException, which skips the rest of the restore and also the
                        // clearing of formEmail below.
                        System.Net.Mail.MailAddress address = new System.Net.Mail.MailAddress(frcache.formEmail);
                        // Selects the sender item whose email field equals the parsed address.
                        this.ddl_SendEmail.SetSelectItemByField<MUserOutbox>("email", address.Address, true);
                        if (!string.IsNullOrEmpty(frcache.toEmail))
                        {
                            txt_EmailAddress.SetValue(frcache.toEmail);
                        }
                        if (!string.IsNullOrEmpty(frcache.ccEmail))
                        {
                            txt_EmailCopy.SetValue(frcache.ccEmail);
                        }
                        if (!string.IsNullOrEmpty(frcache.msgEmail))
                        {
                            // Wraps the cached body in a div with a 30 px line height before
                            // loading it into the editor.
                            Custom_Editor.Html = @"<div style='line-height:30px'> " + frcache.msgEmail + @"</div>";
                        }
                        if (frcache.msgEmailId != null)
                        {
                            // The cached id is converted to a string to compare with Msg.id. If no
                            // message has that id, Find returns null and reading name throws, so
                            // the catch runs and formEmail is not cleared.
                            ucIndustryDropDown3.dSk_lbltxt.Text = frsData.msg.Find(p => p.id == Convert.ToString(frcache.msgEmailId)).name;
                        }
                    }

                    #region 清空发件人缓存

                    // Blanking the cached sender means the restore above runs only on the first
                    // successful email tab click. Later clicks keep what the user has entered,
                    // although the title is still reset each time.
                    frcache.formEmail = "";

                    #endregion
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any failure above, including a bad cached address or template id, ends the
                // handler here; the panels already switched stay switched.
                WebApi.Log("ForwardResumeForm_dSk_btnEmailForward_Click异常原因：" + ex.ToString());
            }

        }

        #endregion

        #endregion
    }
}
