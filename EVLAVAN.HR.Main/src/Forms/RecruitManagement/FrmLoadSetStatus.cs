using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 设置简历招聘阶段（提交期间显示等待，完成后关闭）
    /// </summary>
    public class FrmLoadSetStatus : FrmBaseForm
    {
        private readonly DSkinLabel lb_msg = new DSkinLabel();
        private readonly string rid;
        private readonly int status;
        private readonly string statusName;

        public FrmLoadSetStatus(string rid, int status, string statusName)
        {
            this.rid = rid;
            this.status = status;
            this.statusName = statusName;
            this.Text = "设置阶段";
            this.Size = new Size(320, 140);
            this.StartPosition = FormStartPosition.CenterParent;
            lb_msg.AutoSize = false;
            lb_msg.Location = new Point(20, 50);
            lb_msg.Size = new Size(280, 60);
            lb_msg.Text = string.Format("正在设置为“{0}”…", statusName);
            this.Controls.Add(lb_msg);
            this.Shown += (s, e) => Task.Run(() => SetStatus());
        }

        private void SetStatus()
        {
            string msg;
            bool ok = false;
            try
            {
                JObject jo = WebApi.SetManageStatus(rid, status, null, null);
                ok = jo != null && jo["IsOK"] != null && jo["IsOK"].Value<bool>();
                msg = ok ? CommonOptName() : (jo != null && jo["Msg"] != null ? jo["Msg"].ToString() : "设置失败");
            }
            catch (Exception ex)
            {
                WebApi.Log("设置简历阶段失败:" + ex.ToString());
                msg = "设置失败";
            }
            this.BeginInvoke(new Action(() =>
            {
                if (ok) ShowSuccess(msg, true); else ShowWarn(msg, true);
                this.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
                this.Close();
            }));
        }

        private string CommonOptName()
        {
            return EVLAVAN.HR.Main.Common.CommonOpt.SetProccessStatusName(statusName);
        }
    }
}
