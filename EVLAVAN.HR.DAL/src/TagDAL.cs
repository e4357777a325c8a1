/*
 * Keeps tags in one in-memory list shared by the whole process, with a single lazily created
 * instance. Each tag is identified by its id together with its group id (gid), and lookups can
 * also go by name within a group. Each method that reads or changes the list takes the same lock
 * used when creating the instance. Write methods report an int result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.DAL
{
    public class TagDAL
    {
        /// <summary>
        /// Shared by every caller; created through double-checked locking so that concurrent first
        /// calls still create only one instance.
        /// </summary>
        private static TagDAL uniqueInstance = null;
        private static readonly object locker = new object();
        /// <summary>
        /// Static, so every instance sees the same list; the constructor creates it only if it is
        /// still null.
        /// </summary>
        private static List<Tag> _list_Tag = null;
        public static TagDAL GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new TagDAL();
                    }
                }
            }
            return uniqueInstance;
        }
        private TagDAL()
        {

            if (_list_Tag == null) _list_Tag = new List<Tag>();
        }
        /// <summary>
        /// Returns 1 both when the tag is added and when an equal id and gid pair already exists.
        /// Returns 0 only if an exception is caught.
        /// </summary>
        public int Add(Tag bl)
        {
            try
            {
                lock (locker)
                {
                    // Add checks id and gid together, matching how tags are looked up, so the
                    // same id may be used in different groups.
                    if (!_list_Tag.Exists(k => k.id == bl.id && k.gid == bl.gid))
                    {
                        _list_Tag.Add(bl);
                    }
                }
                return 1;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Returns 1 when the id and gid pair is found and renamed; returns 0 when there is no
        /// match or an exception is caught.
        /// </summary>
        public int Update(int id, string tag_name, int gid)
        {
            try
            {
                int r = 0;
                lock (locker)
                {
                    Tag bl = _list_Tag.Find(k => k.id == id && k.gid == gid);
                    if (bl != null)
                    {
                        bl.tag_name = tag_name;
                        r = 1;
                    }
                }
                return r;
            }
            catch { return 0; }
        }

        public int UpdateSort(int id, int sort, int gid)
        {
            try
            {
                int r = 0;
                lock (locker)
                {
                    Tag bl = _list_Tag.Find(k => k.id == id && k.gid == gid);
                    if (bl != null)
                    {
                        bl.sort = sort;
                        r = 1;
                    }
                }
                return r;
            }
            catch { return 0; }
        }
        public Tag GetTag(int id, int gid)
        {
            Tag bl = null;

            lock (locker)
            {
                bl = _list_Tag.Find(k => k.id == id && k.gid == gid);
            }
            return bl;
        }
        /// <summary>
        /// ids is comma-separated and each part is compared as text with k.id.ToString(), so "3,5"
        /// matches ids 3 and 5, but " 5" with a space matches nothing. Returns an empty list, not
        /// null, when nothing matches.
        /// </summary>
        public List<Tag> GetTagList(int gid, string ids)
        {
            List<Tag> bl = null;
            string[] arr = ids.Split(new char[] { ',' });
            lock (locker)
            {
                bl = _list_Tag.Where(k => k.gid == gid && arr.Contains(k.id.ToString())).ToList();

            }
            return bl;
        }
        /// <summary>
        /// 判断是否存在Tag
        /// </summary>
        /// <param name="tagName">tag_name</param>
        /// <param name="gid">组ID</param>
        /// <returns>存在返回true</returns>
        public bool IsExsitTagName(string tagName, int gid)
        {
            bool exists = false;

            lock (locker)
            {
                exists = _list_Tag.Exists(k => k.gid == gid && k.tag_name == tagName);
            }
            return exists;
        }
        /// <summary>
        /// 根据tag_name，gid获取
        /// </summary>
        public Tag GetTagByName(string tagName, int gid)
        {
            Tag bl = null;

            lock (locker)
            {
                bl = _list_Tag.Find(k => k.tag_name == tagName && k.gid == gid);
            }
            return bl;
        }
        /// <summary>
        /// 最大的排序
        /// </summary>
        public int MaxSort(int gid)
        {
            List<Tag> bl = null;

            lock (locker)
            {
                bl = _list_Tag.Where(k => k.gid == gid).ToList();
            }
            if (bl == null || bl.Count == 0)
            {
                return 0;
            }
            else
            {
                return bl.Max(k => k.sort);
            }
        }
        /// <summary>
        /// 获取标签列表
        /// </summary>
        public List<Tag> GetTagList(int gid)
        {
            List<Tag> bl = null;
            lock (locker)
            {
                bl = _list_Tag.Where(k => k.gid == gid).ToList();
            }
            if (bl == null || bl.Count == 0)
            {
                return null;
            }
            else
            {
                return bl.OrderBy(k => k.sort).ToList();
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(int id, int gid)
        {
            try
            {
                int r = 0;
                lock (locker)
                {

                    r = _list_Tag.RemoveAll(k => k.id == id && k.gid == gid);

                }
                return r;
            }
            catch { return 0; }
        }
        public int DeleteAll(int gid)
        {
            try
            {
                int r = 0;
                lock (locker)
                {

                    r = _list_Tag.RemoveAll(k => k.gid == gid);

                }
                return r;
            }
            catch { return 0; }
        }
    }
}
