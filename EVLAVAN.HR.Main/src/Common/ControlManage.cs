/*
 * Static helpers for DSkin-based WinForms screens: they fill combo boxes from id/name models,
 * switch label and button state through Invoke, map recruitment status ids to images, and check
 * those ids against the status list in StaticData. Further helpers manage one shared tooltip,
 * filter KeyPress input for decimal and positive-integer text boxes, and set checkbox enabled
 * state. The only shared state is the tooltip field: SetToolTip creates and restyles it, and
 * RemoveToolTip clears every registration on it. Several methods catch their own exceptions, send
 * them to WebApi.Log and return a neutral value instead of throwing.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Threads;

namespace EVLAVAN.HR.Main.Common
{
    public class ControlManage
    {
       
        /// <summary>
        /// Single tooltip shared by every caller of SetToolTip, created on first use and never
        /// replaced, so RemoveToolTip clears the captions of all controls at once.
        /// </summary>
        private static DSkinToolTip dt;


        /// <summary>
        /// Rebuilds the dropdown as one DuiLabel per model, keeping Name as the text and Id in Tag
        /// so callers can read the chosen id back from the selected item; any failure is logged and
        /// the box is left partly filled.
        /// </summary>
        public static void AddComboBoxItems(DSkinComboBox cb, List<BindCBModel> cbList, string id)
        {
            try
            {
                // Clearing first makes repeated calls replace the list rather than append to it.
                cb.Items.Clear();
                if (cbList != null && cbList.Count > 0)
                {
                    for (int i = 0; i < cbList.Count; i++)
                    {
                        DuiLabel item = new DuiLabel();
                        item.Text = cbList[i].Name;
                        item.Tag = cbList[i].Id;
                        item.Font = new System.Drawing.Font(BtnFont.FontRegularFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                        item.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        item.TextInnerPadding = new Padding(8, 0, 0, 0);
                        // BaseColor is read now for the initial look and again in MouseLeave, so
                        // the hover colour is undone to the box's current base colour.
                        item.BackColor = cb.BaseColor;
                        // TabIndex mirrors the list position, which is the same index used for
                        // SelectedIndex below.
                        item.TabIndex = i;
                        item.MouseEnter += new EventHandler<MouseEventArgs>((object sender, MouseEventArgs e) =>
                        {
                            DuiLabel s = (DuiLabel)sender;
                            s.ForeColor = ColorTranslator.FromHtml("#ffffff");
                            s.BackColor = ColorTranslator.FromHtml("#3794ff");
                        });

                        item.MouseLeave += new EventHandler((object sender, System.EventArgs e) =>
                        {
                            DuiLabel s = (DuiLabel)sender;
                            s.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                            s.BackColor = cb.BaseColor;
                        });

                        // Width is taken from the combo box at the time of the call, so items do
                        // not follow a later resize.
                        item.Size = new Size(cb.Width, 32);
                        cb.Items.Add(item);
                        // An empty id selects the first item; a non-empty id that matches nothing
                        // leaves the selection as it was after Clear.
                        if (i == 0 && id == "")
                        {
                            cb.SelectedIndex = i;
                        }
                        // Checked for every item, so with duplicate ids the last match wins; for
                        // example, ids A, B, B with id "B" ends on index 2.
                        if (cbList[i].Id == id)
                        {
                            cb.SelectedIndex = i;
                        }
                    }
                }
                else
                {
                    // With a null or empty list, one placeholder carrying the box's current Text
                    // and Tag -1 is added and selected, so the box never shows empty.
                    DuiLabel item = new DuiLabel();
                    item.Text = cb.Text;
                    item.Tag = -1;
                    item.Font = new System.Drawing.Font(BtnFont.FontRegularFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                    item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    item.BackColor = cb.BaseColor;
                    item.TabIndex = 0;
                    item.MouseEnter += new EventHandler<MouseEventArgs>((object sender, MouseEventArgs e) =>
                    {
                        DuiLabel s = (DuiLabel)sender;
                        s.ForeColor = ColorTranslator.FromHtml("#ffffff");
                        s.BackColor = ColorTranslator.FromHtml("#3794ff");
                    });

                    item.MouseLeave += new EventHandler((object sender, System.EventArgs e) =>
                    {
                        DuiLabel s = (DuiLabel)sender;
                        s.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                        s.BackColor = cb.BaseColor;
                    });

                    item.Size = new Size(cb.Width, 32);
                    cb.Items.Add(item);
                    cb.SelectedIndex = 0;
                }
                cb.Refresh();
            }
            catch (Exception ex)
            {
                WebApi.Log("添加combobox下拉数据" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置是否显示
        /// </summary>
        /// <param name="obj">控件</param>
        /// <param name="isShow">是否显示</param>
        /// <param name="text">内容赋值</param>
        public static void SetCtrlIsVisible(object obj, bool isShow, string text)
        {
            // Exact type comparison: a subclass of DSkinLabel or any other control is ignored
            // silently, and a null obj throws NullReferenceException from GetType.
            if (obj.GetType() == typeof(DSkinLabel))
            {
                DSkinLabel lab = obj as DSkinLabel;
                // Invoke runs the change on the label's UI thread and blocks the caller until it
                // finishes, so this can be called from worker threads once the handle exists.
                lab.Invoke((Action)(() =>
                {
                    lab.Visible = isShow;
                    lab.Text = text;
                    if (isShow)
                    {
                        // Bringing it to the front only when shown keeps a visible message above
                        // sibling controls.
                        lab.BringToFront();
                    }
                }));
            }
        }
        /// <summary>
        /// 设置是否可用
        /// </summary>
        /// <param name="obj">控件</param>
        /// <param name="isEnable">是否可用</param>
        /// <param name="text">内容赋值</param>
        public static void SetCtrlIsEnable(object obj, bool isEnable, string text)
        {
            // Same exact-type rule as SetCtrlIsVisible: only an SmButton itself is updated, on its
            // UI thread, with the text replaced together with the enabled flag.
            if (obj.GetType() == typeof(SmButton))
            {
                SmButton smBtn = obj as SmButton;
                smBtn.Invoke((Action)(() =>
                {
                    smBtn.Enabled = isEnable;
                    smBtn.Text = text;
                }));
            }
        }

        /// <summary>
        /// 根据状态id获取对应的流程图片
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isShowNormalImg"></param>
        public static Image GetProcessStatusImage(int id, bool isShowNormalImg = true)//状态图片 根据hp流转流程的id
        {
            try
            {
                // Ids 5 to 23 and 25 to 29 have images; 24 and any other value fall through to
                // null, so callers must handle a missing image. isShowNormalImg false picks the
                // _dis variant of the same status.
                switch (id)
                {
                    case 5://5 备选
                        return isShowNormalImg ? Resources.备选 : Resources.备选_dis;
                    case 6://6 筛选未通过
                        return isShowNormalImg ? Resources.筛选未通过 : Resources.筛选未通过_dis;
                    case 7://7 筛选通过
                        return isShowNormalImg ? Resources.筛选通过 : Resources.筛选通过_dis;

                    case 8://8 安排面试
                        return isShowNormalImg ? Resources.安排面试 : Resources.安排面试_dis;
                    case 9://9 已安排面试		
                        return isShowNormalImg ? Resources.已安排面试 : Resources.已安排面试_dis;
                    case 10://10 已面试
                        return isShowNormalImg ? Resources.已面试 : Resources.已面试_dis;
                    case 11://11 未赴约
                        return isShowNormalImg ? Resources.未赴约 : Resources.未赴约_dis;
                    case 12://12 面试淘汰
                        return isShowNormalImg ? Resources.面试淘汰 : Resources.面试淘汰_dis;

                    case 13://13 拟录用
                        return isShowNormalImg ? Resources.拟录用 : Resources.拟录用_dis;
                    case 14://14 发offer
                        return isShowNormalImg ? Resources.发offer : Resources.发offer_dis;
                    case 15://15 已发offer
                        return isShowNormalImg ? Resources.已发offer : Resources.已发offer_dis;
                    case 16://16 接受offer
                        return isShowNormalImg ? Resources.接受offer : Resources.接受offer_dis;
                    case 17://17 拒绝offer
                        return isShowNormalImg ? Resources.拒绝offer : Resources.拒绝offer_dis;
                    case 18://18 未入职
                        return isShowNormalImg ? Resources.未入职 : Resources.未入职_dis;
                    case 19://19 已入职
                        return isShowNormalImg ? Resources.已入职 : Resources.已入职_dis;
                    case 20://20 放弃邀约
                        return isShowNormalImg ? Resources.放弃邀约 : Resources.放弃邀约_dis;

                    case 21://21 进入下一轮  
                        return isShowNormalImg ? Resources.进入下一轮 : Resources.进入下一轮_dis;
                    case 22://22 放弃录用
                        return isShowNormalImg ? Resources.放弃录用 : Resources.放弃录用_dis;
                    case 23://23 转给用人部门
                        return isShowNormalImg ? Resources.转给用人部门 : Resources.转给用人部门_dis;

                    case 25://25 离职
                        return isShowNormalImg ? Resources.离职 : Resources.离职_dis;
                    case 26://26 不合格
                        return isShowNormalImg ? Resources.不合格 : Resources.不合格_dis;
                    case 27://27 转正
                        return isShowNormalImg ? Resources.转正 : Resources.转正_dis;
                    case 28://28 调岗
                        return isShowNormalImg ? Resources.调岗 : Resources.调岗_dis;

                    case 29://29已转给用人部门
                        return isShowNormalImg ? Resources.已转给用人部门 : Resources.已转给用人部门_dis;
                }
                return null;
            }
            catch (Exception ex)
            {
                WebApi.Log("显示流程图片" + ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// 判断状态是否显示
        /// </summary>
        /// <param name="id">hp_id</param>
        /// <returns>true显示 false不显示</returns>
        public static bool IsEnableProcessStatus(int id)
        {
            // The status list acts as a filter only when it has entries: null or empty means every
            // status is shown.
            try
            {
                bool isEnable = true;
                if (StaticData.List_RecruitManageStatus != null && StaticData.List_RecruitManageStatus.Count > 0)
                {
                    // An id counts as shown only if some entry has that id with select set; for
                    // example, with entries {7, select false} and {9, select true}, id 9 gives
                    // true while 7 and an absent 12 both give false.
                    if (!StaticData.List_RecruitManageStatus.Any(p => p.id == id && p.select))
                    {
                        isEnable = false;
                    }
                }
                return isEnable;

            }
            catch (Exception ex)

            {
                WebApi.Log("判断状态是否显示" + ex.ToString());
                // Errors report the status as not shown rather than shown.
                return false;
            }
        }


        /// <summary>
        /// 设置工具提示
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="caption"></param>
        public static void SetToolTip(Control ctrl, string caption)
        {
            // The style is reapplied on every call, and the new caption replaces any earlier one
            // for the same control.
            if (dt == null)
            {
                dt = new DSkin.Controls.DSkinToolTip();
            }
            dt.BackColor = Color.White;
            dt.BackColor2 = Color.White;
            dt.ShowAlways = true;
            dt.Border = Color.FromArgb(118, 118, 118);
            dt.Font = new System.Drawing.Font(BtnFont.FontRegularFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dt.ForeColor = Color.FromArgb(87, 87, 87);
            dt.SetToolTip(ctrl, caption);
        }


        /// <summary>
        /// 移除工具提示
        /// </summary>
        public static void RemoveToolTip()
        {
            // Does nothing before the first SetToolTip; afterwards it drops the captions of every
            // control, not one.
            if (dt != null)
            {
                dt.RemoveAll();
            }
        }

        /// <summary> 
        /// 输入两位小数 (用于文本框KeyPress事件) 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>    
        public static bool CheckDigitFormat(object sender, KeyPressEventArgs e)//用于文本框KeyPress事件
        {
            // true means the key is not allowed; the method does not set e.Handled itself, so the
            // KeyPress handler must act on the result.
            bool result = false;
            // 只允许输入退格键（Backspace）数字键和“.”
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                result = true;
            }
            // The fallback is a new empty SmTextBoxIcon, so a sender of another type is checked as
            // if its text were empty.
            dynamic txt = new SmTextBoxIcon();
            if (sender is SmTextBoxIcon)
            {
                txt = sender as SmTextBoxIcon;
            }
            else if (sender is DuiTextBox)
            {
                txt = sender as DuiTextBox;
            }
            if (e.KeyChar == '.')
            {
                // A '.' typed into an empty box is refused, so the value cannot start with the
                // separator.
                if (txt.Text.Length <= 0)//判断“.”符号是否是第一个输入符号
                {
                    result = true;
                }
                else
                {
                    bool isCanParse = false;
                    bool isCanParseChar = false;
                    float a;
                    isCanParse = float.TryParse(txt.Text, out a);
                    float b;
                    // The separator is allowed only while text plus '.' still parses: "12" gives
                    // "12." which parses, so it passes; "12.5" gives "12.5." which fails while
                    // "12.5" parses, so the second '.' is refused.
                    isCanParseChar = float.TryParse(txt.Text + e.KeyChar.ToString(), out b);
                    if (!isCanParseChar)
                    {
                        if (isCanParse)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                // For digits and Backspace, the count of characters after the first '.' decides:
                // "1.234" has three, so further keys are refused.
                if (!string.IsNullOrEmpty(txt.Text) && txt.Text.Contains("."))
                {
                    if (txt.Text.Substring(txt.Text.IndexOf('.') + 1).Length > 2)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// 输入大于0的数 (用于文本框KeyPress事件)
        /// </summary> 
        public static void CheckPositiveInteger(object sender, KeyPressEventArgs e)//用于文本框KeyPress事件
        {
            // Same fallback as CheckDigitFormat: an unknown sender is treated as an empty text
            // box.
            dynamic txt = new SmTextBoxIcon();
            if (sender is SmTextBoxIcon)
            {
                txt = sender as SmTextBoxIcon;
            }
            else if (sender is DuiTextBox)
            {
                txt = sender as DuiTextBox;
            }
            //去除空格
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';
            //判断是不是在空文本中输入了负号，如果是，手动丢弃
            if (e.KeyChar == '-' && txt.Text.Length == 0)
            {
                // Rewriting KeyChar to '\0' in place replaces the key rather than reporting it, so
                // unlike CheckDigitFormat nothing is returned.
                e.KeyChar = '\0';
            }
            //判断是不是输入了数字及退格
            else if (e.KeyChar > 31)//48~57  47'/' 43'-'
            {
                try
                {
                    int result = 0;
                    // A failed parse leaves result at 0, so letters, a '-' after text and overflow
                    // all land on the rejection below; for example, "" plus '0' gives 0 and is
                    // refused, while "0" plus '5' gives "05", which parses as 5 and is kept.
                    int.TryParse(txt.Text + e.KeyChar.ToString(), out result);
                    if (result <= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }


        /// <summary>
        /// 设置复选框是否可用状态
        /// </summary>
        /// <param name="cbk">复选框</param>
        /// <param name="isEnable">是否可用</param>
        public static void SetcbkEnable(DSkinCheckBox cbk, bool isEnable)
        {
            // Disabling also unchecks, so a disabled box never keeps a stale checked value.
            cbk.Enabled = isEnable;
            if (!isEnable)
            {
                cbk.Checked = false;
            }
            // Only the unchecked image is swapped, which is the only one a disabled box can show
            // once it is unchecked above.
            cbk.UncheckedNormal = isEnable ? Resources.pic_checkBox_nor : Resources.pic_checkBox_dis;
        }
    }
}
