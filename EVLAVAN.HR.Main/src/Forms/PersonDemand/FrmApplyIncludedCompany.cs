/*
 * Shows the list of included companies from the web API, bound to a list box with the tempInclude
 * template, and lets the user apply for a new one or delete an existing one. BindData fetches the
 * list on a background task, stores the max_limit value sent with it, and switches between the
 * loading, empty and list panels. Adding and deleting both check the SuportApplicationCompany
 * permission first. Both call BindData again after success, so the items and limit_num stay
 * current for the next add check.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model.PersonDemand;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public partial class FrmApplyIncludedCompany : FrmBaseForm
    {
        /// <summary>
        /// 限制数量
        /// </summary>
        private int limit_num = 20;
        public FrmApplyIncludedCompany()
        {
            // Runs first so list_includeCompany exists before its scroll bar is set up.
            InitializeComponent();
            EVLAVAN.HR.Main.Common.ScrollbarManage.SetScrollBar(list_includeCompany);
        }

        /*窗体加载*/
        private void FrmApplyIncludedCompany_Load(object sender, EventArgs e)
        {
            // Skips the handler wiring and the network call when the form is hosted in the
            // designer.
            if (DesignMode) return;
            try
            {
                // Handles tasks raised by items in the list. Only the "delete" task is acted on,
                // and any other task name is ignored.
                list_includeCompany.AcceptTask += (s, k) =>
                {
                    if (k.TaskName.Equals("delete"))
                    {
                        // Without permission, the consultation tip dialog is shown instead and
                        // nothing is deleted.
                        if (!EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().IsPermission(EVLAVAN.HR.Main.Common.EnumAuthority.SuportApplicationCompany))
                        {
                            EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip frm = new Team.FrmConsultationTip();
                            frm.ShowDialog(this);
                            frm.Dispose();
                            return;
                        }
                        FrmMessageBox frmMessageBox = new FrmMessageBox("确定要删除吗？", MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Warning);
                        if (frmMessageBox.ShowDialog(this) == DialogResult.OK)
                        {
                            // If k.Data is not an IncludeCompanyModel, the confirmed delete does
                            // nothing.
                            IncludeCompanyModel moodel = k.Data as IncludeCompanyModel;
                            if (moodel != null)
                            {
                                //执行删除操作
                                Delete(moodel.id);
                            }
                        }
                        frmMessageBox.Dispose();
                    }
                };
                //绑定数据
                BindData();
            }
            catch (Exception err)
            {
                // Catches only errors from the handler wiring and the start of BindData. Failures
                // on the background task or inside BeginInvoke are not caught here.
                WebApi.Log("将企业加入收录错误，" + err.ToString());
            }
        }
        /// <summary>
        /// 设置加载数据
        /// </summary>
        /// <param name="isSetLoad"></param>
        private void SetLoad(bool isSetLoad)
        {
            // Visibility and z-order are set together because pnl_load, pnl_no_data and pnl_list
            // share the same 560x230 area at (0,0), so the front panel is the one seen.
            pnl_load.Visible = isSetLoad;
            if (isSetLoad)
                pnl_load.BringToFront();
            else
                pnl_load.SendToBack();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            SetLoad(true);
            Task.Factory.StartNew(() =>
            {
                // Runs on a thread-pool thread. Controls are touched only inside BeginInvoke,
                // which runs on the UI thread.
                JObject job = WebApi.GetIncludeCompanylists();
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (job["Issucc"].Value<bool>())
                    {
                        List<IncludeCompanyModel> models = job["Data"]["Lists"].ToObject<List<IncludeCompanyModel>>();
                        //获取限制数量
                        limit_num = job["Data"]["max_limit"].ToObject<int>();
                        // The count shown is limit_num, the max_limit value, not models.Count.
                        lb_info.Text = string.Format("益游认证公司收录列表（已收录 {0} 家）", limit_num);
                        //清空数据
                        list_includeCompany.Items.Clear();
                        //设置模板
                        list_includeCompany.Template = typeof(tempInclude);
                        //数据源
                        list_includeCompany.DataSource = models;
                        //绑定数据
                        list_includeCompany.DataBind();
                        // A null or empty Lists shows pnl_no_data in front instead of the list.
                        if (models != null && models.Count > 0)
                        {
                            //设置控件       
                            foreach (var item in list_includeCompany.Items)
                            {
                                // Adds 20 px on the right and 10 px below each 240x50 item to
                                // space the grid.
                                item.Margin = new Padding(0, 0, 20, 10);
                            }
                            pnl_no_data.Visible = false;
                            pnl_list.Visible = true;
                            pnl_list.BringToFront();
                        }
                        else
                        {
                            pnl_list.Visible = false;
                            pnl_no_data.Visible = true;
                            pnl_no_data.BringToFront();
                        }
                    }
                    else
                        ShowError(job["Msg"].Value<string>(), false);
                    // Runs after both the success and the error branch, so the loading panel is
                    // always cleared once a response arrives.
                    SetLoad(false);
                }));
            });
        }
        /// <summary>
        /// 查看添加新的收录公司按钮 单击执行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            if (!EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().IsPermission(EVLAVAN.HR.Main.Common.EnumAuthority.SuportApplicationCompany))
            {
                EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip frm = new Team.FrmConsultationTip();
                frm.ShowDialog(this);
                frm.Dispose();
                return;
            }
            //判断收录数量
            if (list_includeCompany.Items.Count >= limit_num)
            {
                ShowWarn(string.Format("收录公司数量已达{0}家，无法继续申请！", limit_num), false);
                return;
            }
            FrmApplyIncluded frmApply = new FrmApplyIncluded();
            // Only an OK result reloads the list, so a cancelled dialog leaves it unchanged.
            if (frmApply.ShowDialog(this) == DialogResult.OK)
            {
                ShowSuccess("申请收录公司成功。", false);
                //刷新列表
                BindData();
            }
            frmApply.Dispose();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">收录ID</param>
        private void Delete(int id)
        {
            Task.Factory.StartNew(() =>
            {
                // Follows the same thread pattern as BindData. Reloading after success removes the
                // item and refreshes the count used by the limit check.
                JObject job = WebApi.DeleteInclude(id);
                this.BeginInvoke(new Action(() =>
                {
                    if (job["Issucc"].Value<bool>())
                    {
                        ShowSuccess("删除成功！", false);
                        BindData();
                    }
                    else
                        ShowError(job["Msg"].Value<string>(), false);
                }));
            });
        }

    }
}
