using System.Data.SQLite;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 简历富文本编辑内容（rich_editor_content 表，按简历编号保存）
    /// </summary>
    public class RichEditorDAL
    {
        private static RichEditorDAL uniqueInstance;
        private static readonly object locker = new object();
        private readonly DatabaseEngineEvlavan sqlLiteHelper = DatabaseEngineEvlavan.GetInstance();

        private RichEditorDAL() { }

        /// <summary>
        /// 获取一个实例
        /// </summary>
        public static RichEditorDAL GetInstance()
        {
            lock (locker)
            {
                if (uniqueInstance == null)
                {
                    uniqueInstance = new RichEditorDAL();
                }
                return uniqueInstance;
            }
        }

        /// <summary>
        /// 保存简历的编辑内容（空串即清空），返回改动的行数
        /// </summary>
        public int UpdateResumeContent(string rid, string content)
        {
            return sqlLiteHelper.ExecuteSql("INSERT OR REPLACE INTO rich_editor_content (rid, content) VALUES (@rid, @content)",
                new SQLiteParameter("@rid", rid), new SQLiteParameter("@content", content));
        }
    }
}
