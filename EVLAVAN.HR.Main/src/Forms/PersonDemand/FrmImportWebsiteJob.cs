using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    /// <summary>
    /// 导入（或发布）招聘网站职位：绑定网站账号并推广职位由 ExtendJobClick 的处理方完成
    /// </summary>
    public class FrmImportWebsiteJob : FrmBaseForm
    {
        public delegate void ExtendJobClickHandler(object sender, NormalEventArgs e);

        /// <summary>
        /// 请求绑定网站账号并推广职位，结果写回 e.blResult
        /// </summary>
        public event ExtendJobClickHandler ExtendJobClick;

        private readonly DSkinLabel lb_msg = new DSkinLabel();
        private readonly DSkinButton btn_import = new DSkinButton();
        private readonly DSkinButton btn_cancel = new DSkinButton();

        /// <summary>
        /// 成功导入的职位数
        /// </summary>
        public int SuccessNumber { get; private set; }

        public FrmImportWebsiteJob(bool isPublish)
        {
            this.Text = isPublish ? "发布" : "导入招聘网站职位";
            this.Size = new Size(420, 200);
            this.StartPosition = FormStartPosition.CenterParent;
            lb_msg.AutoSize = false;
            lb_msg.Location = new Point(20, 50);
            lb_msg.Size = new Size(380, 60);
            lb_msg.Text = "绑定前程无忧、智联招聘账号后，可将网站上的职位导入并推广。";
            btn_cancel.Text = "取消";
            btn_cancel.Size = new Size(80, 28);
            btn_cancel.Location = new Point(224, 150);
            btn_cancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            btn_import.Text = isPublish ? "发布职位" : "导入职位";
            btn_import.Size = new Size(96, 28);
            btn_import.Location = new Point(310, 150);
            btn_import.Click += btn_import_Click;
            this.Controls.AddRange(new Control[] { lb_msg, btn_cancel, btn_import });
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            int before = CountJobs();
            NormalEventArgs args = new NormalEventArgs();
            if (ExtendJobClick != null)
                ExtendJobClick(this, args);
            if (args.blResult)
            {
                // The number imported is how many positions the job list gained.
                SuccessNumber = Math.Max(0, CountJobs() - before);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 当前职位数（接口返回 code.list）
        /// </summary>
        private static int CountJobs()
        {
            try
            {
                JObject json = WebApi.GetJobTitle();
                JToken list = json == null || json["code"] == null ? null : json["code"]["list"];
                return list == null ? 0 : list.Count();
            }
            catch (Exception ex)
            {
                WebApi.Log("获取职位列表失败:" + ex.ToString());
                return 0;
            }
        }
    }
}
