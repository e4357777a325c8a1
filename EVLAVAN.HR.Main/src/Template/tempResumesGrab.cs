/*
 * A list-row control that shows one resume import queue entry and keeps its display in step with
 * that entry. The constructor stores the row object and subscribes to its PropertyChanged event,
 * but does not call OnLoad, so the first layout appears only when a caller invokes OnLoad. OnLoad
 * picks the icon, title, tooltip and which labels are visible from the row's flag. Each later
 * property change re-runs OnLoad with isCreate false. Hover handlers show or hide the row's
 * buttons, and clicks pass a task name and the same row object to SendTask. Dispose removes the
 * subscription.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// A fixed 254 by 55 row anchored top, left and right, so it stretches with its container's
    /// width while its children keep their designer positions.
    /// </summary>
    public class tempResumesGrab : DuiBaseControl
    {
        /// <summary>
        /// The one piece of state shared by every handler. The flag read here decides both the
        /// layout in OnLoad and which clicks and hover effects respond.
        /// </summary>
        internal Model.ResumeGrabQueueInfo _rowData;
        /// <summary>
        /// InitializeComponent runs first so the child labels and buttons exist before any later
        /// OnLoad call touches them.
        /// </summary>
        public tempResumesGrab(Model.ResumeGrabQueueInfo rowData)
        {
            InitializeComponent();
            _rowData = rowData;
            // The control is named after the row's guid. With no row it keeps its default name.
            this.Name = _rowData != null ? _rowData.guid : this.Name;
            if (_rowData != null)
            {
                // Subscribed only for a non-null row; the matching unsubscribe in Dispose uses the
                // same null test.
                _rowData.PropertyChanged += _rowData_PropertyChanged;
            }
        }

        public void OnLoad(bool isCreate = true)
        {
            // Without row data the control keeps its designer defaults and gets no handler.
            if (_rowData == null) return;
            // All layout changes are queued onto the control's thread. OnLoad is also reached from
            // the PropertyChanged handler, which may be raised on another thread.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // Flags 0, 3 and 4 share the warning-icon layout and differ only in text and
                // tooltip. Flag 1 and flag 2 each get their own layout. Any other flag leaves the
                // current layout unchanged.
                if (_rowData.flag == 0 || _rowData.flag == 3 || _rowData.flag == 4)
                {
                    if (_rowData.flag == 0)
                    {
                        this.lb_title.Text = "简历导入失败";

                        // Flag 0 is the only state whose tooltip carries the row's msg; flags 3
                        // and 4 clear it.
                        this.lb_title.ToolTip = _rowData.msg;

                        this.lb_todo.Text = "管理";
                    }
                    else if (_rowData.flag == 3)
                    {
                        this.lb_title.Text = "导入成功简历已加入“待处理”";

                        this.lb_title.ToolTip = "";

                        this.lb_todo.Text = "立即查看";
                    }
                    else if (_rowData.flag == 4)
                    {
                        // Flag 4 chooses its message by whether a mobile number was submitted. A
                        // missing submitDataSerialize is treated the same as an empty mobile.
                        if (_rowData.submitDataSerialize == null || string.IsNullOrEmpty(_rowData.submitDataSerialize.mobile))
                        {
                            this.lb_title.Text = "您的简历正在处理，可能由于联系方式 或 代招 原因，请下载“求职助手APP”后继续操作。";
                        }
                        else
                        {
                            this.lb_title.Text = "您的简历正在处理，可能由于有重复记录涉及隐私原因，请下载“求职助手APP”后继续操作。";
                        }
                        this.lb_title.ToolTip = "";

                        this.lb_todo.Text = "立即查看";
                    }
                    // Restores the single-line, 35-pixel-high title that flag 2 replaces with a
                    // 20-pixel, top-aligned one. It must be set again here because a row can move
                    // from flag 2 to these flags.
                    this.lb_title.TextAlign = ContentAlignment.MiddleLeft;
                    this.lb_title.Cursor = Cursors.Default;
                    this.lb_title.Height = 35;
                    // This icon and the centred layout replace the flag-2 success icon that the
                    // designer sets as the default.
                    this.pic_img.BackgroundImage = Properties.Resources.msg_tanhao_r_2x;
                    this.pic_img.BackgroundImageLayout = ImageLayout.Center;
                    this.lb_todo.Visible = true;
                    this.lb_time.Visible = false;
                    this.lb_param.Visible = false;
                }
                else if (_rowData.flag == 1)
                {
                    // The title is cut to 24 by GetCnEnSubString. The full text stays available in
                    // the tooltip.
                    this.lb_title.Text = HR.Common.ConvertObjectData.GetCnEnSubString(_rowData.param.title, 24);
                    // Any earlier tooltip is overwritten, so a flag-0 failure message does not
                    // carry over.
                    this.lb_title.ToolTip = _rowData.param.title;
                    this.lb_title.TextAlign = ContentAlignment.MiddleLeft;
                    this.lb_title.Cursor = Cursors.Default;
                    this.lb_title.Height = 35;
                    // Flag 1 hides lb_todo, lb_time and lb_param. It also keeps the hover buttons
                    // hidden, so the in-progress row has no actions.
                    this.pic_img.BackgroundImage = Properties.Resources.ic_jx;
                    this.pic_img.BackgroundImageLayout = ImageLayout.Center;
                    this.lb_todo.Visible = false;
                    this.lb_time.Visible = false;
                    this.lb_param.Visible = false;
                }
                else if (_rowData.flag == 2)
                {
                    // Flag 2 uses a shorter, top-aligned title so lb_param fits on the second line
                    // at y 33.
                    this.lb_title.ToolTip = "";
                    this.lb_title.TextAlign = ContentAlignment.TopLeft;
                    this.lb_title.Cursor = Cursors.Hand;
                    this.lb_title.Height = 20;
                    if (_rowData.submitDataSerialize != null)
                    {
                        // A non-empty name gets the suffix "同学，" appended. For a name "X" the
                        // title becomes "X同学，". An empty name gives the placeholder with no
                        // suffix, and a later welcome text is appended to either form.
                        this.lb_title.Text = string.IsNullOrEmpty(_rowData.submitDataSerialize.name) ? "(未知姓名)" : _rowData.submitDataSerialize.name + "同学，";
                    }
                    else
                    {
                        this.lb_title.Text = "(未知姓名)";
                    }
                    // isCreate is false only when called from the PropertyChanged handler. So the
                    // welcome suffix flashes on a status change, never on first display.
                    if (!isCreate)
                    {
                        this.lb_title.Text = this.lb_title.Text + "欢迎报名！";
                        this.lb_title.Cursor = Cursors.Default;
                        // Disabled during the flash so a click or hover colour cannot act on the
                        // temporary text. It is re-enabled when the suffix is removed.
                        this.lb_title.Enabled = false;
                        // Restore the plain title after one second. The sleep runs on a pool
                        // thread and the label is touched only through BeginInvoke, back on the
                        // control's thread. Replace drops only the suffix added above.
                        new System.Threading.Tasks.Task(() =>
                        {
                            System.Threading.Thread.Sleep(1000);
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                // Replace removes every copy of the suffix in the current text.
                                // This restores the name-only title built above.
                                this.lb_title.Text = this.lb_title.Text.Replace("欢迎报名！", "");
                                this.lb_title.Cursor = Cursors.Hand;
                                this.lb_title.Enabled = true;
                            }));
                        }).Start();
                    }
                    this.pic_img.BackgroundImage = Properties.Resources.ic_success_2x;
                    this.pic_img.BackgroundImageLayout = ImageLayout.None;
                    this.lb_todo.Visible = false;
                    this.lb_time.Visible = true;
                    // The row's time is turned into a string, parsed by ConvertStringToDateTime
                    // and reformatted, for example as "2020-01-02 03:04:05".
                    this.lb_time.Text = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(_rowData.time.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    // With no param, lb_param keeps whatever visibility it had before. It starts
                    // hidden, and the other flags hide it.
                    if (_rowData.param != null)
                    {
                        this.lb_param.Visible = true;
                        // For a param whose title and status texts are both empty, this yields
                        // "未知招聘流程，已设置为 无". Otherwise each empty part falls back on its own.
                        this.lb_param.Text = (string.IsNullOrEmpty(_rowData.param.procedure_title_text) ? "未知招聘流程" : _rowData.param.procedure_title_text) + "，已设置为 " + (string.IsNullOrEmpty(_rowData.param.procedure_status_text)? "无": _rowData.param.procedure_status_text);
                    }
                }
            }));
        }

        /// <summary>
        /// The event's property name is ignored. Any change, whatever property it names, rebuilds
        /// the whole layout and triggers the flag-2 welcome flash.
        /// </summary>
        private void _rowData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnLoad(false);
        }
        /// <summary>
        /// Handles clicks on the action label that OnLoad shows for failed, pending or conflict
        /// entries.
        /// </summary>
        private void lb_todo_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // lb_todo is shown only for flags 0, 3 and 4, so this fires only from those states.
            this.SendTask("taskToEditData", _rowData);
        }

        private void lb_title_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Only a completed entry (flag 2) reacts to a title click, matching the hand cursor
            // and hover colour set for that state.
            if (_rowData.flag == 2)
            {
                // Reached only for flag 2. The lb_title.Enabled flag set during the welcome flash
                // is what keeps this from firing in that second.
                this.SendTask("taskCheckExsisit", _rowData);
            }
        }

        private void lb_title_MouseEnter(object sender, MouseEventArgs e)
        {
            if (_rowData.flag == 2)
            {
                // Hover colour for the clickable flag-2 title. MouseLeave puts back 51,51,51, the
                // designer's default ForeColor.
                this.lb_title.ForeColor = Color.FromArgb(76, 137, 251);
            }
        }

        private void lb_title_MouseLeave(object sender, EventArgs e)
        {
            if (_rowData.flag == 2)
            {
                this.lb_title.ForeColor = Color.FromArgb(51, 51, 51);
            }
        }

        /// <summary>
        /// A light blue row highlight paired with showing the delete and resubmit buttons.
        /// </summary>
        private void tempResumesGrab_MouseEnter(object sender, MouseEventArgs e)
        {
            // Delete and resubmit stay hidden while the entry is in progress (flag 1).
            this.btn_clear.Visible = _rowData.flag == 1 ? false : true;
            this.btn_feedback.Visible = _rowData.flag == 1 ? false : true;
            // MouseLeave sets this back to White, the same colour the designer gives the row.
            base.BackColor = Color.FromArgb(244, 249, 255);
        }

        private void tempResumesGrab_MouseLeave(object sender, EventArgs e)
        {
            // Both buttons are hidden again whatever the flag, so they appear only while the
            // pointer is over the row.
            this.btn_clear.Visible = false;
            this.btn_feedback.Visible = false;
            base.BackColor = Color.White;
        }

        private void lb_todo_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same font as the designer's lb_todo font, with only the underline added, so hovering
            // does not shift the text's size.
            this.lb_todo.Font = new Font("宋体", 12, FontStyle.Underline, GraphicsUnit.Pixel);
        }

        private void lb_todo_MouseLeave(object sender, EventArgs e)
        {
            this.lb_todo.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// The delete button, visible only while hovered and not in flag 1. It passes the row to
        /// SendTask as "taskDelete".
        /// </summary>
        private void btn_clear_MouseClick(object sender, DuiMouseEventArgs e)
        {
            base.SendTask("taskDelete", _rowData);
        }

        private void btn_feedback_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The resubmit button sends "IgnoreSource" with the row, under the same visibility
            // rule as delete.
            base.SendTask("IgnoreSource", _rowData);
        }

        /// <summary>
        /// Frees the designer container when disposing, detaches from the row's event in every
        /// case, then lets the base control clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribe so later status changes on the row data no longer call OnLoad on a
            // disposed control.
            if (_rowData != null)
            {
                _rowData.PropertyChanged -= _rowData_PropertyChanged;
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// Status icon at 10,10, 16 by 35. Its image and layout are swapped by OnLoad per flag.
        /// </summary>
        private DSkin.DirectUI.DuiBaseControl pic_img;
        /// <summary>
        /// Main text label at 34,10, 168 wide. OnLoad sets its height to 35 or 20, depending on
        /// whether lb_param needs the second line.
        /// </summary>
        private DSkin.DirectUI.DuiLabel lb_title;
        /// <summary>
        /// Timestamp label at 170,10, shown only for flag 2.
        /// </summary>
        private DSkin.DirectUI.DuiLabel lb_time;
        /// <summary>
        /// A 234 by 1 strip at y 54, tinted 244,244,244, that draws the separator along the row's
        /// bottom edge.
        /// </summary>
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        /// <summary>
        /// Action label at 127,19 in red. Its text changes per flag, and it is shown only for flags
        /// 0, 3 and 4.
        /// </summary>
        private DSkin.DirectUI.DuiLabel lb_todo;
        /// <summary>
        /// Delete button at 230,20, right of the resubmit button at 212,20. Both start hidden.
        /// </summary>
        private DSkin.DirectUI.DuiButton btn_clear;
        private DSkin.DirectUI.DuiButton btn_feedback;
        /// <summary>
        /// Second-line label at 34,33 for the procedure title and status, shown only for flag 2
        /// with a non-null param.
        /// </summary>
        private DuiLabel lb_param;
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_img = new DuiBaseControl();
            this.lb_title = new DuiLabel();
            this.lb_time = new DuiLabel();
            lb_param = new DuiLabel();
            this.duiBaseControl1 = new DuiBaseControl();
            this.lb_todo = new DuiLabel();
            this.btn_clear = new DSkin.DirectUI.DuiButton();
            this.btn_feedback = new DSkin.DirectUI.DuiButton();

            // pic_img
            // 
            this.pic_img.AutoSize = false;
            this.pic_img.BackgroundImage = (System.Drawing.Image)Properties.Resources.ic_success_2x;
            this.pic_img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_img.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_img.Location = new System.Drawing.Point(10, 10);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(16, 35);
            // 
            // lb_title
            // 
            this.lb_title.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_title.Location = new System.Drawing.Point(34, 10);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(168, 35);
            this.lb_title.MouseEnter += lb_title_MouseEnter;
            this.lb_title.MouseLeave += lb_title_MouseLeave;
            this.lb_title.MouseClick += lb_title_MouseClick;
            // 
            // lb_time
            // 
            this.lb_time.AutoSize = true;
            this.lb_time.DesignModeCanResize = false;
            this.lb_time.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_time.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_time.Location = new System.Drawing.Point(170, 10);
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new System.Drawing.Size(39, 18);
            this.lb_time.Text = "时间";
            this.lb_time.Visible = false;

            // 
            // lb_param
            // 
            lb_param.AutoSize = true;
            lb_param.DesignModeCanResize = false;
            lb_param.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_param.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            lb_param.Location = new System.Drawing.Point(34, 33);
            lb_param.Name = "lb_param";
            lb_param.Size = new System.Drawing.Size(2, 16);
            lb_param.Visible = false;

            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.duiBaseControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(10, 54);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(234, 1);
            // 
            // lb_todo
            // 
            this.lb_todo.AutoSize = true;
            this.lb_todo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_todo.DesignModeCanResize = false;
            this.lb_todo.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_todo.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_todo.Location = new System.Drawing.Point(127, 19);
            this.lb_todo.Name = "lb_todo";
            this.lb_todo.Size = new System.Drawing.Size(67, 18);
            this.lb_todo.Text = "立即查看";
            this.lb_todo.Visible = false;
            this.lb_todo.MouseEnter += lb_todo_MouseEnter;
            this.lb_todo.MouseLeave += lb_todo_MouseLeave;
            this.lb_todo.MouseClick += lb_todo_MouseClick;
            // 
            // btn_clear
            // 
            this.btn_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clear.HoverColor = System.Drawing.Color.Empty;
            this.btn_clear.HoverImage = (System.Drawing.Image)Properties.Resources.pic_save_resume_delete_hov;
            this.btn_clear.Location = new System.Drawing.Point(230, 20);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.NormalImage = (System.Drawing.Image)Properties.Resources.pic_save_resume_delete_nor;
            this.btn_clear.PressColor = System.Drawing.Color.Empty;
            this.btn_clear.PressedImage = (System.Drawing.Image)Properties.Resources.pic_save_resume_delete_hov;
            this.btn_clear.Size = new System.Drawing.Size(16, 16);
            this.btn_clear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clear.ToolTip = "删除记录";
            this.btn_clear.Visible = false;
            this.btn_clear.MouseClick += btn_clear_MouseClick;
            // 
            // btn_feedback
            // 
            this.btn_feedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_feedback.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_feedback.HoverColor = System.Drawing.Color.Empty;
            this.btn_feedback.HoverImage = (System.Drawing.Image)Properties.Resources.pic_feedback__hov;
            this.btn_feedback.Location = new System.Drawing.Point(212, 20);
            this.btn_feedback.Name = "btn_feedback";
            this.btn_feedback.NormalImage = (System.Drawing.Image)Properties.Resources.pic_feedback_nor;
            this.btn_feedback.PressColor = System.Drawing.Color.Empty;
            this.btn_feedback.PressedImage = (System.Drawing.Image)Properties.Resources.pic_feedback__hov;
            this.btn_feedback.Size = new System.Drawing.Size(16, 16);
            this.btn_feedback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_feedback.ToolTip = "重新提交";
            this.btn_feedback.Visible = false;
            this.btn_feedback.MouseClick += btn_feedback_MouseClick;
            // 
            // tempResumesGrab
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.pic_img);
            this.Controls.Add(this.lb_title);
            this.Controls.Add(lb_time);
            this.Controls.Add(lb_param);
            this.Controls.Add(this.duiBaseControl1);
            this.Controls.Add(this.lb_todo);
            this.Controls.Add(this.btn_feedback);
            this.Controls.Add(this.btn_clear);
            this.Size = new System.Drawing.Size(254, 55);
            this.Text = "yzj_resume_grab_queue";
            this.MouseEnter += tempResumesGrab_MouseEnter;
            this.MouseLeave += tempResumesGrab_MouseLeave;
        }

        #endregion
    }
}
