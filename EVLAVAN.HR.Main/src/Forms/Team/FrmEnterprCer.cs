/*
 * Runs the enterprise certification dialog. On load it either opens the entry form directly, when
 * IsRepeatCer is set, or asks WebApi for the current record on a worker task. It then shows one of
 * three panels inside pnl_main: loading, add or view. On the add form the user picks image files;
 * each one is uploaded in the background to a card in fpnl_add, and the card's Name switches from
 * "Upload" to "Uploaded". Submitting sends the company name and the uploaded file paths. After
 * that it checks the WeChat binding in UserToken and shows pnl_success with either the QR code or
 * the plain success panel. All UI changes from worker tasks are posted through BeginInvoke after
 * checking that the handle exists and the form is not disposing.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR._2haoZP.Common;
using System.Web;
using EVLAVAN.HR.Main.Forms.User;
using EVLAVAN.HR.Controls.Upload;

namespace EVLAVAN.HR.Main.Forms.Team
{
    public partial class FrmEnterprCer : BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Last status read from the server. 0 and 1 show the read-only view with different texts,
        /// and 2 reopens the add form. Any other value only hides the loading panel.
        /// </summary>
        int status  = 0;
 

        /// <summary>
        /// Set to true only after AddEnterprise reports success; FrmEnterprCer_FormClosed reads it
        /// to choose the dialog result.
        /// </summary>
        bool _isSubmitSuccess = false;
        /// <summary>
        /// Must be set before the form loads, because FrmEnterprCer_Load reads it once to decide
        /// whether to skip the server query.
        /// </summary>
        public bool IsRepeatCer
        {
            set { _isRepeatCer = value; }
            get { return _isRepeatCer; }
        }

        bool _isRepeatCer = false;
        public FrmEnterprCer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Neither branch blocks the UI thread. The server path queries up to twice; if both
        /// answers have success false, the spinner is replaced by the lb_loading message.
        /// </summary>
        private void FrmEnterprCer_Load(object sender, EventArgs e)
        {
            if (_isRepeatCer)
            {
                pnl_loading.Visible = false;
                pnl_add.Visible = true;
                pnl_view.Visible = false;

                LoadUploadAdd();//加载上传图片

            }
            else
            {
                // One retry. A second false result leaves the form on the loading panel with its
                // message shown.
                var t = new Task(() =>
                {
                    if (!GetEnterprise())
                    {
                        if (!GetEnterprise())
                        {
                            // BeginInvoke needs a live window handle, so the post is skipped once
                            // the form is closing; the same guard is repeated before every post in
                            // this class.
                            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                            {
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    lb_loading.Visible = true;
                                    pic_loading.Visible = false;
                                }));
                            }
                        }
                    }
                });
                t.Start();
            }
        }


        /// <summary>
        /// Runs on the worker thread and returns the server's success flag straight away. The panel
        /// switch is only queued with BeginInvoke, so it happens after this method has returned.
        /// </summary>
        private bool GetEnterprise()
        {
            var job = WebApi.GetEnterprise();
            if (job["success"].Value<bool>())
            {
                if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.pnl_loading.Visible = false;
                        // Count() counts the children of the data token, so both a missing and an
                        // empty data object fall through to the add form.
                        if (job["data"] != null && job["data"].Count() > 0)
                        {
                            status = job["data"]["status"].Value<int>();
                            if (status == 0)//已认证
                            {
                                this.pnl_add.Visible = false;
                                this.pnl_view.Visible = true;
                                this.lb_enterping.Visible = true;
                                this.lb_enterpr.Text = "认证成功";
                                this.lb_enterprise.Text = job["data"]["enterprise"].Value<string>();
                                // GetImage posts its own BeginInvoke, so the image cards are added
                                // after this callback finishes, not inside it.
                                GetImage(job["data"]["images"].ToObject<string[]>());
                            }
                            else if (status == 1)//审核中
                            {
                                this.pnl_add.Visible = false;
                                this.pnl_view.Visible = true;
                                this.lb_enterping.Visible = false;
                                this.lb_enterpr.Text = "资料已提交，审核中...";
                                this.lb_enterprise.Text = job["data"]["enterprise"].Value<string>();
                                GetImage(job["data"]["images"].ToObject<string[]>());
                            }
                            else if (status == 2)//未通过
                            {
                                this.pnl_add.Visible = true;
                                this.pnl_view.Visible = false;
                                LoadUploadAdd();//加载上传图片
                            }
                        }
                        else
                        {
                            this.pnl_add.Visible = true;
                            this.pnl_view.Visible = false;
                            LoadUploadAdd();//加载上传图片
                        }
                    }));
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Adds one read-only card to fpnl_view per URL; a null or empty array adds nothing. The
        /// bitmap for each URL comes from the ReadURLImage handler attached in CreateUpload.
        /// </summary>
        private void GetImage(string[] imags)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (imags != null && imags.Length > 0)
                    {
                        foreach (string url in imags)
                        {
                            SmUploadPicturCard upload = CreateUpload();
                            this.fpnl_view.Controls.Add(upload);
                            upload.IsReadOnly = true;
                            upload.LoadImag(url);
                        }
                    }
                }));
            }
        }


        /// <summary>
        /// 创建图片上传控件
        /// </summary>
        /// <returns></returns>
        private SmUploadPicturCard CreateUpload()
        {
            // The Name "Upload" marks an empty slot. LoadUploadAdd and the delete handler find
            // cards by this name and by "Uploaded", so the two names are part of the slot logic.
            SmUploadPicturCard upload = new SmUploadPicturCard();
            upload.UploadStyle = UploadStyle.Style1;
            upload.Margin = new Padding(5, 5, 10, 5);
            upload.Name = "Upload";

            upload.BigClick += (obj, e) =>
            {
                SinglePictureBox.GetInstance().Show(upload.Image);
            };
            // Downloads the image synchronously with a client that is disposed afterwards, and
            // hands the result back through e.img.
            upload.ReadURLImage += (obj, e) =>
            {
                using (HPHttpClient http = new HPHttpClient(e.Url))
                {
                    e.img = http.GetImage();
                }
            };
            return upload;
        }

        /// <summary>
        /// 加载附件列表
        /// </summary>
        private void LoadUploadAdd()
        {
            // Appends one empty card to fpnl_add. After a successful upload, another empty card is
            // appended only while fewer than three cards are named "Uploaded". For example, the
            // counts 1 and 2 each add a slot, and 3 adds none.
            SmUploadPicturCard upload = CreateUpload();
            upload.AddClick += (obj, e) =>
            {
                SetMsg("");
                //打开文件窗口
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图像文件|*.png;*.jpg;*.gif";

                dlg.Multiselect = false;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string imagpath = dlg.FileName;
                    if (!File.Exists(imagpath))
                        return;
                    FileInfo ipFile = new FileInfo(imagpath);
                    // The limit is 10 × 1024 × 1024 = 10,485,760 bytes; a file of exactly that
                    // size is accepted.
                    if (ipFile.Length > 10 * 1024 * 1024)
                    {
                        SetMsg("图片文件最大不能超过10M");
                        return;
                    }

                    upload.IsLoading = true;

                    Mfile mF = new Mfile();
                    // Only the case of the extension changes, so "Scan.PNG" becomes "Scan.png".
                    // sFormat gets ".png".
                    mF.sTitle = ipFile.Name.Replace(ipFile.Extension, ipFile.Extension.ToLower());
                    mF.sType = "3";
                    mF.sFormat = ipFile.Extension.ToLower(); ;
                    mF.nSize = Config.GetSize(ipFile.Length);
                    mF.nSize2 = ipFile.Length;
                    mF.sDemo = "企业认证图片";
                    mF.sFlag = "3";
                    mF.sRelation = "3";
                    mF.fileUrl = imagpath;
                    Task t = new Task(() =>
                    {
                        // Waits two seconds on the worker thread before the upload call; the card
                        // keeps its loading state during this wait.
                        System.Threading.Thread.Sleep(2000);
                        var job = WebApi.UploadEnterpriseImg(mF);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            if (job["success"].Value<bool>())
                            {
                                var p = job["data"].ToObject(typeof(OutParamModel)) as OutParamModel;
                                // When the returned url is empty, the card stays named "Upload"
                                // with loading cleared, so it still counts as the empty slot.
                                if (!string.IsNullOrEmpty(p.url) && !upload.IsDisposed && !upload.Disposing)
                                {
                                    // The preview is read from the local file, while ImageUrl and
                                    // FilePath hold the server values. FilePath is what
                                    // btn_confirm_Click collects.
                                    upload.Image = new Bitmap(imagpath);
                                    upload.ImageUrl = p.url;
                                    upload.Name = "Uploaded";
                                    upload.FilePath = p.filepath;
                                    // Passing true to Find searches nested controls too, and the
                                    // card just renamed is included in the count.
                                    if (fpnl_add.Controls.Find("Uploaded", true).Length < 3)
                                    {
                                        LoadUploadAdd();
                                    }
                                }
                                else
                                {
                                    upload.IsLoading = false;
                                }
                            }
                            else
                            {
                                ShowError(job["message"].Value<string>(), false);

                                upload.IsLoading = false;
                            }
                        }));
                    });
                    t.Start();
                }



            };

            // Once the card is removed, a fresh slot is added only if no empty card is left. For
            // example, with three uploaded cards, deleting one leaves zero "Upload" cards and adds
            // a slot. With one uploaded and one empty card, deleting the uploaded one adds
            // nothing.
            upload.DeleteClick += (serder, e) =>
            {
                upload.Name = "Upload";
                this.fpnl_add.Controls.Remove(upload);
                upload.Dispose();
                if (fpnl_add.Controls.Find("Upload", true).Length == 0)
                {
                    LoadUploadAdd();
                }
            };
            this.fpnl_add.Controls.Add(upload);
        }

        /// <summary>
        /// Checks run in order: a non-blank name, at least one "Uploaded" card, and at least one
        /// non-empty FilePath. The button is disabled only after all three pass, so a failed check
        /// leaves it usable.
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            SetMsg("");

            this.txt_Name.SetCheck(true);
            if (txt_Name.Text.Trim() == string.Empty)
            {
                txt_Name.SetCheck(false);
                SetMsg("请输入公司的名称");
                return;
            }
            // Cards named "Uploaded" whose FilePath is empty are skipped. If every card is
            // skipped, the same message as for no cards is shown.
            var ctls = fpnl_add.Controls.Find("Uploaded", true);
            if (ctls.Length == 0)
            {
                SetMsg("营业执照或工作证明不能为空");
                return;
            }

            List<string> list_url = new List<string>();
            foreach (var ctl in ctls)
            {
                SmUploadPicturCard upload = ctl as SmUploadPicturCard;
                if (!string.IsNullOrEmpty(upload.FilePath))
                    list_url.Add(upload.FilePath);
            }

            if (list_url.Count == 0)
            {
                SetMsg("营业执照或工作证明不能为空");
                return;
            }

            string enterprise = txt_Name.Text.Trim();
            this.btn_confirm.Text = "提交中";
            this.btn_confirm.Enabled = false;
            // Submits on a worker task. On success it refreshes UserToken.wexin from CheckWXStatus
            // before any UI is posted, so the panel choice below sees the fresh value.
            var t = new Task(() =>
            {
                try
                {
                    var job = WebApi.AddEnterprise(enterprise, list_url);
                    if (job["success"].Value<bool>())
                    {
                        var data = WebApi.CheckWXStatus();
                        if (data["success"].Value<bool>() && data["data"]["status"].Value<int>() == 1)
                        {
                            UserToken.wexin = 1;
                            UserToken.wexinNickName = data["data"]["nickname"].Value<string>();
                        }
                        else
                        {
                            UserToken.wexin = 0;
                            UserToken.wexinNickName = string.Empty;
                        }
                        if (UserToken.wexin != 1)
                        {
                            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                            {
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    #region 获取二维码
                                    // The user id is Base64-encoded and then URL-encoded, because
                                    // Base64 output can contain '+', '/' and '=', which would
                                    // change meaning in a query string.
                                    var UserId = HttpUtility.UrlEncode(Base64.EncodeBase64(UserToken.UserId.ToString()));
                                    ucWxQRCode1.Url = string.Format("{0}/admin/1.1.2/Office/GetWechatQrcode?u={1}", UrlManage.apiDomainName, UserId);
                                    #endregion
                                }));
                            }
                        }
                    }
                    // This post is queued after the QR-code URL post from the same thread, so
                    // ucWxQRCode1.Url is set before pnl_Qcode becomes visible.
                    if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            if (job["success"].Value<bool>())
                            {
                                _isSubmitSuccess = true;
                                this.pnl_cer.Visible = false;
                                this.pnl_success.Visible = true;

                                if (UserToken.wexin != 1)
                                {
                                    this.pnl_Qcode.Visible = true;
                                }
                                else
                                {
                                    this.pnl_noQcode.Visible = true;
                                }
                                
                            }
                            else
                            {
                                // On a rejected submission the button is restored and the server
                                // message is shown, so the user can correct the input and submit
                                // again.
                                _isSubmitSuccess = false;
                                this.btn_confirm.Text = "确定";
                                this.btn_confirm.Enabled = true;
                                SetMsg(job["message"].Value<string>());
                            }
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the web calls or from reading the JSON restores the
                    // button, shows a generic retry message, and logs the full exception text.
                    if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.btn_confirm.Text = "确定";
                            this.btn_confirm.Enabled = true;
                            SetMsg("认证时发生异常，稍后重试");
                        }));
                    }
                    WebApi.Log("企业认证时发生异常：" + ex.ToString());
                }
            });
            t.Start();
        }

        /// <summary>
        /// The text is always posted, even when called on the UI thread, so the label changes after
        /// the current handler returns; SetMsg("") therefore clears the message asynchronously.
        /// </summary>
        private void SetMsg(string msg)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.lb_msg.Text = msg;
                }));
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A caller using ShowDialog gets OK only when a submission succeeded; otherwise the dialog
        /// result is left unchanged.
        /// </summary>
        private void FrmEnterprCer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isSubmitSuccess)
            {
                this.DialogResult = DialogResult.OK;
            }
        }


        #region 微信关注成功回调
        /// <summary>
        /// Parses the socket message on a worker task and acts only on a successful message whose
        /// data state is "subscribeCallback". Status 1 marks WeChat as bound in UserToken and swaps
        /// the QR panel for the plain success panel; any other status shows the server's message.
        /// Parse errors and missing fields are caught and logged.
        /// </summary>
        private void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
        {
            var t = Task.Factory.StartNew(() =>
            {
                try
                {
                    var job = JObject.Parse(e.Data);
                    //关注成功回调
                    if (job["success"].Value<bool>())
                    {
                        if (job["data"] != null)
                        {
                            if (job["data"]["state"].Value<string>() == "subscribeCallback")
                            {
                                if (job["data"]["status"].Value<int>() == 1)
                                {
                                    UserToken.wexin = 1;
                                    UserToken.wexinNickName = job["data"]["nickname"].Value<string>();

                                    if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                                    {
                                        this.BeginInvoke(new MethodInvoker(() =>
                                        {
                                            this.pnl_noQcode.Visible = true;
                                            this.pnl_Qcode.Visible = false;
                                            this.ShowSuccess("微信关注成功",false);
                                        }));
                                    }
                                }
                                else
                                {
                                    ShowError(job["data"]["message"].Value<string>(),false);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    WebApi.Log("企业认证时微信关注状态时发生异常：" + ex.ToString());
                }
            });
        }
        #endregion

        
    }
}
