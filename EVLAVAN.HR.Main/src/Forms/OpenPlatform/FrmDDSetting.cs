/*
 * Shows and edits the DD settings held in a DDSettingModel, which the caller must assign to
 * DDSetting before the form loads. On load the form fills the switches and company name, hides the
 * settings block from anyone but the team creator, and centres the binding row. Clicking the
 * binding label either opens a bind dialog or, after confirmation, unbinds through WebApi on a
 * background task, with UI updates sent back through BeginInvoke. Turning a switch on when a
 * process code is saved sends the new state to the server. With no saved code, the switch first
 * opens the code setup dialogs and flips back if no code results, while SetCheckBox keeps the
 * labels and the model's open flags matched to the switches.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model.OpenPlatform;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.PersonDemand;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.User;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;

namespace EVLAVAN.HR.Main.Forms.OpenPlatform
{
    public partial class FrmDDSetting : FrmBaseForm
    {
        /// <summary>
        /// Shared by every handler and changed in place, so whoever assigned it sees the edited
        /// flags, codes and binding after the form closes.
        /// </summary>
        private DDSettingModel _ddSetting;
        public DDSettingModel DDSetting { get => _ddSetting; set => _ddSetting = value; }

        public FrmDDSetting()
        {
            InitializeComponent();
        }

        private void FrmDDSetting_Load(object sender, EventArgs e)
        {
            // Without a model, every later handler would dereference null, so the form reports the
            // missing data source and closes at once.
            if (_ddSetting == null)
            {
                ShowError("没有数据源", true);
                Close();
                return;
            }

            // Only the team creator (teamInfor.creater equal to UserId as a string) may change the
            // switches. For anyone else the 100 px settings block is hidden and the window shrinks
            // by that height, so no blank band is left.
            if (UserToken.teamInfor == null || UserToken.teamInfor.creater != UserToken.UserId.ToString())
            {
                base_setting.Visible = false;
                Height -= base_setting.Height;
            }

            // A value of 1 means on; any other value leaves the switch off.
            togbtn_demand.SetCheckedButNoChange(_ddSetting.job_open == 1);
            togbtn_approve.SetCheckedButNoChange(_ddSetting.entry_open == 1);

            lb_company.Text = _ddSetting.company_name;

            // SetCheckBox also writes job_open and entry_open back from the switches, so a stored
            // value such as 2 becomes 0.
            SetCheckBox();
            SetBind();
        }

        /// <summary>
        /// 设置绑定状态
        /// </summary>
        private void SetBind()
        {
            // Only is_bind equal to 1 counts as bound; every other value shows the unbound state
            // with the blue "bind now" link.
            if (_ddSetting.is_bind == 1)
            {
                lb_name.Text = _ddSetting.nickname;
                lb_name.ForeColor = ColorTranslator.FromHtml("#333333");
                lb_binding.Text = "(已绑定)";
                lb_binding.ForeColor = ColorTranslator.FromHtml("#999999");
            }
            else
            {
                lb_name.Text = "未绑定";
                lb_name.ForeColor = ColorTranslator.FromHtml("#999999");
                lb_binding.Text = "立即绑定";
                lb_binding.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            }

            // The label texts just changed, and with AutoSize on their widths change too, so the
            // row must be re-centred.
            SetContrl();
        }

        private void SetContrl()
        {
            // Centres the three labels as one run inside base_acccount. For example, widths 77 +
            // 87 + 45 = 209 in a 384 wide row give x = (384 − 209) / 2 = 87 with integer division.
            // lb_name then sits at 164 and lb_binding at 251.
            int _width = lb_acccount.Width + lb_name.Width + lb_binding.Width;
            lb_acccount.Location = new Point((base_acccount.Width - _width) / 2, lb_acccount.Location.Y);
            lb_name.Location = new Point(lb_acccount.Location.X + lb_acccount.Width, lb_name.Location.Y);
            lb_binding.Location = new Point(lb_name.Location.X + lb_name.Width, lb_binding.Location.Y);
        }

        /// <summary>
        /// When bound, the link turns red and underlined as an unbind hint. When unbound it keeps
        /// its blue and only gains the underline.
        /// </summary>
        private void lb_binding_MouseEnter(object sender, MouseEventArgs e)
        {
            if (_ddSetting.is_bind == 1)
            {
                lb_binding.ForeColor = ColorTranslator.FromHtml("#FB4C4D");
                lb_binding.Font = new Font("微软雅黑", 14F, FontStyle.Underline, GraphicsUnit.Pixel);
            }
            else
            {
                lb_binding.Font = new Font("微软雅黑", 14F, FontStyle.Underline, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Reverses the hover styling. The bound state returns to grey, and the unbound state keeps
        /// whatever colour SetBind gave it.
        /// </summary>
        private void lb_binding_MouseLeave(object sender, EventArgs e)
        {
            if (_ddSetting.is_bind == 1)
            {
                lb_binding.ForeColor = ColorTranslator.FromHtml("#999999");
                lb_binding.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            else
            {
                lb_binding.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// When bound, the click asks for confirmation and then unbinds on a worker thread. When
        /// unbound, it opens FrmBindingDD modally and, on OK, stores the returned nickname.
        /// </summary>
        private void lb_binding_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            if (_ddSetting.is_bind == 1)
            {
                FrmMessageBox form = new FrmMessageBox("确定要解除钉钉账号绑定么？", MessageBoxButtons.OKCancel, "取消", "确定", "", MessageBoxIcon.Exclamation);
                // Any result other than OK cancels, and the dialog is disposed on both paths.
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    form.Dispose();
                    return;
                }
                form.Dispose();
                // The label stays disabled, showing a processing text, until the finally block
                // below re-enables it.
                lb_binding.Enabled = false;
                lb_binding.Text = "正在处理...";
                Task.Factory.StartNew(() => {
                    try
                    {
                        var json = WebApi.UnbindDD();
                        // On failure is_bind stays 1, so the SetBind call below restores the bound
                        // display.
                        if (json["success"].Value<bool>())
                        {
                            _ddSetting.is_bind = 0;
                        }
                        else
                        {
                            ShowError(json["error"].Value<string>(), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        ShowError("绑定过程中，出现错误~~~", false);
                        WebApi.Log("绑定过程中，出现错误：\r\n" + ex.ToString());
                    }
                    finally
                    {
                        // Runs after success, failure or exception alike. It marshals back to the
                        // UI thread to re-enable the label and redraw from is_bind.
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            lb_binding.Enabled = true;
                            SetBind();
                        });
                    }
                });
            }
            else
            {
                FrmBindingDD form = new FrmBindingDD();
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    _ddSetting.is_bind = 1;
                    _ddSetting.nickname = form.NickName;
                    SetBind();
                }
                form.Dispose();
            }
        }

        private void togbtn_demand_CheckedChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_ddSetting.job_process_code))
            {
                CheckedChange(1, togbtn_demand);
            }
            else
            {
                // The setup dialogs are modal, so this call returns only after the user finishes
                // or cancels them, and the code check below sees the outcome.
                btn_setting_demand_MouseClick(null, null);
                //在设置面板中，没有设置过编码，则将开关复位，如果设置成功则不需要复位
                if (string.IsNullOrEmpty(_ddSetting.job_process_code))
                {
                    togbtn_demand.SetCheckedButNoChange(!togbtn_demand.Checked);
                }

            }
            SetCheckBox();
            // The flag follows the switch at once, before the server replies. If the request
            // fails, CheckedChange reverts the switch and its finally block calls SetCheckBox,
            // which rewrites the flag.
            _ddSetting.job_open = togbtn_demand.Checked ? 1 : 0;
        }

        private void btn_setting_demand_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // An existing code is edited directly. With no code, FrmFirstGuideCode obtains one
            // first, and its ProcessCode, JobMapList and DropdownList seed FrmSetCode.
            if (!string.IsNullOrEmpty(_ddSetting.job_process_code))
            {
                //已存在编码
                FrmSetCode form = new FrmSetCode();
                form.ProcessCode = _ddSetting.job_process_code;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    _ddSetting.job_process_code = form.ProcessCode;
                    ShowSuccess("保存成功", false);
                }
                form.Dispose();
            }
            else
            {
                //不存在编码，需要获取
                FrmFirstGuideCode codeform = new FrmFirstGuideCode();
                if (codeform.ShowDialog(this) == DialogResult.OK)
                {
                    // The code is kept as soon as the guide returns OK, so cancelling the second
                    // dialog still counts as configured and the switch is not reverted.
                    _ddSetting.job_process_code = codeform.ProcessCode;

                    FrmSetCode form = new FrmSetCode();
                    form.ProcessCode = codeform.ProcessCode;
                    form.JobMapList = codeform.JobMapList;
                    form.DropdownList = codeform.DropdownList;
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        _ddSetting.job_process_code = form.ProcessCode;
                        ShowSuccess("保存成功", false);
                    }
                    form.Dispose();
                }
                codeform.Dispose();
            }
        }

        private void togbtn_approve_CheckedChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_ddSetting.entry_process_code))
            {
                CheckedChange(2, togbtn_approve);
            }
            else
            {
                // The handler never reads its arguments, so passing nulls is harmless.
                btn_setting_approve_MouseClick(null, null);

                if (string.IsNullOrEmpty(_ddSetting.entry_process_code))
                {
                    togbtn_approve.SetCheckedButNoChange(!togbtn_approve.Checked);
                }
            }

            SetCheckBox();
            _ddSetting.entry_open = togbtn_approve.Checked ? 1 : 0;
        }

        private void btn_setting_approve_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // A single dialog serves both a new code and an existing one; a null or empty code is
            // passed through unchanged.
            FrmSetEntryCode form = new FrmSetEntryCode();
            form.ProcessCode = _ddSetting.entry_process_code;
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                _ddSetting.entry_process_code = form.ProcessCode;
                ShowSuccess("保存成功", false);
            }
            form.Dispose();
        }

        /// <summary>
        /// 修改开关
        /// </summary>
        /// <param name="type"></param>
        /// <param name="togbtn"></param>
        private void CheckedChange(int type, SmDuiToggleButton togbtn)
        {
            // The state is read on the UI thread before the task starts, so the request sends the
            // switch value as it was when clicked.
            var flag = togbtn.Checked ? 1 : 0;
            Task.Factory.StartNew(() => {
                try
                {
                    // Type 1 is the staffing demand switch and type 2 the entry approval switch.
                    // The reply is JSON carrying "success" and, on failure, "error".
                    var job = WebApi.SetStartupDD(type, flag);
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        if (job["success"].Value<bool>())
                        {
                            //保存开关变更
                            if (togbtn.Checked)
                            {
                                ShowSuccess("开启成功", false);
                            }
                            else
                            {
                                ShowSuccess("已关闭开关", false);
                            }

                            #region 动态控制菜单显示
                            // Only the approval switch changes the menu; it shows or hides the
                            // related recruit management entry to match.
                            if (togbtn == togbtn_approve)
                            {
                                //动态修改审批菜单栏
                                MenuManage.GetInstance().ShowRecruitManageDDbtn(togbtn.Checked);
                            }
                            #endregion

                        }
                        else
                        {
                            //不保存开关变更，用户修改为error状态
                            togbtn.SetCheckedButNoChange(!togbtn.Checked);
                            ShowError(job["error"].Value<string>(), false);
                        }
                    });
                }
                catch (Exception ex)
                {
                    // An exception shows a generic message and logs the full detail. The finally
                    // block below still refreshes the labels on the UI thread.
                    ShowError("变更过程中，出现错误~~~", false);
                    WebApi.Log("变更过程中，出现错误：\r\n" + ex);
                }
                finally
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        SetCheckBox();
                    });
                }
            });
        }

        /// <summary>
        /// 设置开关标题文本
        /// </summary>
        private void SetCheckBox()
        {
            // Label texts follow the current switch states, so this must run after any change or
            // revert of a switch.
            if (togbtn_demand.Checked)
                lb_togbtn_demand.Text = "钉钉入职申请已开启";
            else
                lb_togbtn_demand.Text = "开启";
            if (togbtn_approve.Checked)
                lb_togbtn_approve.Text = "钉钉入职申请已开启";
            else
                lb_togbtn_approve.Text = "开启";
            // Normalises both flags to 0 or 1 from the switches, keeping the model matched to what
            // is shown.
            _ddSetting.job_open = togbtn_demand.Checked ? 1 : 0;
            _ddSetting.entry_open = togbtn_approve.Checked ? 1 : 0;
        }
    }
}
