/*
 * Shows a list of résumé entries, some flagged as new and others stored with ids, and lets the
 * user preview any row and keep one of them. Load binds ListSource to the list box through a row
 * template and subscribes to the row events. The row link either previews a new entry or opens a
 * stored one by id. Save either submits a new entry on a background task, passing the stored ids
 * with it, or deletes every other stored copy through WebApi and closes with OK. Both handlers
 * read the shared _listSource, and outcomes are passed back through rowData.flag.
 */
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// Dialog that lets the user keep either the new résumé or one stored copy of it.
    /// </summary>
    public class GrabResumeSimilar : FrmBaseForm
    {
        /// <summary>
        /// Read by Load, the row handler and Save; stored entries must carry numeric ids, because
        /// their ids are also parsed with int.Parse when a row is viewed.
        /// </summary>
        List<GraspingRepeat> _listSource = null;
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinListBox listBox_Data;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Controls.SmButton btn_Save;
        private System.Windows.Forms.Label lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_Cancel;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        /// <summary>
        /// Must be set before the form loads, since the list is bound only once, in Load.
        /// </summary>
        public List<GraspingRepeat> ListSource
        {
            get { return this._listSource; }
            set { this._listSource = value; }
        }
        public GrabResumeSimilar()
        {
            InitializeComponent();
        }
        private void GrabResumeSimilar_Load(object sender, EventArgs e)
        {
            // The template is set before DataSource and DataBind so every row is built as
            // tempGrabResumesList_new, which Save later casts SelectedItem back to.
            listBox_Data.Template = typeof(tempGrabResumesList_new);
            listBox_Data.DataSource = _listSource;
            listBox_Data.DataBind();
            if (listBox_Data.Items.Count > 0)
            {
                // Preselected so Save acts on the first entry if the user picks nothing.
                listBox_Data.SelectedItem = listBox_Data.Items[0];
            }
            // The row template raises AcceptTask with the bound GraspingRepeat in e.Data; each
            // Load adds one more subscription.
            this.listBox_Data.AcceptTask += new EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(listBox_Data_AcceptTask);
        }
        /// <summary>
        /// Only the two view task names are handled; any other task name is ignored.
        /// </summary>
        private void listBox_Data_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            if (e.TaskName == "btn_view" || e.TaskName == "grapingRequest")//查看 (the row template sends its link as grapingRequest)
            {
                GraspingRepeat info = e.Data as GraspingRepeat;
                // A new entry has no stored id yet, so it is previewed from its own submitData
                // instead of being loaded by id.
                if (info.isNew)
                {
                    //预览窗口                         
                    using (frmResumView v = new frmResumView())
                    {
                        v.SubmitData = info.rowData.submitData;
                        v.ShowDialog(this);
                    }
                }
                else
                {
                    int id = 0;
                    // An id that is not a number, or not above zero, opens nothing.
                    int.TryParse(info.id, out id);
                    // Bind receives the clicked id plus the ids of all stored entries, each parsed
                    // with int.Parse, so a non-numeric stored id throws here even when the clicked
                    // id parsed.
                    if (id > 0)
                    {
                        //绑定简历
                        SingleResume.GetInstance().Bind(id, _listSource.Where(k=>k.isNew==false).Select(k => int.Parse(k.id)).ToList(), null, EnumResumeSelectTab.当前简历);
                    }
                }
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set, so a modal caller sees Cancel.
            this.Close();
        }
        /// <summary>
        /// 保存状态
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection the click does nothing and the button stays enabled.
                if (listBox_Data.SelectedItem != null)
                {
                    tempGrabResumesList_new t = listBox_Data.SelectedItem as tempGrabResumesList_new;
                    // RowData on the template row is the GraspingRepeat it was bound from.
                    var resume = t.RowData as GraspingRepeat;
                    // Disabled to stop a second submit while the request runs; every failure path
                    // turns it back on.
                    this.btn_Save.Text = "提交中";
                    this.btn_Save.Enabled = false;
                    Task task;
                    if (resume.isNew == true)
                    {
                        // The task runs on the thread pool, so btn_save_Click returns at once and
                        // the button stays disabled until the Invoke callback runs.
                        task = new Task(() =>
                        {
                            // Sends the ids of all stored copies along with the new résumé.
                            ResumeGrabManage.GetInstance().SaveResume(resume.rowData, 0, 1, string.Join(",", _listSource.Where(k => k.isNew == false).Select(k => k.id).ToList()));
                            // The task runs off the UI thread, so controls are only touched
                            // through Invoke, and only while the form still has a window handle.
                            if (this.IsHandleCreated)
                            {
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    this.btn_Save.Enabled = true;
                                    this.btn_Save.Text = "保存";
                                    // SaveResume reports back through rowData: flag 2 closes the
                                    // dialog with OK, any other value shows rowData.msg and leaves
                                    // the dialog open.
                                    if (resume.rowData.flag == 2)
                                    {
                                        // Setting DialogResult on a modal form closes it once this
                                        // callback returns.
                                        this.DialogResult = DialogResult.OK;
                                        ShowSuccess("提交成功", true);
                                    }
                                    else
                                    {
                                        lb_msg.Text = resume.rowData.msg;
                                    }
                                }));
                            }
                        });
                        // Only the new-entry branch creates and starts a task; the stored-entry
                        // branch runs its request on the UI thread.
                        task.Start();
                    }
                    else
                    {
                        // Every stored copy except the selected one, comma-joined; the new entry
                        // is never included. With stored ids 11, 12, 13 and 12 kept, this gives
                        // "11,13".
                        string ids = string.Join(",", _listSource.Where(k => k.isNew == false && k.id != resume.id).Select(k => k.id).ToList());
                        // Empty when the kept copy is the only stored entry; the delete request is
                        // then skipped and the dialog still closes as a success.
                        if (ids != string.Empty)
                        {
                            //删除其它简历
                            JObject jh = WebApi.DeleteThoroughlyResumes(ids);
                            // Convert.ToBoolean on a missing IsSucceed token gets null and yields
                            // false, so such a response takes the failure path.
                            if (Convert.ToBoolean(jh["IsSucceed"]))
                            {
                                // Marks the first list entry, not the selected one, before
                                // returning OK.
                                _listSource[0].rowData.flag = 9;
                                this.DialogResult = DialogResult.OK;
                                ShowSuccess("提交成功", true);
                            }
                            else
                            {
                                // A missing Message token gives an empty string, which leaves the
                                // label blank.
                                lb_msg.Text = Convert.ToString(jh["Message"]);//错误提示
                                this.btn_Save.Enabled = true;
                                this.btn_Save.Text = "保存";
                            }
                        }
                        else
                        {
                            // Same result as a successful delete, but no request is sent.
                            _listSource[0].rowData.flag = 9;
                            this.DialogResult = DialogResult.OK;
                            ShowSuccess("提交成功", true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the background save task do not reach this handler.
                this.btn_Save.Enabled = true;
                // This restores the same button state as the failure path in the stored-entry
                // branch.
                this.btn_Save.Text = "保存";
                this.lb_msg.Text = "系统异常";
                // The full exception text, stack trace included, goes to the log while the user
                // sees only the generic label.
                WebApi.Log("同步详细数据失败" + ex.ToString());
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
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
        /// Builds the controls, lays them out, and wires both button Click handlers and the form's
        /// Load handler; the list box's AcceptTask is wired later, in Load.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(EVLAVAN.HR.Main.Forms.Resume.GrabResumeSimilar));
            this.dSkinLabel1 = new global::DSkin.Controls.DSkinLabel();
            this.listBox_Data = new global::DSkin.Controls.DSkinListBox();
            this.dSkinPanel2 = new global::DSkin.Controls.DSkinPanel();
            this.btn_Cancel = new global::EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new global::System.Windows.Forms.Label();
            this.btn_Save = new global::EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel2 = new global::DSkin.Controls.DSkinLabel();
            ((global::System.ComponentModel.ISupportInitialize)(this.listBox_Data)).BeginInit();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new global::System.Drawing.Font("微软雅黑", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = global::System.Drawing.Color.FromArgb(255, 51, 51, 51);
            this.dSkinLabel1.Location = new global::System.Drawing.Point(59, 67);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new global::System.Drawing.Size(351, 21);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "该简历在猎聘网已经下载，请选择需要的简历。";
            // 
            // listBox_Data
            // 
            this.listBox_Data.BackColor = global::System.Drawing.Color.Transparent;
            this.listBox_Data.DuiBackgroundRender.BorderColor = global::System.Drawing.Color.FromArgb(232, 232, 232);
            this.listBox_Data.DuiBackgroundRender.RenderBorders = true;
            this.listBox_Data.Location = new global::System.Drawing.Point(60, 126);
            this.listBox_Data.Name = "listBox_Data";
            this.listBox_Data.ScrollBarWidth = 12;
            this.listBox_Data.SelectionMode = global::DSkin.Controls.SelectionModes.One;
            this.listBox_Data.Size = new global::System.Drawing.Size(440, 239);
            this.listBox_Data.TabIndex = 154;
            this.listBox_Data.Text = "dSkinListBox1";
            this.listBox_Data.Value = 0D;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel2.BackColor = global::System.Drawing.Color.White;
            this.dSkinPanel2.Borders.TopColor = global::System.Drawing.Color.FromArgb(255, 248, 249, 251);
            this.dSkinPanel2.Controls.Add(this.btn_Cancel);
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Controls.Add(this.btn_Save);
            this.dSkinPanel2.Location = new global::System.Drawing.Point(0, 410);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((global::System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new global::System.Drawing.Size(560, 50);
            this.dSkinPanel2.TabIndex = 155;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdaptImage = true;
            this.btn_Cancel.BackColor = global::System.Drawing.Color.White;
            this.btn_Cancel.BaseColor = global::System.Drawing.Color.Transparent;
            this.btn_Cancel.BaseColorDis = global::System.Drawing.Color.Empty;
            this.btn_Cancel.ButtonBorderColor = global::System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_Cancel.ButtonBorderColorDis = global::System.Drawing.Color.Empty;
            this.btn_Cancel.ButtonBorderPenHov = null;
            this.btn_Cancel.ButtonBorderWidth = 1;
            this.btn_Cancel.ButtonStyle = global::EVLAVAN.HR.Controls.ButtonStyle.圆角3px;
            this.btn_Cancel.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.btn_Cancel.DisIcon = null;
            this.btn_Cancel.DisImage = null;
            this.btn_Cancel.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.btn_Cancel.ForeColor = global::System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_Cancel.ForeColorDis = global::System.Drawing.Color.Empty;
            this.btn_Cancel.HoverColor = global::System.Drawing.Color.White;
            this.btn_Cancel.HoverIcon = null;
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.HoverIsShowButtonBorder = true;
            this.btn_Cancel.HoverShowButtonBorderColor = global::System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.HoverTextColor = global::System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Icon = null;
            this.btn_Cancel.IconLocationType = 1;
            this.btn_Cancel.IconPadding = 0;
            this.btn_Cancel.IconTopPadding = 0;
            this.btn_Cancel.IconToTextPadding = 0;
            this.btn_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Cancel.IsDrawText = false;
            this.btn_Cancel.IsIconLeftToRight = true;
            this.btn_Cancel.IsShowText = true;
            this.btn_Cancel.Location = new global::System.Drawing.Point(184, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = null;
            this.btn_Cancel.PressColor = global::System.Drawing.Color.White;
            this.btn_Cancel.PressedIcon = null;
            this.btn_Cancel.PressedImage = null;
            this.btn_Cancel.PressedTextColor = global::System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Radius = 32;
            this.btn_Cancel.ShowButtonBorder = true;
            this.btn_Cancel.Size = new global::System.Drawing.Size(80, 32);
            this.btn_Cancel.TabIndex = 151;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.TextPadding = 0;
            this.btn_Cancel.Click += new global::System.EventHandler(this.btn_Cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = true;
            this.lb_msg.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = global::System.Drawing.Color.FromArgb(255, 248, 75, 52);
            this.lb_msg.Location = new global::System.Drawing.Point(401, 17);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new global::System.Drawing.Size(0, 17);
            this.lb_msg.TabIndex = 150;
            // 
            // btn_Save
            // 
            this.btn_Save.AdaptImage = true;
            this.btn_Save.BaseColor = global::System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Save.BaseColorDis = global::System.Drawing.Color.Empty;
            this.btn_Save.ButtonBorderColor = global::System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Save.ButtonBorderColorDis = global::System.Drawing.Color.Empty;
            this.btn_Save.ButtonBorderPenHov = null;
            this.btn_Save.ButtonBorderWidth = 1;
            this.btn_Save.ButtonStyle = global::EVLAVAN.HR.Controls.ButtonStyle.圆角3px;
            this.btn_Save.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btn_Save.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.btn_Save.DisIcon = null;
            this.btn_Save.DisImage = null;
            this.btn_Save.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.btn_Save.ForeColor = global::System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_Save.ForeColorDis = global::System.Drawing.Color.Empty;
            this.btn_Save.HoverColor = global::System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Save.HoverIcon = null;
            this.btn_Save.HoverImage = null;
            this.btn_Save.HoverIsShowButtonBorder = false;
            this.btn_Save.HoverShowButtonBorderColor = global::System.Drawing.Color.Empty;
            this.btn_Save.HoverTextColor = global::System.Drawing.Color.White;
            this.btn_Save.Icon = null;
            this.btn_Save.IconLocationType = 1;
            this.btn_Save.IconPadding = 0;
            this.btn_Save.IconTopPadding = 0;
            this.btn_Save.IconToTextPadding = 0;
            this.btn_Save.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Save.IsDrawText = false;
            this.btn_Save.IsIconLeftToRight = true;
            this.btn_Save.IsShowText = true;
            this.btn_Save.Location = new global::System.Drawing.Point(291, 10);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = null;
            this.btn_Save.PressColor = global::System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Save.PressedIcon = null;
            this.btn_Save.PressedImage = null;
            this.btn_Save.PressedTextColor = global::System.Drawing.Color.White;
            this.btn_Save.Radius = 32;
            this.btn_Save.ShowButtonBorder = true;
            this.btn_Save.Size = new global::System.Drawing.Size(80, 32);
            this.btn_Save.TabIndex = 147;
            this.btn_Save.Text = "保存";
            this.btn_Save.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.TextPadding = 0;
            this.btn_Save.Click += new global::System.EventHandler(this.btn_save_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = global::System.Drawing.Color.FromArgb(255, 153, 153, 153);
            this.dSkinLabel2.Location = new global::System.Drawing.Point(56, 92);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new global::System.Drawing.Size(289, 18);
            this.dSkinLabel2.TabIndex = 156;
            this.dSkinLabel2.Text = "鉴于投递人员不同，该简历暂列为新简历";
            // 
            // GrabResumeSimilar
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new global::System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new global::System.Drawing.Size(560, 460);
            this.CloseBox.HoverImage = ((global::System.Drawing.Image)(resources.GetObject("GrabResumeSimilar.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((global::System.Drawing.Image)(resources.GetObject("GrabResumeSimilar.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = global::System.Drawing.Color.Transparent;
            this.CloseBox.Size = new global::System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.listBox_Data);
            this.Controls.Add(this.dSkinLabel1);
            this.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = ((global::System.Drawing.Image)(resources.GetObject("GrabResumeSimilar.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((global::System.Drawing.Image)(resources.GetObject("GrabResumeSimilar.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = global::System.Drawing.Color.Transparent;
            this.MaxBox.Size = new global::System.Drawing.Size(37, 39);
            this.Name = "GrabResumeSimilar";
            this.NormalBox.HoverImage = ((global::System.Drawing.Image)(resources.GetObject("GrabResumeSimilar.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((global::System.Drawing.Image)(resources.GetObject("GrabResumeSimilar.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = global::System.Drawing.Color.Transparent;
            this.NormalBox.Size = new global::System.Drawing.Size(37, 39);
            this.Text = "选择简历";
            this.Load += new global::System.EventHandler(this.GrabResumeSimilar_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.listBox_Data)).EndInit();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
