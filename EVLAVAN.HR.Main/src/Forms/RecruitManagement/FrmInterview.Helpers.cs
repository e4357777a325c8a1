using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmInterview
    {
        /// <summary>
        /// 疑问气泡说明所在的容器（气泡加在本窗体上）
        /// </summary>
        private Control EVLAVAN_Main_DoubleClickPanel_content
        {
            get { return this; }
        }

        /// <summary>
        /// 计算气泡纵向位置的起点控件
        /// </summary>
        private Control dui_tab_BackContainer
        {
            get { return this; }
        }

        /// <summary>
        /// 气泡右边缘相对疑问图标右边缘的左移距离
        /// </summary>
        private int drop_y = 0;

        /// <summary>
        /// 按当前标签页刷新发送按钮：短信页在轮次已发送（短信不可选）时不可发送
        /// </summary>
        private void SetBtn(DuiBaseControl tab)
        {
            bool isSmsTab = ReferenceEquals(tab, tabItem_SMS);
            SetBtn(btn_send.Text, !isSmsTab || cb_SMS.Enabled);
        }

        /// <summary>
        /// 发布消息：消息为 "id,id@==@动作"，动作 updateResumeData 时刷新简历库中这些简历
        /// </summary>
        private void ImportResumeMsg(object msg)
        {
            try
            {
                string[] parts = (msg as string ?? "").Split(new[] { "@==@" }, StringSplitOptions.None);
                if (parts.Length < 2 || parts[1] != "updateResumeData" || parts[0] == "")
                {
                    return;
                }
                MainForm main = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (main != null && main.IsHandleCreated)
                {
                    main.BeginInvoke(new MethodInvoker(() =>
                        main.ucResumesList_Detail_ReLoadResumeListItem(this, new ReLoadResumeListItemEventArgs(parts[0]))));
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("ImportResumeMsg " + ex);
            }
        }
    }
}
