/*
 * Describes a folder move or reorder as paired old and new sort order, parent id and has_auth
 * values, keyed by id and client_id.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 本地文件夹编辑对象
    /// </summary>
    public class MLocalFolderEdit
    {
        public int id { get; set; }
        public int oldSort { get; set; }
        public int newSort { get; set; }
        public int oldPid { get; set; }
        public int newPid { get; set; }
        public bool old_has_auth { get; set; }
        public bool new_has_auth { get; set; }
        public string client_id { get; set; }
    }
}
