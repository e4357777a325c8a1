using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 简历职位状态变更后，提示并选择新职位
    /// </summary>
    public class FrmSelfMsgBox : FrmBaseForm
    {
        private readonly DSkinLabel lb_msg = new DSkinLabel();
        private readonly ComboBox cb_job = new ComboBox();
        private readonly DSkinButton btn_ok = new DSkinButton();
        private readonly DSkinButton btn_cancel = new DSkinButton();

        /// <summary>
        /// 选中的职位id
        /// </summary>
        public int job_id { get; private set; }

        /// <summary>
        /// 选中的职位
        /// </summary>
        public JobTitle JobTitle { get; private set; }

        public FrmSelfMsgBox(string text)
        {
            this.Text = "选择职位";
            this.Size = new Size(400, 220);
            this.StartPosition = FormStartPosition.CenterParent;
            lb_msg.AutoSize = false;
            lb_msg.Location = new Point(20, 50);
            lb_msg.Size = new Size(360, 40);
            lb_msg.Text = text;
            cb_job.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_job.DisplayMember = "name";
            cb_job.Location = new Point(20, 100);
            cb_job.Size = new Size(360, 24);
            btn_cancel.Text = "取消";
            btn_cancel.Size = new Size(80, 28);
            btn_cancel.Location = new Point(204, 170);
            btn_cancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(80, 28);
            btn_ok.Location = new Point(300, 170);
            btn_ok.Click += btn_ok_Click;
            this.Controls.AddRange(new Control[] { lb_msg, cb_job, btn_cancel, btn_ok });
            this.Load += (s, e) => Task.Run(() => LoadJobs());
        }

        /// <summary>
        /// 加载职位列表（接口返回 code.list）
        /// </summary>
        private void LoadJobs()
        {
            try
            {
                JObject json = WebApi.GetJobTitle();
                JToken list = json == null || json["code"] == null ? null : json["code"]["list"];
                if (list == null) return;
                this.BeginInvoke(new Action(() =>
                {
                    foreach (JToken item in list)
                    {
                        cb_job.Items.Add(new JobTitle { id = item["id"].Value<int>(), name = item["name"].ToString(), department = item["department"] == null ? "" : item["department"].ToString() });
                    }
                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("获取职位列表失败:" + ex.ToString());
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            JobTitle job = cb_job.SelectedItem as JobTitle;
            if (job == null)
            {
                ShowWarn("请选择职位", false);
                return;
            }
            JobTitle = job;
            job_id = job.id ?? 0;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
