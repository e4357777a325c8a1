using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 短信预览：列出将收到短信的候选人及各自的时间
    /// </summary>
    public class SmsView : Form
    {
        private readonly TextBox txt_content = new TextBox();

        /// <summary>
        /// 短信模板id
        /// </summary>
        public string Sms_id { get; set; }
        /// <summary>
        /// 收短信的候选人
        /// </summary>
        public List<InterviewInfoModel> ListInterviewInfoModel { get; set; }
        /// <summary>
        /// 所处招聘进程
        /// </summary>
        public EnumZpProcessState EnumZpProcessState { get; set; }

        public SmsView()
        {
            Text = "短信预览";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(480, 360);
            txt_content.Multiline = true;
            txt_content.ReadOnly = true;
            txt_content.ScrollBars = ScrollBars.Vertical;
            txt_content.Dock = DockStyle.Fill;
            Controls.Add(txt_content);
            Load += (s, e) => ShowList();
        }

        private void ShowList()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("短信模板：" + Sms_id);
            foreach (InterviewInfoModel item in ListInterviewInfoModel ?? new List<InterviewInfoModel>())
            {
                text.AppendLine(string.Format("{0}（{1}）  {2}", item.name, item.mobile, item.dateline));
            }
            txt_content.Text = text.ToString();
        }
    }
}
