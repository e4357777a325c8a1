namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 转发对象类型（ShareResumeModel.type）
    /// </summary>
    public static class ForwardType
    {
        /// <summary>单份简历</summary>
        public const int ForwardResume = 2;
        /// <summary>多份简历</summary>
        public const int ForwardResumes = 3;
    }
}
