/*
 * Passes user-channel records between callers and the data layer, turning the data layer's integer
 * results into booleans. Each write method reports success only when the data layer returns a
 * value above zero, so zero and negative results both read as failure. The read methods return the
 * data layer's objects unchanged, except that the full query can be re-sorted in memory by its
 * sort field.
 */
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.BLL
{
    public class UserChannelBLL
    {
        private UserChannelDAL userChannelDAL;

        public UserChannelBLL()
        {
            // The data-layer object comes from GetInstance rather than a new call and is kept for
            // this object's lifetime; every method goes through it.
            userChannelDAL = EVLAVAN.HR.DAL.UserChannelDAL.GetInstance();
        }

        public bool Add(MUserChannel m)
        {
            int result = userChannelDAL.Add(m);
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public bool AddList(List<MUserChannel> list)
        {
            int result = userChannelDAL.AddList(list);
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Update(MUserChannel m)
        {
            int result = userChannelDAL.Update(m);
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True only needs a positive result from the data layer, not one per list item, so it does
        /// not show that every item was removed.
        /// </summary>
        public bool Deletes(List<MUserChannel> list)
        {
            int result = userChannelDAL.Deletes(list);
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool DeleteAll()
        {
            // When nothing is there to delete the data layer has nothing to report, so DeleteAll
            // can return false even though no error occurred.
            int result = userChannelDAL.DeleteAll();
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 查询 -- 顺序为sort 升序
        /// </summary>
        /// <param name="isOderBy"></param>
        /// <returns></returns>
        public List<MUserChannel> Query(bool isOderBy = false)
        {
            List<MUserChannel> list = userChannelDAL.Query();
            if (isOderBy)
            {
                // OrderBy sorts ascending and is stable, so equal sort values keep the data
                // layer's order; ToList builds a new list instead of sorting in place.
                list = list.OrderBy(k => k.sort).ToList();
            }
            return list;
        }

        public MUserChannel Query(int id)
        {
            return userChannelDAL.Query(id);
        }

        public MUserChannel QueryBySourceId(int source_id)
        {
            return userChannelDAL.QueryBySourceId(source_id);
        }

        public MUserChannel QueryByUrl(string url)
        {
            return userChannelDAL.QueryByUrl(url);
        }

        public List<MUserChannel> QueryByFolderId(int folder_id)
        {
            return userChannelDAL.QueryByFolderId(folder_id);
        }

        public List<MUserChannel> QueryByFolderId(List<int> list_folder_id)
        {
            return userChannelDAL.QueryByFolderId(list_folder_id);
        }

    }
}
