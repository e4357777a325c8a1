using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 提示对话框
    /// </summary>
    public static class MessageManage
    {
        /// <summary>
        /// 批量投递成功：让用户选择追加简历、去简历库或新增简历（关闭窗口则什么都不做）
        /// </summary>
        public static BulkDeliveryResult BulkDeliverySuccessDialog(Form owner)
        {
            BulkDeliveryResult result = new BulkDeliveryResult();
            using (Form frm = new Form())
            {
                frm.Text = "投递成功";
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = frm.MinimizeBox = false;
                frm.ClientSize = new Size(360, 60);
                string[] texts = { "追加简历", "去简历库", "新增简历" };
                for (int i = 0; i < texts.Length; i++)
                {
                    int choice = i;
                    Button btn = new Button { Text = texts[i], Location = new Point(15 + i * 115, 15), Size = new Size(100, 30) };
                    btn.Click += (s, e) =>
                    {
                        result.ToAppendResume = choice == 0;
                        result.ToResumeList = choice == 1;
                        result.ToAddResume = choice == 2;
                        frm.Close();
                    };
                    frm.Controls.Add(btn);
                }
                frm.ShowDialog(owner);
            }
            return result;
        }
    }
}
