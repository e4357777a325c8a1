using System.Collections.Generic;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.BLL
{
    /// <summary>
    /// Thin business wrapper over TagDAL; every tag operation is scoped by a company id (gid), so
    /// the same tag id or name may exist under different companies.
    /// </summary>
    public class TagBLL
    {
        private TagDAL tagDAL;

        public TagBLL()
        {
            // TagDAL is obtained through GetInstance rather than constructed, so all TagBLL
            // objects share whatever instance the data layer hands out.
            tagDAL = TagDAL.GetInstance();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="bl">标签</param>
        /// <returns>成功true</returns>
        public bool Add(Tag bl)
        {
            // The data layer returns a row count; any positive count is reported as success, and
            // zero means nothing was written.
            return tagDAL.Add(bl)>0 ? true : false;
        }

        #region //修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="tag_name">标签名</param>
        /// <param name="gid">单位ID</param>
        /// <returns>成功true</returns>
        public bool Update(int id, string tag_name, int gid)
        {
            // Returns false when no row matched both the id and gid, so an id belonging to another
            // company is not updated.
            return tagDAL.Update(id,tag_name,gid)>0 ? true : false;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="sort">排序号</param>
        /// <param name="gid">单位ID</param>
        /// <returns>成功true</returns>
        public bool UpdateSort(int id, int sort, int gid)
        {
            // Only the sort number of the one tag is changed; other tags keep their sort values,
            // so duplicates are possible unless the caller renumbers them.
            return tagDAL.UpdateSort(id, sort,gid) > 0 ? true : false;
        }

        #endregion

        #region //查询

        /// <summary>
        /// 获得标签
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="gid">公司ID</param>
        /// <returns>标签表</returns>
        public Tag GetTag(int id, int gid)
        {
            return tagDAL.GetTag(id, gid);
        }

        /// <summary>
        /// 由标签ID列表取得当前公司现有的标签ID，逗号分隔（列表行 k01_tags 按ID读取）
        /// </summary>
        /// <param name="tagIds">标签ID</param>
        /// <returns>标签ID</returns>
        public string GetTag(List<Newtonsoft.Json.Linq.JToken> tagIds)
        {
            if (tagIds == null || tagIds.Count == 0) return string.Empty;
            List<Tag> tags = tagDAL.GetTagList(EVLAVAN.HR.Common.Modl.UserToken.TeamId, string.Join(",", tagIds));
            return string.Join(",", tags.ConvertAll(t => t.id.ToString()));
        }

        /// <summary>
        /// 获得标签列表,按sort降序排序
        /// </summary>
        /// <param name="gid">单位ID</param>
        /// <returns>标签表集合</returns>
        public List<Tag> GetTagList(int gid)
        {
            return tagDAL.GetTagList(gid);
        }

        /// <summary>
        /// 获得标签列表
        /// </summary>
        /// <param name="gid">单位ID</param>
        /// <returns>标签实体集合</returns>
        public List<Tag> GetTagList(int gid, string ids)
        { 
            return tagDAL.GetTagList(gid,ids);
        }

        /// <summary>
        /// 判断标签名是否存在
        /// </summary>
        /// <param name="tagName">标签名</param>
        /// <param name="gid">单位ID</param>
        /// <returns>成功true</returns>
        public bool IsExsitTagName(string tagName, int gid)
        {
            return tagDAL.IsExsitTagName(tagName,gid);
        }

        /// <summary>
        /// 根据标签名查标签
        /// </summary>
        /// <param name="tagName">标签名</param>
        /// <param name="gid">公司ID</param>
        /// <returns>标签</returns>
        public Tag GetTagByName(string tagName, int gid)
        {
            return tagDAL.GetTagByName(tagName, gid);
        }

        /// <summary>
        /// 获得最大排序
        /// </summary>
        /// <param name="gid">单位ID</param>
        /// <returns>排序</returns>
        public int MaxSort(int gid)
        {
            // Callers can add one to this value to place a new tag at the end of the descending
            // sort order.
            return tagDAL.MaxSort(gid);
        }

        #endregion

        #region //删除标签

        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="gid">单位ID</param>
        /// <returns>成功true</returns>
        public bool Delete(int id, int gid)
        {
            // False means no row matched the id within that company.
            return tagDAL.Delete(id, gid) > 0 ? true : false;
        }

        /// <summary>
        /// Removes every tag of the company and returns the raw row count, which is zero when the
        /// company had no tags.
        /// </summary>
        public int DeleteAll(int gid)
        {
            return tagDAL.DeleteAll(gid);
        }
        #endregion
    }
}
