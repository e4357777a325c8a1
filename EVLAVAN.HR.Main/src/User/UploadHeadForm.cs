/*
 * A modal dialog that shows the user's profile picture and replaces it with an uploaded file. On
 * load, if it was given an address, it downloads that picture on a pool task and shows it in the
 * picture box; until then the default picture from resources stays. The select button validates
 * one chosen file's extension and size, fills an Mfile description and uploads it on a pool task
 * through WebApi.UploadHeadImg. On success it stores the returned address in UserToken.HeadUrl,
 * downloads the image, then, back on the UI thread, shows it, raises UpdateIHeadermage and closes
 * with DialogResult.OK. Failures go to WebApi.Log, a warning box, or both.
 */
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common;
using System.IO;

namespace EVLAVAN.HR.Main.User
{
    /// <summary>
    /// When shown with ShowDialog, a result of OK means an upload succeeded with a nonempty address
    /// and the event has already run; closing by the close box gives another result.
    /// </summary>
    public class UploadHeadForm : FrmBaseForm
    {
        /// <summary>
        /// Address of the current picture, read only by the Load handler; null or empty skips the
        /// download and keeps the default image.
        /// </summary>
        private string _imgurl;
        private IContainer components = null;
        private DSkin.Controls.DSkinPictureBox dSkinpbHeadImg;
        private DSkin.Controls.DSkinButton dSkinBtnSelect;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;

        public UploadHeadForm(string imgurl)
        {
            InitializeComponent();
            this._imgurl = imgurl;
        }

        /// <summary>
        /// Raised on the UI thread, after the picture box shows the new image and before
        /// DialogResult closes the dialog.
        /// </summary>
        [Description("更新头像事件")]
        public event UpdateIHeadermageEventHandler UpdateIHeadermage;
        /// <summary>
        /// The handler takes no arguments; subscribers read the new address from UserToken.HeadUrl.
        /// </summary>
        public delegate void UpdateIHeadermageEventHandler();

        /// <summary>
        /// Returns once the upload task is started, not when it finishes. A cancelled dialog or a
        /// file that no longer exists ends the handler with no message.
        /// </summary>
        private void dSkinBtnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Lowercase extensions joined into one string; the file's lowercased extension is
                // searched for in it below.
                string ExtensionStr = ".jpg.png.jpeg";

                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;
                openFileDialog.Multiselect = true;
                openFileDialog.RestoreDirectory = true;
                // The filter only limits what the dialog lists, so the extension is checked again
                // after selection.
                openFileDialog.Filter = "支持的文件类型|*.jpg;*.png;*.jpeg";
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string strDenyFormat = string.Empty;//不允许上传的错误格式
                    // Multiselect is on, but only FileName, the first selected file, is uploaded.
                    string FileName = openFileDialog.FileName;
                    if (File.Exists(FileName))
                    {
                        try
                        {
                            // Any exception from here up to starting the task, such as from
                            // FileInfo or Config.GetSize, is logged by the inner catch with no
                            // message to the user.
                            FileInfo fileInfo = new FileInfo(FileName);
                            // This is a substring test on one concatenated string, so an extension
                            // like ".pn" or ".jp" also passes. An empty extension passes too,
                            // because every string contains the empty string.
                            if (!ExtensionStr.ToLower().Contains(fileInfo.Extension.ToLower()))
                            {
                                strDenyFormat += fileInfo.Name + "文件格式不支持！\r\n";
                            }
                            // 30 * 1048576 = 31,457,280 bytes; a file of exactly that size is
                            // accepted.
                            if (fileInfo.Length > 30 * 1048576)
                            {
                                strDenyFormat += fileInfo.Name + "文件不允许大于30M！\r\n";
                            }

                            // Both messages can build up, so an oversized file with a wrong type
                            // reports both problems in one box before returning.
                            if (strDenyFormat != string.Empty)
                            {
                                //给出提示
                                FrmMessageBox frmMessageBox = new FrmMessageBox(strDenyFormat, MessageBoxButtons.OK, MessageBoxCaption.友情提示, MessageBoxButtonTextVal.确定按钮文字, MessageBoxButtonTextVal.取消按钮文字, MessageBoxIcon.Warning);
                                frmMessageBox.ShowDialog(this);
                                frmMessageBox.Dispose();
                                // Returning here means no Mfile is built and no task is created.
                                return;
                            }

                            Mfile mF = new Mfile();
                            // Only the case of the extension changes. Replace acts on every
                            // occurrence, so "a.png.png" becomes "a.png.png" with both parts
                            // lowercased.
                            mF.sTitle = fileInfo.Name.Replace(fileInfo.Extension, fileInfo.Extension.ToLower());
                            mF.sType = "";
                            mF.sFormat = fileInfo.Extension.ToLower();
                            // nSize gets the value Config.GetSize produces from the byte length,
                            // while nSize2 keeps the raw count in bytes.
                            mF.nSize = Config.GetSize(fileInfo.Length);
                            mF.nSize2 = fileInfo.Length;
                            mF.sDemo = "";
                            mF.sFlag = "";
                            mF.sRelation = "";
                            // The full local path is passed; the file's bytes are not read in this
                            // method.
                            mF.fileUrl = FileName;

                            // Upload and download run on a pool task to keep the dialog
                            // responsive. The surrounding try blocks do not reach into the task,
                            // so it catches its own exceptions, logs them and warns the user.
                            System.Threading.Tasks.Task t = new System.Threading.Tasks.Task(() =>
                            {
                                try
                                {
                                    // Runs on the pool thread. Any exception from the call, from
                                    // reading "success", "data" or "url", or from the download
                                    // lands in the catch below.
                                    JObject job = WebApi.UploadHeadImg(mF);
                                    if (job["success"].Value<bool>())
                                    {
                                        // If "data" yields null, model1 is null and reading
                                        // model1.url throws, which the catch below handles as a
                                        // failed upload.
                                        OutParamModel model1 = job["data"].ToObject(typeof(OutParamModel)) as OutParamModel;
                                        // An empty url from a successful response does nothing: no
                                        // picture, no event, no message, and the dialog stays open.
                                        if (!string.IsNullOrEmpty(model1.url))
                                        {
                                            // Set on the pool thread before the UI update is
                                            // posted, so event handlers already see the new value.
                                            UserToken.HeadUrl = model1.url;
                                            // The returned address is stored before the host swap, so
                                            // the rewritten host is used only for this download and
                                            // UserToken.HeadUrl keeps the address exactly as the
                                            // server sent it.
                                            var url = UserToken.HeadUrl.Replace("old-host.example", "new-host.example");
                                            // The download also runs on the pool thread, so the UI
                                            // stays responsive while it waits.
                                            var img = Config.ReadURLImageToStream(url);
                                            // The task runs off the UI thread, so the picture box, the
                                            // event and DialogResult are touched only through
                                            // BeginInvoke; setting DialogResult on a modal form closes
                                            // it.
                                            this.BeginInvoke(new MethodInvoker(() =>
                                            {
                                                dSkinpbHeadImg.Image = img;
                                                if (UpdateIHeadermage != null)
                                                {
                                                    UpdateIHeadermage();
                                                }
                                                // Runs only after all event handlers have returned,
                                                // so they act while the form is still open.
                                                this.DialogResult = DialogResult.OK;
                                            }));
                                        }
                                    }
                                    else
                                    {
                                        this.BeginInvoke(new MethodInvoker(() =>
                                        {
                                            // The server's "msg" text is read and shown as sent;
                                            // the dialog stays open so another file can be chosen.
                                            FrmMessageBox frmMessageBox = new FrmMessageBox(job["msg"].Value<string>(), MessageBoxButtons.OK, MessageBoxCaption.友情提示, MessageBoxButtonTextVal.确定按钮文字, MessageBoxButtonTextVal.取消按钮文字, MessageBoxIcon.Warning);
                                            frmMessageBox.ShowDialog(this);
                                            frmMessageBox.Dispose();
                                        }));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The whole exception text, including its stack trace, is
                                    // logged before the generic warning is shown.
                                    WebApi.Log("上传头像异常：" + ex.ToString());
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        FrmMessageBox frmMessageBox = new FrmMessageBox("上传头像失败！", MessageBoxButtons.OK, MessageBoxCaption.友情提示, MessageBoxButtonTextVal.确定按钮文字, MessageBoxButtonTextVal.取消按钮文字, MessageBoxIcon.Warning);
                                        frmMessageBox.ShowDialog(this);
                                        frmMessageBox.Dispose();
                                    }));
                                }
                            });

                            // The task is created unstarted and starts only here, after every
                            // field of mF has been set; the lambda captures mF and reads it on the
                            // pool thread.
                            t.Start();
                        }
                        catch (Exception ex)
                        {
                            WebApi.Log("上传头像异常：" + ex.ToString());
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Covers building and showing the file dialog; failures here are logged but not
                // shown to the user.
                WebApi.Log("上传头像1异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs once before the form is first shown; the default image shows until the download
        /// finishes.
        /// </summary>
        private void UploadHeadForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(_imgurl))
                {
                    // The try here covers only creating and starting the task; an exception inside
                    // it, such as a failed download, stays on the task and is not logged.
                    System.Threading.Tasks.Task t = new System.Threading.Tasks.Task(() =>
                           {
                               // The host is rewritten before downloading, the same as after an
                               // upload.
                               var url = this._imgurl.Replace("old-host.example", "new-host.example");
                               var img = Config.ReadURLImageToStream(url);
                               // Invoke blocks the task until the UI thread sets the image; if the
                               // form is closed first, this call throws inside the task.
                               Invoke(new MethodInvoker(() =>
                               {
                                   dSkinpbHeadImg.Image = img;
                               }));
                           });
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("加载头像异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Designer pattern: the component container is disposed only on an explicit Dispose, then
        /// the base form releases its controls.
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
        /// Builds a 310 by 410 layout: the 270 by 270 picture box at (20, 50) scales the image with
        /// Zoom, and the button sits on the white bottom panel. It also hooks up the Click and Load
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UploadHeadForm));
            this.dSkinpbHeadImg = new DSkin.Controls.DSkinPictureBox();
            this.dSkinBtnSelect = new DSkin.Controls.DSkinButton();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.SuspendLayout();
            // 
            // dSkinpbHeadImg
            // 
            this.dSkinpbHeadImg.BackgroundImageLayout = ImageLayout.Stretch;
            this.dSkinpbHeadImg.BitmapCache = true;
            this.dSkinpbHeadImg.Borders.BottomColor = Color.FromArgb(229, 229, 229);
            this.dSkinpbHeadImg.Borders.LeftColor = Color.FromArgb(229, 229, 229);
            this.dSkinpbHeadImg.Borders.RightColor = Color.FromArgb(229, 229, 229);
            this.dSkinpbHeadImg.Borders.TopColor = Color.FromArgb(229, 229, 229);
            this.dSkinpbHeadImg.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Partial;
            this.dSkinpbHeadImg.DuiBackgroundRender.RenderBorders = true;
            this.dSkinpbHeadImg.Image = Resources.img_head_default_2x;
            this.dSkinpbHeadImg.Images = new Image[] { Resources.img_head_default_2x };
            this.dSkinpbHeadImg.Location = new Point(20, 50);
            this.dSkinpbHeadImg.Name = "dSkinpbHeadImg";
            this.dSkinpbHeadImg.Size = new Size(270, 270);
            this.dSkinpbHeadImg.SizeMode = PictureBoxSizeMode.Zoom;
            this.dSkinpbHeadImg.TabIndex = 0;
            this.dSkinpbHeadImg.Text = "";
            // 
            // dSkinBtnSelect
            // 
            this.dSkinBtnSelect.AdaptImage = true;
            this.dSkinBtnSelect.BaseColor = Color.Transparent;
            this.dSkinBtnSelect.ButtonBorderColor = Color.Transparent;
            this.dSkinBtnSelect.ButtonBorderWidth = 1;
            this.dSkinBtnSelect.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style3;
            this.dSkinBtnSelect.Cursor = Cursors.Hand;
            this.dSkinBtnSelect.DialogResult = DialogResult.None;
            this.dSkinBtnSelect.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinBtnSelect.ForeColor = Color.White;
            this.dSkinBtnSelect.HoverColor = Color.Empty;
            this.dSkinBtnSelect.HoverImage = Resources.btn_120x34_hov;
            this.dSkinBtnSelect.IsPureColor = false;
            this.dSkinBtnSelect.Location = new Point(93, 362);
            this.dSkinBtnSelect.Name = "dSkinBtnSelect";
            this.dSkinBtnSelect.NormalImage = Resources.btn_120x34_nor;
            this.dSkinBtnSelect.PressColor = Color.Empty;
            this.dSkinBtnSelect.PressedImage = null;
            this.dSkinBtnSelect.Radius = 10;
            this.dSkinBtnSelect.ShowButtonBorder = true;
            this.dSkinBtnSelect.Size = new Size(120, 34);
            this.dSkinBtnSelect.TabIndex = 1;
            this.dSkinBtnSelect.Text = "选择图片";
            this.dSkinBtnSelect.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinBtnSelect.TextPadding = 0;
            this.dSkinBtnSelect.Click += new EventHandler(this.dSkinBtnSelect_Click);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = Color.FromArgb(85, 85, 85);
            this.duiLabel1.Location = new Point(18, 15);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new Size(2, 19);
            this.duiLabel1.Virtualization = true;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.White;
            this.dSkinPanel1.Borders.TopColor = Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.Location = new Point(0, 348);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(310, 60);
            this.dSkinPanel1.TabIndex = 114;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // UploadHeadForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(310, 410);
            this.CloseBox.HoverImage = Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.dSkinBtnSelect);
            this.Controls.Add(this.dSkinpbHeadImg);
            this.Controls.Add(this.dSkinPanel1);
            this.DuiBackgroundRender.BorderColor = Color.Transparent;
            this.DuiBackgroundRender.BorderWidth = 0;
            this.DUIControls.Add(this.duiLabel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "UploadHeadForm";
            this.Radius = 4;
            this.ShowInTaskbar = false;
            this.Text = "上传头像";
            this.Load += new EventHandler(this.UploadHeadForm_Load);
            this.ResumeLayout(false);
        }
    }
}
