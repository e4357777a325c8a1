namespace EVLAVAN.HR._2haoZP.Common
{
    /// <summary>
    /// 接口地址（相对路径，HTTP 与推送通道共用）
    /// </summary>
    public static class Api
    {
        public const string AddResumeTags = "Api/AddResumeTags";

        public const string Add_file = "Api/setData/addFile";

        public const string Add_tag = "Api/tag/addTag";

        public const string CurrentSwitchFolder = "Api/CurrentSwitchFolder";

        public const string DeleteResumes = "Api/DeleteResumes";

        public const string DeleteThoroughlyResumes = "Api/DeleteThoroughlyResumes";

        public const string Delete_account = "Api/Delete_account";

        public const string Delete_tag = "Api/tag/delTag";

        public const string FilterResumeIds = "Api/FilterResumeIds";

        public const string GetDataByRId = "Api/GetDataByRId";

        public const string GetFileQueue = "Api/GetFileQueue";

        public const string GetFileQueueAndResumes = "Api/getData/fileQueueAndResumes";

        public const string GetGroupFolder = "Api/GetGroupFolder";

        public const string GetLastTime = "Api/GetLastTime";

        public const string GetResume = "Api/GetResume";

        public const string GetSearchCondition = "Api/GetSearchCondition";

        public const string Get_STS = "Api/oss/getSts";

        public const string Get_SearchCriteria = "Api/Get_SearchCriteria";

        public const string Get_tag = "Api/tag/getTag";

        public const string MoveResumes = "Api/MoveResumes";

        public const string RecycleBin = "Api/RecycleBin";

        public const string RestoreResumes = "Api/RestoreResumes";

        public const string ResumeCheckSuccess = "Api/ResumeCheckSuccess";

        public const string Save_account = "Api/Save_account";

        public const string Search = "Api/Search";

        public const string SearchHistory = "Api/SearchHistory";

        public const string Search_1 = "Api/Search_1";

        public const string SetResumesReaded = "Api/SetResumesReaded";

        public const string Suggest = "Api/Suggest";

        public const string Update_tag = "Api/tag/updateTag";
    }
}
