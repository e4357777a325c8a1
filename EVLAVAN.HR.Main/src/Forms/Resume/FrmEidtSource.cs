/*
 * A dialog for picking a résumé source from a searchable drop-down and applying it to the résumé
 * IDs held in Rid. On load it fetches the sources from BResumeSource, sorts them and binds them by
 * Name, then hooks the handler that shows or hides the prompt label. OK checks Rid and the
 * selection, records SelectCB, disables the button and sends the change through
 * WebApi.ModifySource on a background task. Results reach the UI through SetMsg, or through an
 * Invoke that sets DialogResult to OK and closes. Rid must be set before OK is clicked; SelectCB
 * exposes the chosen source.
 */
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 设置简历来源
    /// </summary>
    public class FrmEidtSource : FrmBaseForm
    {
        /// <summary>
        /// Sent unchanged to ModifySource; it is split on commas only to compare its ID count with
        /// the returned success list.
        /// </summary>
        private string _rid;

        /// <summary>
        /// 简历ID
        /// </summary>
        public string Rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        /// <summary>
        /// Stays null until OK passes validation, unless a caller assigns it through SelectCB.
        /// </summary>
        private EVLAVAN.HR.Model.MResumeSource _selectCB = null;

        /// <summary>
        /// 选择的简历来源
        /// </summary>
        public MResumeSource SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }


        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmEidtSource()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void FrmEidtSource_Load(object sender, EventArgs e)
        {
            List<MResumeSource> list = BResumeSource.GetInstance().Query(true);
            // Sources are listed by their sort value, lowest first.
            list = list.OrderBy(k => k.sort).ToList();

            // The display member is set before the list is bound, so each item shows its Name.
            ddl_Source.DataMember = "Name";
            ddl_Source.DataSource = list;

            // The handler is attached after binding, so binding the list does not show the prompt
            // label.
            this.ddl_Source.SelectChange += ddl_Source_SelectChange;
        }

        private void ddl_Source_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            MResumeSource m = e.SelectObj as MResumeSource;
            // A null selection, such as the inserted default item, shows the prompt label.
            if (m != null)
            {
                lb_msg.Visible = false;
            }
            else
            {
                lb_msg.Visible = true;
            }
        }

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset, so a caller using ShowDialog gets Cancel rather than OK.
            this.Close();
        }

        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            lb_msg.Visible = false;
            // A blank ID list sends nothing; _rid must be set before OK is clicked, since a null
            // value throws here.
            if (_rid.Trim() == string.Empty)
            {
                return;
            }

            // This is null for the inserted default item; the early return leaves the button
            // enabled, since it has not been disabled yet.
            var source = ddl_Source.GetSelectObj<MResumeSource>();

            if (source == null)
            {
                this.SetMsg("请选择简历来源");
                return;
            }
            // Reading the id here keeps the background task from touching the drop-down.
            string source_id = source.id.ToString();

            // Disabling the button blocks a second submit until SetMsg restores it or the form
            // closes.
            ucButton_OK.Text = "提交中...";
            ucButton_OK.Enabled = false;
            // SelectCB is set before the request, so it holds the choice even when the change
            // fails.
            this._selectCB = source;

            // The request runs on a pool thread, so the UI is touched through SetMsg's
            // Invoke; the closing lines below are marshalled with Invoke as well.
            Task task = new Task(() =>
            {
                try
                {
                    // The reply is indexed as JSON: a top-level success flag, then an array of IDs
                    // at data.success.
                    var data = WebApi.ModifySource(this._rid, source_id);

                    if (data != null)
                    {
                        // A missing or false "success" flag, a null reply and any exception all
                        // show the same no-permission message.
                        if (data["success"] != null && (bool)data["success"])
                        {
                            // If data.success is missing or is not an int array, the exception
                            // goes to the catch below and shows the no-permission message.
                            var list = data["data"]["success"].ToObject(typeof(List<int>)) as List<int>;

                            // An empty success list means no résumé changed, so the dialog stays
                            // open and the button is re-enabled through SetMsg.
                            if (list.Count == 0)
                            {
                                // The user sees the warning popup and the red label text together.
                                this.ShowWarn(@"操作失败！", false);
                                this.SetMsg("操作失败！");
                                return;
                            }
                            string showmsg = string.Empty;

                            // Rid holds comma-separated IDs, so "1,2,3" with two IDs in the
                            // success list gives "2名候选人修改成功"; showmsg is built but not shown, and
                            // partial success still closes with OK.
                            if (this._rid.Split(',').Length != list.Count)
                            {
                                showmsg = string.Concat(list.Count, @"名候选人修改成功");
                            }


                            // DialogResult is set before Close, so the code that opened the dialog
                            // sees OK.
                            this.Invoke(new Action(() =>
                            {
                                this.DialogResult = DialogResult.OK;
                                this.ShowSuccess(@"已完成", true);
                                this.Close();
                            }));

                        }
                        else
                        {
                            this.SetMsg("无权限,请联系管理员");
                        }
                    }
                    else
                    {
                        this.SetMsg("无权限,请联系管理员");

                    }

                }
                catch (Exception ex)
                {
                    // The full exception text is logged before the generic message is shown.
                    WebApi.Log(@"modifysource出参异常:." + ex.ToString());
                    this.SetMsg("无权限,请联系管理员");

                }
            });
            // The task is started but never awaited, so the click handler returns at once and the
            // UI stays responsive.
            task.Start();
        }


        private void SetMsg(string msg)
        {
            // Without a created handle Invoke would throw, so the message is dropped and the
            // button stays disabled.
            if (this.IsHandleCreated)
            {
                // Invoke blocks the pool thread until the label and the button are updated on the
                // UI thread.
                this.Invoke(new Action(() =>
                {
                    lb_msg.Visible = true;
                    lb_msg.Text = msg;
                    ucButton_OK.Text = "确定";
                    ucButton_OK.Enabled = true;
                }));
            }
        }


        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // This is false in practice, because components is always null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口代码
        /// <summary>
        /// 初始化页面布局
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEidtSource));
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_Source = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.ucButton_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.ucButton_OK = new DSkin.Controls.DSkinButton();
            this.ddl_Source.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 4;
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_Source);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(53, 74);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(268, 26);
            this.dSkinBaseControl1.TabIndex = 122;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ddl_Source
            // 
            this.ddl_Source.AutoSize = false;
            this.ddl_Source.BackColor = System.Drawing.Color.White;
            this.ddl_Source.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_Source.DefaultText = "";
            this.ddl_Source.DesignModeCanMove = false;
            this.ddl_Source.DesignModeCanResize = false;
            this.ddl_Source.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_Source.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_Source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddl_Source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_Source.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_Source.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_Source.IconHov = null;
            this.ddl_Source.IconNor = null;
            this.ddl_Source.IsInsertDefaultItem = true;
            this.ddl_Source.Location = new System.Drawing.Point(0, 0);
            this.ddl_Source.Name = "ddl_Source";
            this.ddl_Source.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_Source.ShowButton = false;
            this.ddl_Source.ShowSearch = true;
            this.ddl_Source.Size = new System.Drawing.Size(268, 26);
            this.ddl_Source.Text = "";
            // 
            // ucButton_Cancel
            // 
            this.ucButton_Cancel.AdaptImage = true;
            this.ucButton_Cancel.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ucButton_Cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderPenHov = null;
            this.ucButton_Cancel.ButtonBorderWidth = 1;
            this.ucButton_Cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.默认;
            this.ucButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Cancel.DisIcon = null;
            this.ucButton_Cancel.DisImage = null;
            this.ucButton_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.ucButton_Cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverColor = System.Drawing.Color.White;
            this.ucButton_Cancel.HoverIcon = null;
            this.ucButton_Cancel.HoverImage = null;
            this.ucButton_Cancel.HoverIsShowButtonBorder = true;
            this.ucButton_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_Cancel.Icon = null;
            this.ucButton_Cancel.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.左;
            this.ucButton_Cancel.IconPadding = 0;
            this.ucButton_Cancel.IconTopPadding = 5;
            this.ucButton_Cancel.IconToTextPadding = 0;
            this.ucButton_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Cancel.IsDrawText = false;
            this.ucButton_Cancel.IsIconLeftToRight = true;
            this.ucButton_Cancel.IsShowText = true;
            this.ucButton_Cancel.Location = new System.Drawing.Point(183, 137);
            this.ucButton_Cancel.Name = "ucButton_Cancel";
            this.ucButton_Cancel.NormalImage = null;
            this.ucButton_Cancel.PressColor = System.Drawing.Color.White;
            this.ucButton_Cancel.PressedIcon = null;
            this.ucButton_Cancel.PressedImage = null;
            this.ucButton_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_Cancel.Radius = 2;
            this.ucButton_Cancel.ShowButtonBorder = true;
            this.ucButton_Cancel.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Cancel.TabIndex = 124;
            this.ucButton_Cancel.Text = "取消";
            this.ucButton_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Cancel.TextPadding = 0;
            this.ucButton_Cancel.Click += new System.EventHandler(this.ucButton_Cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(112)))), ((int)(((byte)(113)))));
            this.lb_msg.Location = new System.Drawing.Point(51, 141);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(91, 18);
            this.lb_msg.TabIndex = 125;
            this.lb_msg.Text = "";
            this.lb_msg.Visible = false;
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ucButton_OK.BaseColor = System.Drawing.Color.Transparent;
            this.ucButton_OK.Borders.BottomWidth = 0;
            this.ucButton_OK.Borders.LeftWidth = 0;
            this.ucButton_OK.Borders.RightWidth = 0;
            this.ucButton_OK.Borders.TopWidth = 0;
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.ucButton_OK.ButtonBorderWidth = 0;
            this.ucButton_OK.ButtonStyle = DSkin.DirectUI.ButtonStyles.FillColor;
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.White;
            this.ucButton_OK.HoverColor = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_sel;
            this.ucButton_OK.IsPureColor = false;
            this.ucButton_OK.Location = new System.Drawing.Point(261, 137);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_nor;
            this.ucButton_OK.PressColor = System.Drawing.Color.Empty;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.Radius = 10;
            this.ucButton_OK.ShowButtonBorder = true;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 126;
            this.ucButton_OK.Text = "确定";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // FrmEidtSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 192);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmEidtSource.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmEidtSource.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.ucButton_OK);
            this.Controls.Add(this.lb_msg);
            this.Controls.Add(this.ucButton_Cancel);
            this.Controls.Add(this.dSkinBaseControl1);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmEidtSource.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmEidtSource.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmEidtSource";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmEidtSource.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmEidtSource.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "修改简历来源";
            this.Load += new System.EventHandler(this.FrmEidtSource_Load);
            this.ddl_Source.ResumeLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private EVLAVAN.HR.Controls.SmButton ucButton_Cancel;
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.Controls.DSkinButton ucButton_OK;
        /// <summary>
        /// Hosted in dSkinBaseControl1's DUIControls and docked to fill it, so the 268×26 box sets
        /// its size and gives it its rounded border.
        /// </summary>
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_Source;



        #endregion

    }
}
