using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 企业模板预览：所需数据与打开预览窗口
    /// </summary>
    public class CompanyPreviewContext
    {
        public string url;
        public Form owner;
        public EmailCompany emailCompany;
        public List<InterviewInfoModel> list;

        /// <summary>
        /// 打开预览窗口（模态）
        /// </summary>
        public void ShowPreview()
        {
            try
            {
                WaitFormHelper.ShowWaitForm("正在生成预览...");
                ShowHtmlModel model = new ShowHtmlModel();
                model.IsShowBtn = false;
                model.InterviewList = list;
                model.EmailCompany = emailCompany;
                model.DoType = (int)ShowHtmlType.CustomCompanyTemplate;
                using (FrmShowHtmlByBrowser show = new FrmShowHtmlByBrowser(url, model, owner))
                {
                    WaitFormHelper.CloseWaitForm();
                    show.ShowDialog();
                }
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }
    }
}
