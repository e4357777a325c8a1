using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl.ucResumeInfo_my
{
    /// <summary>
    /// 当前显示的简历信息
    /// </summary>
    public static class ucResumeInfoControl_New
    {
        /// <summary>
        /// 简历详情最近绑定的本地简历记录
        /// </summary>
        public static Resume resume;
    }
}
