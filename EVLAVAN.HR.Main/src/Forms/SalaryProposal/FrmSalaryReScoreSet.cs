/*
 * Shows salary bands fetched from a web service as editable rows, checks them, and sends the
 * edited set back. On load, BindData fetches the bands on a worker thread. Back on the UI thread,
 * InitComponet builds one row panel per band inside the flow panel, and the panel's row number
 * also forms the suffix of its controls' names. While the user types, txt_TextChanged refreshes
 * the row's summary label and border colour, and the shared lb_msg label shows the latest warning.
 * On confirm, GetSalaryReScoreList reads the rows back by those names and IsVerify checks names
 * and ranges across rows; after a confirmation dialog and two permission checks, the list goes to
 * the service on a worker thread, and a successful reply closes the dialog with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Controls.TextBox;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model.SalaryProposal;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Forms.SalaryProposal
{
    public partial class FrmSalaryReScoreSet : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {

        /// <summary>
        /// Stored upper bound for a band left open at the top. Saving writes it in place of an
        /// empty maximum, and loading shows it as an empty box, so a band such as "30~"
        /// round-trips.
        /// </summary>
        private readonly int maxScore = 99999;

        /// <summary>
        /// Highest row index handed out so far. Adding a row increments it, and a deleted row's
        /// number is never reused, so the control names built from it stay unique within the form.
        /// </summary>
        int index = 0;

        /// <summary>
        /// Designer container for non-visual components; Dispose releases it when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls and attaches the scrollbar; no rows exist until the Load
        /// event runs BindData.
        /// </summary>
        public FrmSalaryReScoreSet()
        {
            // Must run before the next line, because pnl_dynamic is created inside it.
            InitializeComponent();
            // Hooks the custom scrollbar to the panel that hosts the rows.
            ScrollbarManage.SetScrollBar(pnl_dynamic);
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; it starts the band fetch as the form first
        /// shows.
        /// </summary>
        private void FrmSalaryReScoreSet_Load(object sender, EventArgs e)
        {
            // Nothing is fetched in the designer.
            if (DesignMode) return;

            // The try covers the synchronous part of BindData. The reply is handled later in a
            // BeginInvoke callback, which runs outside this block.
            try
            {
                BindData();
            }
            catch (Exception ex)
            {
                // The failure text goes to the service log, prefixed with the handler name.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmSalaryReScoreSet_Load:" + ex.ToString());
            }
        }

        #region 方法

        /// <summary>
        /// Switches between the loading panel and the rows panel. It marshals through Invoke, so it
        /// can run from any thread; BindData calls it on the UI thread.
        /// </summary>
        private void SetLoad(bool isShow)
        {
            // Invoke waits for the UI thread to run the delegate, so the panels have switched
            // before SetLoad returns.
            this.Invoke(new MethodInvoker(delegate
            {
                pnl_dynamic.Visible = !isShow;
                pnl_load.Visible = isShow;
                // The loading panel and the rows panel both sit at the origin of the content
                // panel, so the one brought to the front covers the other as well as being made
                // visible.
                if (isShow)
                {
                    pnl_load.BringToFront();
                }
                else
                {
                    pnl_dynamic.BringToFront();
                    flp.BringToFront();
                }
            }));
        }

        /// <summary>
        /// Shows either the rows panel or the "no data" panel, never both. It must run on the UI
        /// thread.
        /// </summary>
        private void SetShowData(bool isShow)
        {
            this.pnl_dynamic.Visible = isShow;
            this.pnl_no_data.Visible = !isShow;
            if (isShow)
            {
                this.pnl_dynamic.BringToFront();
            }
            else
            {
                this.pnl_no_data.BringToFront();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Old rows are dropped first, because every row is rebuilt from the service reply.
            this.flp.Controls.Clear();
            // The loading panel goes up before the request starts and comes down in the reply
            // callback, whatever the status.
            SetLoad(true);
            // The web call runs off the UI thread. The reply is handled through BeginInvoke,
            // because the code that follows creates controls.
            Task.Factory.StartNew(() =>
            {
                // Blocking call on the worker thread. The reply carries a status flag, an info
                // array of bands and a msg text, all read in the callback below.
                JObject json = EVLAVAN.HR._2haoZP.Common.WebApi.GetSalaryLevel();
                // BeginInvoke queues the handler and returns at once, so the worker thread ends
                // without waiting for the rows to be built.
                BeginInvoke(new Action(delegate
                {
                    // A reply whose status is false shows the service message and builds no rows,
                    // but the loading panel is still hidden below.
                    if (json["status"].Value<bool>())
                    {
                        // The info array is deserialized straight into the row model list that
                        // InitComponet consumes.
                        List<SalaryReScoreModel> salaryReScoreList = json["info"].ToObject<List<SalaryReScoreModel>>();
                        // When the service returns no bands, two blank rows are offered so the
                        // user has something to fill in.
                        if (salaryReScoreList == null || salaryReScoreList.Count == 0)
                        {
                            salaryReScoreList = new List<SalaryReScoreModel>();
                            salaryReScoreList.Add(new SalaryReScoreModel());
                            salaryReScoreList.Add(new SalaryReScoreModel());
                        }
                        if (salaryReScoreList != null && salaryReScoreList.Count > 0)
                        {
                            // Row i gets number i, so loaded rows are numbered 0, 1, 2 and their
                            // controls are named txt_small0, txt_small1 and so on.
                            for (int i = 0; i < salaryReScoreList.Count; i++)
                            {
                                // Left at the last row's number, so the next added row continues
                                // after it.
                                index = i;
                                InitComponet(salaryReScoreList[i], index);
                            }
                            SetShowData(true);
                        }
                        else
                        {
                            SetShowData(false);
                        }
                    }
                    else
                    {
                        // lb_msg shows the service's msg text, and the flow panel is left empty.
                        ControlManage.SetCtrlIsVisible(lb_msg, true, json["msg"].Value<string>());
                    }
                    SetLoad(false);
                    // Gives focus to the panel, so no row box starts out focused with a blue
                    // border.
                    pnl_dynamic.Select();
                }));
            });
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="model"></param>
        /// <param name="index"></param>
        private void InitComponet(SalaryReScoreModel model,int index)
        {
            #region 外层控件父容器

            // One panel per band, 36 pixels high and as wide as the 560-pixel flow panel, so each
            // row takes a line of its own.
            DSkinPanel pnl = new DSkinPanel();
            pnl.BackColor = Color.Transparent;
            pnl.Name = "pnl" + index;
            pnl.Size = new Size(560, 36);
            pnl.Dock = DockStyle.Top;
            pnl.Margin = new Padding(0);
            // The panel's TabIndex is set to the index; the lookups in IsVerify and
            // GetSalaryReScoreList depend on this.
            pnl.Tag = index;
            pnl.TabIndex = index;
            // The row is added before its bottom is measured, because the flow panel sets the
            // row's Location when it lays out the new child.
            this.flp.Controls.Add(pnl);
            // The flow panel grows by one row height each time a row would fall below its bottom.
            // The delete handler shrinks it by the same amount when this row grew it.
            int currHeight = pnl.Location.Y + pnl.Height;
            // Example: if rows stack in 36-pixel steps from the top of the 285-high flow panel,
            // the eighth row ends at 288, so the panel grows to 321 and pnl_dynamic can scroll to
            // it. The flag is captured by the delete handler below.
            bool grown = currHeight > this.flp.Height;
            if (grown)
                this.flp.Height = this.flp.Height + pnl.Height;

            #endregion

            #region 控件信息初始化

            // Name box for the band. IsVerify reads it by the name txt_sararyStall plus the row
            // number, to reject empty and repeated names.
            SmTextBoxIcon txt_sararyStall = new SmTextBoxIcon();
            txt_sararyStall.BitmapCache = false;
            txt_sararyStall.ClearButtonHover = null;
            txt_sararyStall.ClearButtonNor = null;
            txt_sararyStall.ClearButtonWith = 30;
            txt_sararyStall.DuiBackgroundRender.BorderColor = Color.FromArgb(0xD9, 0xD9, 0xD9);
            txt_sararyStall.DuiBackgroundRender.Radius = 2;
            txt_sararyStall.DuiBackgroundRender.RenderBorders = true;
            txt_sararyStall.Icon = null;
            txt_sararyStall.IconDock = DockStyle.None;
            txt_sararyStall.IconHover = null;
            txt_sararyStall.IconWidth = 0;
            txt_sararyStall.IsShowClear = false;
            txt_sararyStall.IsShowSplitters = false;
            txt_sararyStall.Location = new Point(20, 10);
            txt_sararyStall.MaxLength = 40;
            txt_sararyStall.Name = "txt_sararyStall" + index;
            txt_sararyStall.RightBottom = null;
            txt_sararyStall.Size = new Size(160, 26);
            txt_sararyStall.SplittersColor = Color.Empty;
            txt_sararyStall.SplittersHeight = 12;
            // IsVerify compares this TabIndex with the model index to decide which repeated name
            // to flag, so it must equal the row number.
            txt_sararyStall.TabIndex = index;
            txt_sararyStall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_sararyStall.TextPadding = new Padding(10, 0, 0, 0);
            txt_sararyStall.WaterColor = Color.FromArgb(0xBB, 0xBB, 0xBB);
            txt_sararyStall.WaterFont = new Font("Microsoft YaHei UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txt_sararyStall.WaterText = "0-20K";
            // A null model, as passed by the add button, gives an empty name.
            txt_sararyStall.Text = model != null ? model.name : string.Empty;
            // Typing a name clears the red error state and the message that IsVerify left.
            txt_sararyStall.TextChanged += new EventHandler((obj, e) => {
                if (!string.IsNullOrEmpty(txt_sararyStall.Text))
                {
                    txt_sararyStall.SetCheck(true);
                    ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                }

            });
            //赋值
            if(model != null && !string.IsNullOrEmpty(model.name))
            {
                // A band that already has a saved name can't be renamed here. Only its range is
                // editable.
                txt_sararyStall.Enabled = false;
                txt_sararyStall.BackColor = Color.FromArgb(0xF4, 0xF4, 0xF4);
            }
            pnl.Controls.Add(txt_sararyStall);

            // Frame around the two bound boxes. Its border colour carries the row's state: gray at
            // rest, blue while hovered or focused, red after an error.
            DSkinBaseControl base_text = new DSkinBaseControl();
            base_text.DuiBackgroundRender.BorderColor = Color.FromArgb(0xD9, 0xD9, 0xD9);
            base_text.DuiBackgroundRender.Radius = 2;
            base_text.DuiBackgroundRender.RenderBorders = true;
            base_text.Location = new Point(200, 10);
            base_text.Name = "base_text" + index;
            base_text.Size = new Size(160, 26);
            base_text.TabIndex = 6;
            base_text.MouseEnter += base_text_MouseEnter;
            base_text.MouseLeave += base_text_MouseLeave;
            base_text.Tag = index;
            // The lookups in IsVerify and GetSalaryReScoreList build the child names txt_small and
            // txt_big from this TabIndex, so it must equal the row number.
            base_text.TabIndex = index;
            pnl.Controls.Add(base_text);

            // Minimum bound box, at the left edge of the frame.
            DuiTextBox txt_small = new DuiTextBox();
            txt_small.AutoSize = false;
            txt_small.Controls.Add((DuiBaseControl)txt_small.InnerScrollBar);
            txt_small.Cursor = Cursors.IBeam;
            txt_small.Font = new Font("Microsoft YaHei UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txt_small.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            txt_small.Location = new Point(0, 0);
            txt_small.Name = "txt_small" + index;
            txt_small.Size = new Size(73, 26);
            // A minimum of 0 shows as empty, because 0 and empty are read back the same way.
            txt_small.Text = model != null && model.min_score >0 ? model.min_score.ToString() : string.Empty;
            txt_small.TextAlign = HorizontalAlignment.Right;
            txt_small.Tag = 0;
            // Three digits keep each bound at 999 or below, well under the maxScore marker.
            txt_small.MaxLength = 3;
            txt_small.TabIndex = index;
            txt_small.KeyPress += new EventHandler<KeyPressEventArgs>((obj, e) =>
            {
                ControlManage.CheckPositiveInteger(obj, e);
            });
            // The bound boxes live in the frame's DUIControls, not its Controls, which is why the
            // lookups search DUIControls by name.
            base_text.DUIControls.Add(txt_small);

            DuiLabel labelSepar = new DuiLabel();
            labelSepar.Font = new Font("Microsoft YaHei UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            labelSepar.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            labelSepar.Location = new Point(70, 5);
            labelSepar.Name = "labelSepar" + index;
            labelSepar.Size = new Size(14, 18);
            labelSepar.Text = "~";
            base_text.DUIControls.Add(labelSepar);

            // Maximum bound box, to the right of the separator.
            DuiTextBox txt_big = new DuiTextBox();
            txt_big.AutoSize = false;
            txt_big.Controls.Add((DuiBaseControl)txt_big.InnerScrollBar);
            txt_big.Cursor = Cursors.IBeam;
            txt_big.Font = new Font("Microsoft YaHei UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txt_big.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            txt_big.Location = new Point(82, 0);
            txt_big.Name = "txt_big" + index;
            txt_big.Size = new Size(80, 26);
            // The open-top marker and 0 both show as empty.
            txt_big.Text = model !=null && model.max_score!= maxScore && model.max_score > 0 ? model.max_score.ToString() : string.Empty;
            txt_big.Tag = 1;
            txt_big.MaxLength = 3;
            txt_big.TabIndex = index;
            txt_big.KeyPress += new EventHandler<KeyPressEventArgs>((obj, e) =>
            {
                ControlManage.CheckPositiveInteger(obj, e);
            });
            base_text.DUIControls.Add(txt_big);

            // Summary of the row's range, written by txt_TextChanged; for example, 10 and 20 give
            // "10~20K".
            DSkinLabel lb_info = new DSkinLabel();
            lb_info.Font = new Font("Microsoft YaHei UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_info.ForeColor = Color.FromArgb(187, 187, 187);
            lb_info.Location = new Point(365, 14);
            lb_info.Name = "lb_info" + index;
            lb_info.Size = new Size(62, 18);
            lb_info.TabIndex = 7;
            lb_info.Text = "";
            pnl.Controls.Add(lb_info);

            // Delete button. It removes the row at once, with no confirmation and no service call.
            SmButton btn_delete = new SmButton();
            btn_delete.BaseColor = Color.Empty;
            btn_delete.BaseColorDis = Color.Empty;
            btn_delete.ButtonBorderColor = Color.Empty;
            btn_delete.ButtonBorderColorDis = Color.Empty;
            btn_delete.ButtonBorderPenHov = null;
            btn_delete.ButtonBorderWidth = 1;
            btn_delete.ButtonStyle = ButtonStyle.None;
            btn_delete.Cursor = Cursors.Hand;
            btn_delete.DialogResult = DialogResult.None;
            btn_delete.DisIcon = null;
            btn_delete.DisImage = null;
            btn_delete.ForeColor = Color.FromArgb(254, 0, 0, 0);
            btn_delete.ForeColorDis = Color.Empty;
            btn_delete.HoverColor = Color.Empty;
            btn_delete.HoverIcon = null;
            btn_delete.HoverImage = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            btn_delete.HoverIsShowButtonBorder = false;
            btn_delete.HoverShowButtonBorderColor = Color.Empty;
            btn_delete.HoverTextColor = Color.Empty;
            btn_delete.Icon = null;
            btn_delete.IconLocationType = PictureLocationType.Left;
            btn_delete.IconPadding = 0;
            btn_delete.IconTopPadding = 5;
            btn_delete.IconToTextPadding = 0;
            btn_delete.IsAutoCreatButtonBorderPenNor = false;
            btn_delete.IsIconLeftToRight = true;
            btn_delete.IsShowText = true;
            btn_delete.Location = new Point(515, 15);
            btn_delete.Name = "btn_delete" + index;
            btn_delete.NormalImage = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            btn_delete.PressColor = Color.Empty;
            btn_delete.PressedIcon = null;
            btn_delete.PressedImage = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            btn_delete.PressedTextColor = Color.Empty;
            btn_delete.Radius = 10;
            btn_delete.ShowButtonBorder = false;
            btn_delete.Size = new Size(16, 16);
            btn_delete.TabIndex = 8;
            btn_delete.TextAlign = ContentAlignment.MiddleCenter;
            // The delete button's tag holds the loaded model, or null for a row added here.
            btn_delete.Tag = model;
            pnl.Controls.Add(btn_delete);
            // The handler closes over this row's panel and its grown flag, so each button removes
            // only its own row.
            btn_delete.Click += new EventHandler((obj, e) =>
            {
                // Removing the panel takes it out of the save list too, because saving reads only
                // the controls still present.
                flp.Controls.Remove(pnl);
                // Undoes the growth made when this row was added, and nothing more.
                if (grown)
                    flp.Height = flp.Height - pnl.Height;
            });
            #endregion
            // Runs once before the handlers are attached, so a loaded band shows its summary at
            // once.
            txt_TextChanged(txt_small, txt_big, lb_info, base_text);

            // Both boxes share one refresh, so a change in either re-evaluates the pair.
            txt_small.TextChanged += new EventHandler((obj, e) =>
            {
                txt_TextChanged(txt_small, txt_big, lb_info, base_text);
            });
            // Moving between the two boxes raises this on both. The helper checks the focus of
            // both boxes, so the frame stays blue while either one has focus.
            txt_small.FocusedChanged += new EventHandler((obj, e) =>
            {
                txt_focusedChange(txt_small, txt_big, base_text);
            });

            txt_small.KeyUp += new EventHandler<KeyEventArgs> ((obj, e) => {

                //在获得焦点的放回车，会导致谈话窗体的textbox清空，体验不好，先处理这里
                if (txt_small.Text.Equals("回车"))
                {
                    // Clearing the text raises TextChanged, which is attached earlier, so the
                    // summary label refreshes too.
                    txt_small.Text = string.Empty;
                }
            });
            txt_big.TextChanged += new EventHandler((obj, e) =>
            {
                txt_TextChanged(txt_small, txt_big, lb_info, base_text);
            });
            txt_big.FocusedChanged += new EventHandler((obj, e) =>
            {
                txt_focusedChange(txt_small, txt_big, base_text);
            });
            txt_big.KeyUp += new EventHandler<KeyEventArgs>((obj, e) => {

                //在获得焦点的放回车，会导致谈话窗体的textbox清空，体验不好，先处理这里
                if (txt_big.Text.Equals("回车"))
                {
                    txt_big.Text = string.Empty;
                }
            });
        }

        /// <summary>
        /// 获得焦点，顺便判断文字有没有变动，然后根据情况对外显示
        /// </summary>
        /// <param name="txt_small"></param>
        /// <param name="txt_big"></param>
        /// <param name="base_text"></param>
        private void txt_focusedChange(DuiTextBox txt_small, DuiTextBox txt_big, DSkinBaseControl base_text)
        {
            //如果都没有获取焦点,就是显示焦点失去后的颜色
            if (!txt_small.Focused && !txt_big.Focused)
            {
                // A red border is left as it is, so a focus change here never hides an error; only
                // gray and blue swap.
                if (base_text.DuiBackgroundRender.BorderColor != Color.Red)
                    base_text.DuiBackgroundRender.BorderColor = Color.FromArgb(0xD9, 0xD9, 0xD9);
            }
            else
            {
                if (base_text.DuiBackgroundRender.BorderColor != Color.Red)
                    base_text.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
            }
        }

        /// <summary>
        /// 在两个输入框的情况下
        /// 1.两个值不能相等
        /// 2.大的值不能小于小的值
        /// </summary>
        /// <param name="txt_small"></param>
        /// <param name="txt_big"></param>
        private void txt_TextChanged(DuiTextBox txt_small, DuiTextBox txt_big, DSkinLabel lb_info, DSkinBaseControl base_text)
        {
            // Both values start at 0, and a failed TryParse leaves 0, so an empty or unparsable
            // box counts as 0 in the checks below.
            int small = 0; int big = 0;
            if(!string.IsNullOrEmpty(txt_small.Text.Trim()))
            {
                int.TryParse(txt_small.Text.Trim(), out small);
                if (!string.IsNullOrEmpty(txt_big.Text.Trim()))
                {
                    int.TryParse(txt_big.Text.Trim(), out big);
                    // The equal check needs both sides above 0, so "0~0" is not flagged while
                    // typing; IsVerify rejects it on save.
                    if (small == big && small > 0 && big >0)
                    {
                        lb_info.Text = string.Empty;
                        ControlManage.SetCtrlIsVisible(lb_msg, true, "月薪最低不能等于最高~");
                        base_text.DuiBackgroundRender.BorderColor = Color.Red;
                    }
                    else if (small > big && big > 0)
                    {
                        lb_info.Text = string.Empty;
                        ControlManage.SetCtrlIsVisible(lb_msg, true, "月薪最低不能小于最高~");
                        base_text.DuiBackgroundRender.BorderColor = Color.Red;
                    }
                    else
                    {
                        ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                        // Example: 10 and 20 show "10~20K" and clear the shared message.
                        lb_info.Text = string.Format("{0}~{1}K", small, big);

                        // On a valid pair, a focused row turns blue even if it was red, while an
                        // unfocused red row keeps its red border until something else resets it.
                        if (txt_small.Focused || txt_big.Focused)
                            base_text.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
                    }
                }
                else
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                    // Open-topped range: 30 with an empty maximum shows "30~".
                    lb_info.Text = string.Format("{0}~", small);
                    if (txt_small.Focused || txt_big.Focused)
                        base_text.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
                }
            }
            else
            {
                if(!string.IsNullOrEmpty(txt_big.Text.Trim()))
                {
                    // Example: an empty minimum and 20 show "~20K". Unlike the other branches,
                    // this one leaves lb_msg as it was, so an earlier warning stays on screen.
                    int.TryParse(txt_big.Text.Trim(), out big);
                    lb_info.Text = string.Format("~{0}K", big);
                }
                else
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                    lb_info.Text = string.Empty;
                    // Both boxes empty clears any red state, so the row starts over.
                    SetCheck(true, base_text);
                }
                // In both empty-minimum cases, a focused row ends up blue, and this replaces a red
                // border too.
                if (txt_small.Focused || txt_big.Focused)
                    base_text.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
            }

        }

        /// <summary>
        /// 鼠标在它上面的时候，显示蓝色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void base_text_MouseEnter(object sender, EventArgs e)
        {
            // Hover turns the frame blue unless it is red, so an error survives mouse movement.
            DSkinBaseControl control = sender as DSkinBaseControl;
            if (control != null && control.DuiBackgroundRender.BorderColor != Color.Red)
            {
                control.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
            }
        }

        /// <summary>
        /// 鼠标离开的时候判断，如果两个输入框都没有获取焦点，显示灰色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void base_text_MouseLeave(object sender, EventArgs e)
        {
            DSkinBaseControl control = sender as DSkinBaseControl;
            if (control != null && control.DuiBackgroundRender.BorderColor != Color.Red)
            {
                bool isFocused = false;


                if (control.DUIControls != null && control.DUIControls.Count > 0)
                {
                    // Looks for a child DuiTextBox that has focus. The exact type test matches the
                    // two bound boxes and not the separator label, and the frame stays blue after
                    // the mouse leaves while one of them is focused.
                    DuiBaseControl DUIControl =control.DUIControls.Find(p=>p.Focused&&p.GetType() == typeof(DuiTextBox));
                    isFocused = DUIControl != null;
                }

                if (!isFocused)
                    control.DuiBackgroundRender.BorderColor = Color.FromArgb(0xD9, 0xD9, 0xD9);
            }
            
        }
        #endregion

        #region 事件

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without reading or sending the rows.
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are read back from the controls, so the list reflects edits and deletions
                // made on screen.
                var list= GetSalaryReScoreList();

                // An empty list means no row panel is left, so nothing is checked or sent.
                if (list == null || list.Count == 0)
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "异常数据~");
                    return;
                }

                string msg;
                // IsVerify stops at the first bad row, marks it, focuses its box and returns the
                // message shown here.
                if (!IsVerify(list,out msg))
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, msg);
                    return;
                }

                // From here on, a maximum of 0 becomes maxScore, e.g. "30~" is sent as 30 to
                // 99999.
                list.ForEach((p) => {
                    p.max_score = p.max_score > 0?p.max_score: maxScore;
                });

                // Clears any earlier message before the confirmation appears.
                ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                // Confirmation dialog. Only OK goes on to the permission checks and the request;
                // any other result just disposes the dialog.
                FrmMessageBox messa = new FrmMessageBox("修改后薪酬水平级别将与当前职位上的薪酬级别联动哦~请问是否确定修改？", System.Windows.Forms.MessageBoxButtons.OKCancel, "取消", "确定", "", System.Windows.Forms.MessageBoxIcon.Exclamation);
                if (messa.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    ///判断权限状态
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
                    {
                        // Without the first permission, a consultation tip is shown modally and
                        // disposed, and nothing is sent.
                        EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip frmConsultationTip = new EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip();
                        frmConsultationTip.ShowDialog(this);
                        frmConsultationTip.Dispose();
                        return;
                    }

                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeSalarySuggest))
                    {
                        // Without the second permission, the base form's warning shows the shared
                        // no-authority message, and nothing is sent.
                        base.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                        return;
                    }
                    // The button is disabled while the request is in flight, which blocks a second
                    // submit. It is re-enabled on every outcome, including the catch block below.
                    ControlManage.SetCtrlIsEnable(btn_sure, false, "正在设置中");
                    Task.Factory.StartNew(() =>
                    {
                        // Runs on a worker thread. The list, with open maxima already replaced, is
                        // serialized by Config.JSONTToString and sent under
                        // EnumSalaryType.Reasonable.
                        JObject job = EVLAVAN.HR._2haoZP.Common.WebApi.UpdateRating(EnumSalaryType.Reasonable, Config.JSONTToString(list));
                        BeginInvoke(new MethodInvoker
                        (
                            delegate ()
                            {
                                if (job["status"].Value<bool>())
                                {
                                    // Setting DialogResult closes the modal dialog and reports
                                    // success to the caller.
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                }
                                else
                                {
                                    // A false status keeps the dialog open with the service's msg,
                                    // so the user can edit the rows and confirm again.
                                    ControlManage.SetCtrlIsVisible(lb_msg, true, job["msg"].Value<string>());
                                }
                                ControlManage.SetCtrlIsEnable(btn_sure, true, "确定");
                            })
                        );
                    });

                }
                // Disposed once the confirmation has closed. The request task does not use it, so
                // disposing it here does not wait for the reply.
                messa.Dispose();
            }
            catch (Exception ex)
            {
                ControlManage.SetCtrlIsEnable(btn_sure, true, "确定");
                // Logs the failure with the handler name as prefix.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("btn_sure_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// 判断合理性
        /// </summary>
        /// <returns></returns>
        private bool IsVerify(List<SalaryReScoreModel> list,out string msg)
        {
            // Walks the row panels in flow order and stops at the first failure, so at most one
            // row is flagged per save. The list supplies the other rows' values for the cross-row
            // checks.
            bool check = true;
            msg = string.Empty;
            // An empty list fails with an empty message.
            if(list==null || list.Count==0)
            {
                check = false;
                return check;
            }
            if (flp.Controls != null && flp.Controls.Count > 0)
            {
                for (int i = 0; i < flp.Controls.Count; i++)
                {
                    Control ctrl = flp.Controls[i];

                    if (ctrl!=null && ctrl is DSkinPanel)
                    {
                        // Searches only the panel's direct children, by the name suffixed with the
                        // panel's TabIndex.
                        Control[] controls = ctrl.Controls.Find("txt_sararyStall" + ctrl.TabIndex, false);
                        if (controls != null &&  controls.Count() > 0)
                        {
                            if (controls[0] is SmTextBoxIcon)
                            {
                                SmTextBoxIcon txt = controls[0] as SmTextBoxIcon;
                                #region txt值为空的情况

                                if (string.IsNullOrEmpty(txt.Text.Trim()))
                                {
                                    txt.SetCheck(false);
                                    check = false;
                                    // The message is the name box's placeholder text, used as the
                                    // hint for the missing name.
                                    msg = "0-20K";
                                    txt.Focus();
                                    break;
                                }
                                else
                                {
                                    #region txt是否存在重复的情况
                                    // When names repeat, only the repeat with the highest index is
                                    // flagged. The earlier row keeps its normal look.
                                    var relist = list.Where(p => p.name == txt.Text.Trim()).ToList();
                                    if (relist != null && relist.Count > 1)
                                    {
                                        // 获取最顶层名称一样的，当前控件是否是最上面一层
                                        int maxIndex = relist.Max(p => p.index);
                                        //有重复的
                                        if (txt.TabIndex == maxIndex)
                                        {
                                            txt.SetCheck(false);
                                            check = false;
                                            msg = "薪酬范围重复了哦~";
                                            txt.Focus();
                                            break;
                                        }
                                    }

                                    #endregion

                                }
                                #endregion

                            }
                        }

                        // The range checks for a row run only when its name check did not end the
                        // loop.
                        Control[] controls1 = ctrl.Controls.Find("base_text" + ctrl.TabIndex, false);
                        if (controls1 != null && controls1.Count() > 0)
                        {
                            if (controls1[0] is DSkinBaseControl)
                            {
                                DSkinBaseControl base_text = controls1[0] as DSkinBaseControl;

                                #region 匹配两个文本框是否为空
                                DuiBaseControl childControl;
                                DuiBaseControl childControlBig;
                                int min_score = 0; int max_score = 0;
                                // Each row starts cleared, so a border left red by an earlier
                                // attempt is reset before the row is checked again.
                                SetCheck(true, base_text);
                                // Child lookup by name within the frame's DUIControls; the suffix
                                // is the frame's TabIndex, which equals the row number.
                                childControl = base_text.DUIControls.Find(p => p.Name == "txt_small" + base_text.TabIndex);
                                if (childControl != null && childControl is DuiTextBox)
                                {
                                    // MaxLength 3 and the positive-integer key filter keep these
                                    // digits in int range, so Convert.ToInt32 takes them.
                                    min_score = !string.IsNullOrEmpty(childControl.Text) ? Convert.ToInt32(childControl.Text) : 0;
                                }
                                childControlBig = base_text.DUIControls.Find(p => p.Name == "txt_big" + base_text.TabIndex);
                                if (childControlBig != null && childControlBig is DuiTextBox)
                                {
                                    max_score = !string.IsNullOrEmpty(childControlBig.Text) ? Convert.ToInt32(childControlBig.Text) : 0;
                                }

                                // A row with neither bound is rejected. One bound alone is
                                // allowed: an empty minimum means from 0, and an empty maximum
                                // means open-ended.
                                if (min_score==0 && max_score == 0)
                                {
                                    msg = "月薪级别都可能会有哒！";
                                    SetCheck(false, base_text);
                                    check = false;
                                    // The minimum box takes focus, since filling either bound
                                    // clears this error.
                                    childControl.Focus();
                                    break;
                                }

                                else if(min_score == max_score)
                                {
                                    msg = "月薪最低不能等于最高~";
                                    SetCheck(false, base_text);
                                    check = false;
                                    childControl.Focus();
                                    break;
                                }
                                else if (min_score > max_score && max_score > 0)
                                {
                                    msg = "月薪最低不能小于最高~";
                                    SetCheck(false, base_text);
                                    check = false;
                                    childControlBig.Focus();
                                    break;
                                }
                                else
                                {
                                    #region 分隔符

                                    //在ab-cd 中间不能有相同的范围
                                    var relist = list.Where(p =>p.min_score!=p.max_score
                                    &&base_text.TabIndex > p.index
                                    && (
                                        (p.min_score<=min_score && min_score< p.max_score)
                                    || (p.min_score <= min_score && p.max_score ==0 )
                                    || (min_score<p.min_score && max_score == 0)
                                    || (min_score<p.min_score && max_score > p.min_score)
                                    || (min_score == 0 && max_score > p.min_score))).ToList();

                                    // relist holds lower-numbered rows whose range meets this one,
                                    // with 0 read as an open end; rows whose bounds are equal,
                                    // such as empty rows, are skipped. The five tests cover this
                                    // row starting inside another range, starting at or above an
                                    // open-topped one, being open-topped and starting below
                                    // another's start, straddling another's start, and running
                                    // from 0 past another's start. Example: 10~20 then 15~30
                                    // overlap; 10~20 then 20~30 only touch and pass.
                                    if(relist != null && relist.Count > 0)
                                    {
                                        msg = "薪酬级别的范围重合了哦~";
                                        SetCheck(false, base_text);
                                        check=false;
                                        childControl.Focus();
                                        break;
                                    }
                                    #endregion

                                    #endregion
                                }
                            }
                        }
                    }
                }
            }
          
            // True only when every row passed; a break leaves check false with msg set.
            return check;
        }

        /// <summary>
        /// 用来处理控件是否合法的
        /// </summary>
        /// <param name="isPass"></param>
        /// <param name="base_text"></param>
        private void SetCheck(bool isPass, DSkinBaseControl base_text)
        {
            // A pass restores gray, not blue, even on a focused row; the next text or focus event
            // can turn it blue again.
            base_text.DuiBackgroundRender.BorderColor = isPass ? Color.FromArgb(0xD9, 0xD9, 0xD9) : Color.Red;
        }

        /// <summary>
        /// 获取薪酬范围列表
        /// </summary>
        /// <returns></returns>
        private List<SalaryReScoreModel> GetSalaryReScoreList()
        {
            // Builds one model per row panel, in flow order, with the index taken from the panel's
            // TabIndex.
            List<SalaryReScoreModel> list = new List<SalaryReScoreModel>();
            if (flp.Controls != null && flp.Controls.Count > 0)
            {
                for (int i = 0; i < flp.Controls.Count; i++)
                {
                    Control ctrl = flp.Controls[i];

                    if (ctrl != null && ctrl is DSkinPanel)
                    {
                        SalaryReScoreModel model = new SalaryReScoreModel();
                        #region 获取名称

                        model.index = ctrl.TabIndex;
                        Control[] controls = ctrl.Controls.Find("txt_sararyStall" + model.index, false);
                        if (controls != null && controls.Count() > 0)
                        {
                            if (controls[0] is SmTextBoxIcon)
                            {
                                SmTextBoxIcon txt = controls[0] as SmTextBoxIcon;
                                // The raw text is stored untrimmed, while IsVerify compares
                                // trimmed text against it.
                                model.name = txt.Text;
                            }
                        }

                        #endregion

                        #region 获取范围
                        Control[] controls1 = ctrl.Controls.Find("base_text" + ctrl.TabIndex, false);
                        if (controls1 != null && controls1.Count() > 0)
                        {
                            if (controls1[0] is DSkinBaseControl)
                            {
                                DSkinBaseControl base_text = controls1[0] as DSkinBaseControl;
                                DuiBaseControl childControl;

                                childControl = base_text.DUIControls.Find(p => p.Name == "txt_small" + model.index);
                                if (childControl != null && childControl is DuiTextBox)
                                {
                                    // An empty box reads as 0, the same value a typed 0 gives, so
                                    // IsVerify and the save mapping treat them alike.
                                    model.min_score = !string.IsNullOrEmpty(childControl.Text) ? Convert.ToInt32(childControl.Text) : 0;
                                }
                                childControl = base_text.DUIControls.Find(p => p.Name == "txt_big" + model.index);
                                if (childControl != null && childControl is DuiTextBox)
                                {
                                    model.max_score = !string.IsNullOrEmpty(childControl.Text) ? Convert.ToInt32(childControl.Text) : 0;
                                }
                            }
                        }
                        #endregion

                        // Added even when a lookup found nothing, leaving that field at its
                        // default.
                        list.Add(model);
                    }
                }
            }
            return list;
        }

        #endregion

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Switches to the rows panel in case the no-data panel was showing.
            SetShowData(true);
            // Incremented before use, so the new row never shares a name suffix with a loaded or
            // deleted one.
            index++;
            // A null model gives an empty, editable row.
            InitComponet(null, index);
            // Takes focus off the boxes, so the new row's frame starts gray rather than blue.
            pnl_dynamic.Select();
        }

        private void flp_MouseEnter(object sender, EventArgs e)
        {
        }

        #region 窗体的Dispose方法
        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form do its
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalaryReScoreSet));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.pnl_info = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_dynamic = new DSkin.Controls.DSkinNewPanel();
            this.flp = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.ucLoading1 = new EVLAVAN.HR.Main.usContrl.Common.ucLoading();
            this.pnl_no_data = new DSkin.Controls.DSkinPanel();
            this.baseContrl = new DSkin.Controls.DSkinBaseControl();
            this.dui_pic = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.btn_add = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_main.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_info.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_dynamic.SuspendLayout();
            this.pnl_load.SuspendLayout();
            this.pnl_no_data.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.dSkinPanel1);
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 440);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.pnl_info);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(560, 47);
            this.dSkinPanel1.TabIndex = 153;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // pnl_info
            // 
            this.pnl_info.BackColor = System.Drawing.Color.FromArgb(253, 246, 236);
            this.pnl_info.Controls.Add(this.dSkinLabel5);
            this.pnl_info.Controls.Add(this.dSkinPictureBox5);
            this.pnl_info.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(250, 236, 216);
            this.pnl_info.DuiBackgroundRender.Radius = 4;
            this.pnl_info.DuiBackgroundRender.RenderBorders = true;
            this.pnl_info.Location = new System.Drawing.Point(19, 15);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_info.RightBottom")));
            this.pnl_info.Size = new System.Drawing.Size(520, 32);
            this.pnl_info.TabIndex = 0;
            this.pnl_info.Text = "dSkinPanel1";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(0xFF, 0x9D, 0x33);
            this.dSkinLabel5.Location = new System.Drawing.Point(29, 7);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(412, 18);
            this.dSkinLabel5.TabIndex = 161;
            this.dSkinLabel5.Text = "如果当前职位的年薪范围在设置的范围外，上下限将做相应的扩充哦";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_kindly_reminder;
            this.dSkinPictureBox5.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_kindly_reminder};
            this.dSkinPictureBox5.Location = new System.Drawing.Point(10, 8);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(18, 18);
            this.dSkinPictureBox5.TabIndex = 160;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_dynamic);
            this.pnl_content.Controls.Add(this.pnl_load);
            this.pnl_content.Controls.Add(this.pnl_no_data);
            this.pnl_content.Location = new System.Drawing.Point(0, 85);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 285);
            this.pnl_content.TabIndex = 152;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_dynamic
            // 
            this.pnl_dynamic.BackColor = System.Drawing.Color.Transparent;
            this.pnl_dynamic.Controls.Add(this.flp);
            this.pnl_dynamic.Location = new System.Drawing.Point(0, 0);
            this.pnl_dynamic.Name = "pnl_dynamic";
            this.pnl_dynamic.Size = new System.Drawing.Size(560, 290);
            this.pnl_dynamic.TabIndex = 6;
            this.pnl_dynamic.Text = "pnl_dynamic";
            // 
            // flp
            // 
            this.flp.BackColor = System.Drawing.Color.Transparent;
            this.flp.BitmapCache = false;
            this.flp.Location = new System.Drawing.Point(0, 0);
            this.flp.Margin = new System.Windows.Forms.Padding(0);
            this.flp.Name = "flp";
            this.flp.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp.RightBottom")));
            this.flp.Size = new System.Drawing.Size(560, 285);
            this.flp.TabIndex = 3;
            this.flp.MouseEnter += new System.EventHandler(this.flp_MouseEnter);
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.ucLoading1);
            this.pnl_load.Location = new System.Drawing.Point(0, 0);
            this.pnl_load.Name = "pnl_load";
            this.pnl_load.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_load.RightBottom")));
            this.pnl_load.Size = new System.Drawing.Size(560, 290);
            this.pnl_load.TabIndex = 8;
            this.pnl_load.Text = "dSkinPanel1";
            // 
            // ucLoading1
            // 
            this.ucLoading1.BackColor = System.Drawing.Color.White;
            this.ucLoading1.BitmapCache = false;
            this.ucLoading1.Location = new System.Drawing.Point(128, 16);
            this.ucLoading1.Name = "ucLoading1";
            this.ucLoading1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucLoading1.RightBottom")));
            this.ucLoading1.Size = new System.Drawing.Size(288, 248);
            this.ucLoading1.TabIndex = 0;
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = System.Drawing.Color.White;
            this.pnl_no_data.Controls.Add(this.baseContrl);
            this.pnl_no_data.Location = new System.Drawing.Point(0, 30);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_no_data.RightBottom")));
            this.pnl_no_data.Size = new System.Drawing.Size(560, 230);
            this.pnl_no_data.TabIndex = 5;
            this.pnl_no_data.Text = "dSkinPanel1";
            this.pnl_no_data.Visible = false;
            // 
            // baseContrl
            // 
            this.baseContrl.DUIControls.Add(this.dui_pic);
            this.baseContrl.DUIControls.Add(this.duiLabel1);
            this.baseContrl.Location = new System.Drawing.Point(73, 17);
            this.baseContrl.Name = "baseContrl";
            this.baseContrl.Size = new System.Drawing.Size(414, 188);
            this.baseContrl.TabIndex = 2;
            this.baseContrl.Text = "dSkinBaseControl1";
            // 
            // dui_pic
            // 
            this.dui_pic.AutoSize = false;
            this.dui_pic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big;
            this.dui_pic.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big};
            this.dui_pic.Location = new System.Drawing.Point(127, 2);
            this.dui_pic.Name = "dui_pic";
            this.dui_pic.Size = new System.Drawing.Size(160, 160);
            this.dui_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(0xBB, 0xBB, 0xBB);
            this.duiLabel1.Location = new System.Drawing.Point(176, 165);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(54, 18);
            this.duiLabel1.Text = "暂无数据";
            this.duiLabel1.Virtualization = true;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.dSkinBaseControl1);
            this.pnl_top.Controls.Add(this.btn_add);
            this.pnl_top.Controls.Add(this.dSkinLabel2);
            this.pnl_top.Controls.Add(this.dSkinLabel1);
            this.pnl_top.Location = new System.Drawing.Point(0, 47);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(560, 38);
            this.pnl_top.TabIndex = 151;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(0xE8, 0xE8, 0xE8);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(20, 34);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(518, 1);
            this.dSkinBaseControl1.TabIndex = 3;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // btn_add
            // 
            this.btn_add.BaseColor = System.Drawing.Color.Empty;
            this.btn_add.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 0;
            this.btn_add.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            this.btn_add.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add.HoverColor = System.Drawing.Color.Empty;
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = false;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_add.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add.IconLocationType = EVLAVAN.HR.Controls.PictureLocationType.Left;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 5;
            this.btn_add.IconToTextPadding = 2;
            this.btn_add.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(492, 6);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.White;
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_add.Radius = 10;
            this.btn_add.ShowButtonBorder = false;
            this.btn_add.Size = new System.Drawing.Size(59, 23);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "新增组";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.dSkinLabel2.Location = new System.Drawing.Point(228, 7);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(106, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "月薪范围(K)";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.dSkinLabel1.Location = new System.Drawing.Point(87, 7);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(34, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "级别";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(0xF8, 0xF9, 0xFB);
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 370);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 150;
            this.pnl_bottom.Text = "pnl_bottom";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(0xF8, 0x4B, 0x34);
            this.lb_msg.Location = new System.Drawing.Point(18, 2);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 156;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(0x4C, 0x89, 0xFB);
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(0x4C, 0x89, 0xFB);
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(0x30, 0x74, 0xF2);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.White;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = EVLAVAN.HR.Controls.PictureLocationType.Left;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 0;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(0x30, 0x74, 0xF2);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.White;
            this.btn_sure.Radius = 32;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 154;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(0xD9, 0xD9, 0xD9);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.None;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(0x4C, 0x89, 0xFB);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = EVLAVAN.HR.Controls.PictureLocationType.Left;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(187, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // FrmSalaryReScoreSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSalaryReScoreSet.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSalaryReScoreSet.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSalaryReScoreSet.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSalaryReScoreSet.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSalaryReScoreSet";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSalaryReScoreSet.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSalaryReScoreSet.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "修改合理薪酬水平";
            this.Load += new System.EventHandler(this.FrmSalaryReScoreSet_Load);
            this.pnl_main.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_info.ResumeLayout(false);
            this.pnl_info.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            this.pnl_dynamic.ResumeLayout(false);
            this.pnl_load.ResumeLayout(false);
            this.pnl_no_data.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkinPanel pnl_main;
        private DSkinPanel pnl_bottom;
        /// <summary>
        /// Shared message label. Validation errors, live range warnings and service messages all
        /// write here, so the latest one replaces earlier text.
        /// </summary>
        private DSkinLabel lb_msg;
        private SmButton btn_sure;
        private SmButton btn_cancel;
        private DSkinPanel pnl_content;
        private DSkinPanel pnl_top;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private SmButton btn_add;
        private DSkinBaseControl dSkinBaseControl1;
        /// <summary>
        /// No-data panel. It is hidden at design time and shown only through SetShowData(false).
        /// </summary>
        private DSkinPanel pnl_no_data;
        private DSkinBaseControl baseContrl;
        private DuiPictureBox dui_pic;
        private DuiLabel duiLabel1;
        /// <summary>
        /// Scrollable host of the flow panel, hooked to the custom scrollbar in the constructor.
        /// </summary>
        private DSkinNewPanel pnl_dynamic;
        /// <summary>
        /// Loading overlay, brought up by SetLoad(true) while bands are fetched.
        /// </summary>
        private DSkinPanel pnl_load;
        private EVLAVAN.HR.Main.usContrl.Common.ucLoading ucLoading1;
        /// <summary>
        /// Holds the row panels. Its height grows past the 285-pixel view as rows are added, and
        /// pnl_dynamic scrolls over it.
        /// </summary>
        private DSkinFlowLayoutPanel flp;
        private DSkinPanel dSkinPanel1;
        private DSkinPanel pnl_info;
        private DSkinLabel dSkinLabel5;
        private DSkinPictureBox dSkinPictureBox5;
        
    }
}
