namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 任务设置JSON的字段名
    /// </summary>
    public static class SetValueName
    {
        public const string data = "data";
        public const string conditionsetting = "conditionsetting";
        public const string folderIds = "folderIds";
        public const string receiver = "receiver";
        public const string otherCondition = "otherCondition";
        public const string forwardSetting = "forwardSetting";
        public const string exclude_others = "exclude_others";
        public const string task_schedule = "task_schedule";
        public const string frequency = "frequency";
    }
}
