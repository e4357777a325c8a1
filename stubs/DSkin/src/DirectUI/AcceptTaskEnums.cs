// Stand-in for the DSkin skin library: the kinds of task and queue mode an AcceptTask carries.
namespace DSkin.DirectUI
{
    public static class Enums
    {
        public enum AcceptTaskType
        {
            SelectChangeTask,
            AddNewTask
        }

        public enum QueueMode
        {
            Normal,
            Cover
        }
    }
}
