using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 删除选中的简历（确认后提交删除，并在本地标记为已删除）
    /// </summary>
    public class FrmDeleteResume : FrmMessageBox
    {
        private readonly string[] rids;

        public FrmDeleteResume(string[] rids)
            : base(string.Format("确定删除选中的{0}份简历？", rids.Length), MessageBoxButtons.OKCancel, "删除简历", "取消", "确定", MessageBoxIcon.Warning)
        {
            this.rids = rids;
            this.OkButtonClick += (s, e) => DeleteResumes();
        }

        private void DeleteResumes()
        {
            try
            {
                JObject data = WebApi.DeleteResumes(string.Join(",", rids));
                if (data != null && data.Value<bool>(ConstValue.ISSUCCESS))
                {
                    // Only the ids the server returns are marked deleted in the local store.
                    if (data[ConstValue.DATA] != null && data[ConstValue.DATA][ConstValue.RIDS] != null)
                    {
                        List<int> deleted = data[ConstValue.DATA][ConstValue.RIDS].ToObject<List<int>>();
                        new ResumeBLL().UpdateStatus(UserToken.TeamId, deleted, (int)EnumResumeStatus.EnumStatus_delete);
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(this, data == null || data[ConstValue.MESSAGE] == null ? "删除简历失败" : data[ConstValue.MESSAGE].ToString(), "提示");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("删除简历失败:" + ex.ToString());
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
