using EVLAVAN.HR.Main.Forms.RecruitManagement;

namespace EVLAVAN.HR.Main.UserManagement
{
    /// <summary>
    /// 编辑（或查看、复制）邮件模板
    /// </summary>
    public class FrmEditEmailDemo : FrmAddOrEditTempl_new
    {
        /// <summary>
        /// 只读查看
        /// </summary>
        public bool isView
        {
            get { return IsView; }
            set { IsView = value; }
        }

        /// <summary>
        /// 模板类型
        /// </summary>
        public int type
        {
            get { return Type; }
            set { Type = value; }
        }

        /// <summary>
        /// 复制为新模板
        /// </summary>
        public bool IsCopy { get; set; }
    }
}
