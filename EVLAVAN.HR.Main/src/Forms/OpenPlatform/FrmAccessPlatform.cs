/*
 * Fills a skinned window of platform-entry cards and lets the user start entry into each platform.
 * On load, a worker task fetches the DingTalk settings while a loading panel shows, then marshals
 * back to the UI thread to show the cards, drop the DingTalk card, or show an error. The entry
 * button fetches the company's status off the UI thread and, by its firststatus value, opens one
 * of two modal dialogs. The DingTalk button hands the settings cached at load to its own dialog.
 * Worker threads reach controls only through BeginInvoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model.OpenPlatform;


namespace EVLAVAN.HR.Main.Forms.OpenPlatform
{
    public partial class FrmAccessPlatform : FrmBaseForm
    {
        /// <summary>
        /// Set only when the load-time fetch reports success; otherwise it stays null, but then the
        /// DingTalk card is hidden or the main panel is never shown.
        /// </summary>
        private DDSettingModel _ddSetting;
        public FrmAccessPlatform()
        {
            // Dispose checks components for null, so it is cleared before the designer code runs.
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// pnl_main and pnl_loading fill the same area, so only one of them is visible at a time.
        /// </summary>
        private void FrmAccessPlatform_Load(object sender, EventArgs e)
        {
            pnl_main.Visible = false;
            pnl_loading.Visible = true;
            System.Threading.Tasks.Task.Factory.StartNew(new System.Action(() =>
            {
                //获取加载 钉钉的信息
                try
                {
                    var jb = WebApi.GetDDSetting();
                    // Runs on a thread-pool thread, so UI changes below go through BeginInvoke.
                    if (jb["success"].Value<bool>())
                    {
                        _ddSetting = jb["items"].ToObject(typeof(DDSettingModel)) as DDSettingModel;
                    }
                    else
                    {
                        //没有钉钉的信息 隐藏
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            pnl_dd.Visible = false;
                            // The card is 200 wide, so a 940-wide form shrinks to 750, and the
                            // 131-wide title is recentred at x = (750 - 131) / 2 = 309.
                            this.Width = this.Width - pnl_dd.Width + 10;
                            base_title.Location = new Point((this.Width - base_title.Width) / 2, base_title.Location.Y);
                        }));
                    }

                    // Queued after the shrink above, so the layout is already adjusted when the
                    // cards appear.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        pnl_main.Visible = true;
                        pnl_loading.Visible = false;
                    }));
                }
                catch (Exception ex)
                {
                    // The main panel stays hidden, so the error text is all the user can see.
                    WebApi.Log("主页调用DD接口失败：" + ex.ToString());
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        lb_loading.Text = "加载失败，请连接互联网进行重试";
                        lb_loading.Visible = true;
                        pic_loading.Visible = false;
                    }));
                }
            }));
        }

        private void btn_Access2Hao_Click(object sender, EventArgs e)
        {
            SetMsg("");
            btn_Access2Hao.Enabled = false;
            btn_Access2Hao.Text = "加载中";
            var task = new System.Threading.Tasks.Task(() =>
            {
                var job = WebApi.Get2hrCompanyInfo();
                // The result is dropped if the form closed while the request ran, since
                // BeginInvoke needs a live handle.
                if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (job["success"].Value<bool>())
                        {
                            int firststatus = job["items"]["firststatus"].Value<int>();
                            // Status 0 opens the URL-based dialog and status 1 opens the
                            // company-settings dialog; any other value opens nothing and only
                            // resets the button.
                            if (firststatus == 0)
                            {
                                //【入驻方式1】
                                string gotourl = job["items"]["gotourl"].Value<string>();
                                var frm = new FrmAccess2Hao();
                                frm.GotoUrl = gotourl;
                                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                                {
                                    ShowSuccess("创建职位成功", false);
                                }
                                frm.Dispose();
                            }
                            else if (firststatus == 1)
                            {
                                //【入驻方式2】
                                string Company_name = job["items"]["Company_name"].Value<string>();
                                var frm = new Frm2HaoSetting();
                                frm.Company_name = Company_name;
                                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                                {
                                    ShowSuccess("配置信息保存成功", false);
                                }
                                frm.Dispose();
                            }
                        }
                        else
                        {
                            SetMsg(job["msg"].Value<string>());
                        }

                        // Runs after any dialog closes, because ShowDialog blocks this callback
                        // until then.
                        btn_Access2Hao.Enabled = true;
                        btn_Access2Hao.Text = "免费入驻";
                    }));
                }
            });
            task.Start();
        }

        /// <summary>
        /// Callable from any thread, because the text is set through BeginInvoke; it does nothing
        /// before the handle exists or during disposal.
        /// </summary>
        private void SetMsg(string msg)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    lb_msg.Text = msg;
                }));
            }
        }

        /// <summary>
        /// The dialog is modal, so it is disposed only once it has closed.
        /// </summary>
        private void btn_Dingding_Click(object sender, EventArgs e)
        {
            FrmDDSetting frm = new FrmDDSetting();
            frm.DDSetting = _ddSetting;
            frm.ShowDialog(this);
            frm.Dispose();
        }
    }
}
