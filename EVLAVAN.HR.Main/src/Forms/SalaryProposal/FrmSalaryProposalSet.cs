/*
 * Loads one salary proposal for the position in Id, lets the user edit it, and saves it back
 * through WebApi. BindData fetches the record on a worker task and marshals the result back with
 * BeginInvoke to fill the name, min/max salary, two toggles and the salary row list. With
 * tb_salary off, min and max are typed by hand; with it on, the boxes are disabled and
 * AutoCalcSalary derives them from the list rows. btn_sure_Click validates the input, checks two
 * permissions, copies the values into the shared salaryProposalModel, and posts them on a task. On
 * success it sets DialogResult.OK. Id must be set before the form loads, because the Load handler
 * calls BindData, which reads it.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model.SalaryProposal;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.SalaryProposal
{
    /// <summary>
    /// 岗位薪资建议
    /// </summary>
    public partial class FrmSalaryProposalSet : FrmBaseForm
    {
        /// <summary>
        /// Backs Id; BindData passes it to WebApi.GetSalary, so a value set after Load has no
        /// effect until the next BindData.
        /// </summary>
        int id = 0;
        /// <summary>
        /// 职位ID
        /// </summary>
        [Browsable(false)]
        public int Id { get => id; set => id = value; }
        /// <summary>
        /// Shared by loading, saving and the toggle handlers; BindData replaces it on each
        /// successful load, and btn_sure_Click creates one if it is still null.
        /// </summary>
        SalaryProposalModel salaryProposalModel = null;
        /// <summary>
        /// 薪资建议
        /// </summary>
        [Browsable(false)]
        public SalaryProposalModel SalaryProposalModel { get => salaryProposalModel; set => salaryProposalModel = value; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSalaryProposalSet()
        {
            InitializeComponent();
            // Runs after InitializeComponent because listbox_salary only exists once the designer
            // code has created it.
            ScrollbarManage.SetScrollBar(listbox_salary);
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSalaryProposalSet_Load(object sender, EventArgs e)
        {
            // Keeps the designer from running the web request and event wiring.
            if (DesignMode) { return; }
            try
            {
                // Subscribed before BindData, so any rebind task the list raises later recomputes
                // min/max from the current rows.
                listbox_salary.AcceptTask += (k, v) =>
                {
                    if (v.TaskName == UIProperties.SmDuiListbox__reBind)
                    {
                        //项目更改以后 重新计算工资
                        AutoCalcSalary();
                    }
                };

                BindData();// 绑定数据
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while setting up are logged here; BindData returns once
                // its task has started, so errors inside that task are not caught by this block.
                WebApi.Log("SalaryProposal_FrmLoad" + ex.ToString());
            }
        }

        /// <summary>
        /// The list passed in becomes DataSource, and IsVerifi and AutoCalcSalary cast it back to
        /// List&lt;SalaryData&gt;; BindData passes salaryProposalModel.level_json, so those methods
        /// and the save read the same objects.
        /// </summary>
        private void BindSalrydata(List<SalaryData> list)
        {
            listbox_salary.Items.Clear();
            listbox_salary.Template = typeof(Template.SalaryProposal.tempSalary);
            listbox_salary.DataSource = list;
      
            listbox_salary.DataBind();
        }

        #region 数据绑定 
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // The overlay stays up until the callback hides it, on both success and failure.
            SetLoad(true);
            Task.Factory.StartNew(() =>
            {
                // The request runs on a pool thread; everything that touches controls goes through
                // BeginInvoke onto the UI thread.
                JObject job = WebApi.GetSalary(id);
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (job.Value<bool>("status"))
                    {
                        salaryProposalModel = job["data"].ToObject<SalaryProposalModel>();
                        if (salaryProposalModel != null)
                        {
                            txt_name.Text = salaryProposalModel.jt_name;
                            // Values of zero or below show as empty so the watermark text appears,
                            // e.g. salary_min 0 gives "" and 5000 gives "5000".
                            txt_salary_min.Text = salaryProposalModel.salary_min > 0 ? salaryProposalModel.salary_min.ToString() : string.Empty;
                            txt_salary_max.Text = salaryProposalModel.salary_max > 0 ? salaryProposalModel.salary_max.ToString() : string.Empty;
                            // Only the value 1 turns a toggle on; any other value leaves it off.
                            tb_salary.Checked = salaryProposalModel.is_type_open == 1;
                            tb_area.Checked = salaryProposalModel.is_area_open == 1;

                            BindSalrydata(salaryProposalModel.level_json);

                            txt_name.DataMember = "job";
                            txt_name.DataSource = salaryProposalModel.job_type;
                        }
                    }
                    else
                    {
                        // On a failed status the server's msg is shown, and the previous model, if
                        // any, is kept.
                        ControlManage.SetCtrlIsVisible(lb_msg, true, job.Value<string>("msg"));
                    }
                    SetLoad(false);
                    // isFirst true lays out the salary panel for the loaded toggle state without
                    // overwriting the loaded min/max; the second call refreshes the area label.
                    SetCheckBox(EnumSalaryType.Salary, true);
                    SetCheckBox(EnumSalaryType.Area);
                }));
            });
        }
        /// <summary>
        /// 设置过渡动画
        /// </summary>
        private void SetLoad(bool isLoading)
        {
            // pnl_load is the full size of pnl_main (560x580), so bringing it to the front covers
            // all content while loading.
            pnl_load.Visible = isLoading;
            if (isLoading)
            {
                pnl_load.BringToFront();
            }
            else
            {
                pnl_load.SendToBack();
            }
        }
        #endregion

        #region 保存等按钮事件
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 确认->保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks stop at the first failure, showing its message in lb_msg: name, then
                // either the two manual boxes or the rows via IsVerifi.
                if (string.IsNullOrEmpty(txt_name.Text.Trim()))
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "职位名称不能为空");
                    txt_name.Focus();
                    return;
                }
                int minNum = 0;
                int maxNum = 0;
                if (!tb_salary.Checked)
                {
                    if (string.IsNullOrEmpty(txt_salary_min.Text.Trim()))
                    {
                        ControlManage.SetCtrlIsVisible(lb_msg, true, "最小工资不能为空");
                        txt_salary_min.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txt_salary_max.Text.Trim()))
                    {
                        ControlManage.SetCtrlIsVisible(lb_msg, true, "最大工资不能为空");
                        txt_salary_max.Focus();
                        return;
                    }
                }
                else
                {
                    string msg = string.Empty;
                    if (!IsVerifi(out msg))//验证是否有未填写或者填写错误的信息
                    {
                        ControlManage.SetCtrlIsVisible(lb_msg, true, msg);
                        return;
                    }
                }
                // A failed parse leaves 0. In row mode the boxes hold what AutoCalcSalary wrote,
                // e.g. rows (3000,5000) and (4000,8000) give min 3000 and max 8000.
                int.TryParse(txt_salary_min.Text.Trim(), out minNum);
                int.TryParse(txt_salary_max.Text.Trim(), out maxNum);

                // Focus moves only in manual mode, because the boxes are disabled while tb_salary
                // is on.
                if (minNum == maxNum)
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "最小工资和最大工资不能相等");
                    if (!tb_salary.Checked)
                        txt_salary_max.Focus();
                    return;
                }
                if (minNum > maxNum)
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "最小工资不能大于最大工资");
                    if (!tb_salary.Checked)
                        txt_salary_max.Focus();
                    return;
                }
                // Two separate permissions are checked: lacking the first opens FrmConsultationTip
                // modally, lacking the second shows NoAuthorityMsg; both return before the model
                // is changed.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
                {
                    FrmConsultationTip frm = new FrmConsultationTip();
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return;
                }

                #region 权限添加
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeSalarySuggest))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                #endregion

                // Null when loading failed or returned no data, so a fresh model is built to carry
                // the values being saved.
                if (salaryProposalModel == null)
                {
                    salaryProposalModel = new SalaryProposalModel();
                }
                salaryProposalModel.salary_min = minNum;
                salaryProposalModel.salary_max = maxNum;
                salaryProposalModel.jt_name = txt_name.Text.Trim();
                salaryProposalModel.is_type_open = tb_salary.Checked ? 1 : 0;
                salaryProposalModel.is_area_open = tb_area.Checked ? 1 : 0;
                ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                // Disabled so a second click cannot start another save; the callback re-enables it
                // whatever the result.
                ControlManage.SetCtrlIsEnable(btn_sure, false, "保存中");
                // Rows are serialized only when row mode is on and rows exist; otherwise an empty
                // string is sent.
                string level_json = (tb_salary.Checked && salaryProposalModel.level_json != null && salaryProposalModel.level_json.Count > 0) ? Config.JSONTToString(salaryProposalModel.level_json) : string.Empty;
                Task.Factory.StartNew(() =>
                {
                    JObject job = WebApi.SaveSalary(salaryProposalModel.id,
                                                    salaryProposalModel.jt_name,
                                                    salaryProposalModel.salary_min,
                                                    salaryProposalModel.salary_max,
                                                    salaryProposalModel.is_area_open,
                                                    salaryProposalModel.is_type_open,
                                                    level_json);
                    BeginInvoke((MethodInvoker)delegate
                    {
                        if (job.Value<bool>("status"))
                        {
                            // Setting DialogResult ends a modal ShowDialog, so a successful save
                            // also closes the form.
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            ControlManage.SetCtrlIsVisible(lb_msg, true, job.Value<string>("msg"));
                        }
                        ControlManage.SetCtrlIsEnable(btn_sure, true, "确认");
                    });
                });
            }
            catch (Exception ex)
            {
                // Only covers the synchronous part; exceptions inside the save task do not reach
                // here.
                ControlManage.SetCtrlIsEnable(btn_sure, true, "确认");
                WebApi.Log("btn_SalarySave_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// A row counts as filled only when both min and max are above 0. The check passes when the
        /// list is empty or has no data source, and fails when no row is filled or any filled row
        /// has min above max. With rows (0,5000) and (6000,4000), only the second is filled, 6000
        /// &gt; 4000, so it fails with the second message. Half-filled rows are ignored.
        /// </summary>
        private bool IsVerifi(out string msg)
        {
            bool rslt = true;
            msg = string.Empty;
            if (listbox_salary != null && listbox_salary.Items.Count > 0)
            {
                // The cast relies on DataSource having been set by BindSalrydata to a
                // List<SalaryData>.
                List<SalaryData> list = (List<SalaryData>)listbox_salary.DataSource;
                if (list != null && list.Count > 0)
                {
                    List<SalaryData> filledList = list.Where(p => p.min > 0 && p.max > 0).ToList();
                    if (filledList == null || filledList.Count == 0)
                    {
                        //什么都没有填写
                        rslt = false;
                        msg = "请至少填写一行工资";
                        return rslt;
                    }
                    if (list.Any(p => p.min > 0 && p.max > 0 && p.min > p.max))
                    {
                        //有错误数据
                        rslt = false;
                        msg = "最小工资不能大于最大工资";
                        return rslt;
                    }
                }
            }
            return rslt;
        }
        #endregion

        /// <summary>
        /// 鼠标进入及高亮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_area_select_MouseEnter(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = (DSkin.Controls.DSkinLabel)sender;
            if (lb != null)
            {
                // Underlines the 12px label text on hover; the MouseLeave handler restores the
                // regular style.
                lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_area_select_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = (DSkin.Controls.DSkinLabel)sender;
            if (lb != null)
            {
                lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 设置 开关状态
        /// </summary>
        /// <param name="salaryType"></param>
        /// <param name="isFirst"></param>
        private void SetCheckBox(EnumSalaryType salaryType, bool isFirst = false)
        {
            if (salaryType == EnumSalaryType.Salary)
            {
                // Salary branch: on shows the row panel and grows pnl_salary_switch to 35 + 230 =
                // 265 pixels, using the designer heights; off shrinks it to 35. It also greys out
                // and disables the manual boxes while on.
                lab_tb_salaryName.Text = tb_salary.Checked ? "开启" : "关闭";

                pnl_salary_switch_2.Visible = tb_salary.Checked;//数据规则
                pnl_salary_switch.Height = tb_salary.Checked ? pnl_salary_switch_1.Height + pnl_salary_switch_2.Height : pnl_salary_switch_1.Height;
                txt_salary_min.Enabled = !tb_salary.Checked;
                txt_salary_min.BackColor = tb_salary.Checked ? System.Drawing.Color.FromArgb(244, 244, 244) : System.Drawing.Color.FromArgb(255, 255, 255);
                txt_salary_max.Enabled = !tb_salary.Checked;
                txt_salary_max.BackColor = tb_salary.Checked ? System.Drawing.Color.FromArgb(244, 244, 244) : System.Drawing.Color.FromArgb(255, 255, 255);
                lb_autoCalc.Visible = tb_salary.Checked;
                // Skipped on first load so the values just loaded are not replaced by a
                // recalculation.
                if (!isFirst)
                {
                    //首次加载时不进行计算最大工资和最小工资
                    AutoCalcSalary();
                }
            }
            else
            {
                // The area toggle only changes its label; no other control depends on it here.
                lab_tb_areaName.Text = tb_area.Checked ? "开启" : "关闭";
            }
        }

        #region 自动计算工资
        /// <summary>
        /// Clears both boxes first, so a case that finds no data leaves them empty. In row mode,
        /// min is the smallest min and max the largest max over filled rows, e.g. (3000,5000),
        /// (0,9000), (4000,8000) give 3000 and 8000. With the toggle off, the boxes are reset to
        /// the model's stored values, discarding unsaved typing.
        /// </summary>
        private void AutoCalcSalary()
        {
            txt_salary_min.Text = string.Empty;
            txt_salary_max.Text = string.Empty;
            if (tb_salary.Checked)
            {
                List<SalaryData> list = (List<SalaryData>)listbox_salary.DataSource;
                if (list != null && list.Count > 0)
                {
                    if (list.Any(p => p.min > 0 && p.max > 0))
                    {
                        txt_salary_min.Text = list.Where(p => p.min > 0 && p.max > 0).Min(p => p.min).ToString();
                    }
                    if (list.Any(p => p.min > 0 && p.max > 0))
                    {
                        txt_salary_max.Text = list.Where(p => p.min > 0 && p.max > 0).Max(p => p.max).ToString();
                    }
                }
            }
            else
            {
                txt_salary_min.Text = salaryProposalModel.salary_min > 0 ? salaryProposalModel.salary_min.ToString() : string.Empty;
                txt_salary_max.Text = salaryProposalModel.salary_max > 0 ? salaryProposalModel.salary_max.ToString() : string.Empty;
            }
        }
        #endregion

        #region 开关切换事件
        /// <summary>
        /// 部门地区选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_area_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(EnumSalaryType.Area);
        }
        /// <summary>
        /// 数据规则选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_salary_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckBox(EnumSalaryType.Salary);
        }
        #endregion
        /// <summary>
        /// 滚动条滚动及事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listbox_salary_MouseEnter(object sender, EventArgs e)
        {
            // Gives the list input focus as soon as the mouse enters it.
            listbox_salary.Select();
        }

        private void txt_salary_min_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer wires both the min and max boxes to this one handler.
            ControlManage.CheckPositiveInteger(sender, e);
        }

        private void tb_salary_CheckedBefore(object sender, Controls.CheckedBeforeEventArgs e)
        {
            // When there are no level rows the toggle change is cancelled, whichever direction it
            // was going, and the rule dialog opens instead. An OK from that dialog reloads
            // everything through BindData, which sets the toggle from the server value.
            if (salaryProposalModel == null || salaryProposalModel.level_json == null || salaryProposalModel.level_json.Count == 0)
            {
                //开关按钮状态变化前
                e.IsCancel = true;//取消开关操作
                //提示打开薪资管理弹窗
                FrmSalaryReScoreSet frm = new FrmSalaryReScoreSet();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindData();
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Same dialog as the cancelled toggle; only an OK result triggers a reload.
        /// </summary>
        private void btn_salary_set_Click(object sender, EventArgs e)
        {
            FrmSalaryReScoreSet frm = new FrmSalaryReScoreSet();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                BindData();
            }
            frm.Dispose();
        }

        private void btn_area_set_Click(object sender, EventArgs e)
        {
            // The result is ignored, so nothing on this form is reloaded after the area dialog
            // closes.
            FrmAreaSalarySet frm = new FrmAreaSalarySet();
            frm.ShowDialog(this);
            frm.Dispose();
        }
    }
}
