/*
 * Every method passes its arguments unchanged to a single RecodeDAL created with the object and
 * returns the DAL's result as is, with no checks, conversion or error handling added. It covers
 * two kinds of record: grab records, addressed by guid, group id and user id, and backup records,
 * addressed by group id. The two Add overloads are chosen by argument type.
 */
using System.Collections.Generic;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.BLL
{
    public class RecodeBLL
    {
        /// <summary>
        /// Created once in the constructor and shared by every method; nothing reassigns it, so
        /// each RecodeBLL talks to exactly one DAL instance.
        /// </summary>
        private RecodeDAL recodeDAL;

        public RecodeBLL()
        {
            this.recodeDAL = new RecodeDAL();
        }

        public int Add(r_grab_recode info)
        {
            return this.recodeDAL.Add(info);
        }

        /// <summary>
        /// Both ids go to the DAL as given; the list returned is whatever the DAL builds, including
        /// null if it returns null.
        /// </summary>
        public List<r_grab_recode> GetLimit(int gid, int uid)
        {
            return this.recodeDAL.GetLimit(gid, uid);
        }

        public bool UpdateFlagByGuid(string guid, int flag, string msg, int rid)
        {
            return this.recodeDAL.UpdateFlagByGuid(guid, flag, msg,rid);
        }

        public bool UpdateSubmitDataByGuid(string guid, string submitData)
        {
            return this.recodeDAL.UpdateSubmitDataByGuid(guid, submitData);
        }

        public bool UpdateTodoDataByGuid(string guid, string todoData)
        {
            return this.recodeDAL.UpdateTodoDataByGuid(guid, todoData);
        }

        public bool UpdatePathByGuid(string guid, string path)
        {
            return this.recodeDAL.UpdatePathByGuid(guid, path);
        }

        public bool UpdateGrabUrlByGuid(string guid, string grabUrl)
        {
            return this.recodeDAL.UpdateGrabUrlByGuid(guid, grabUrl);
        }

        public bool UpdateKeyfileByGuid(string guid, string keyfile)
        {
            return this.recodeDAL.UpdateKeyfileByGuid(guid, keyfile);
        }

        /// <summary>
        /// The guid is combined with gid and uid, so one record is named by all three; the int
        /// comes straight from the DAL.
        /// </summary>
        public int Delete(string guid, int gid, int uid)
        {
            return this.recodeDAL.Delete(guid, gid, uid);
        }

        public int DeleteAll(int gid, int uid)
        {
            return this.recodeDAL.DeleteAll(gid, uid);
        }

        /// <summary>
        /// Overload resolution sends a r_backups_recode here and a r_grab_recode to the other Add,
        /// so the argument's static type picks the target table.
        /// </summary>
        public int Add(r_backups_recode info)
        {
            return this.recodeDAL.Add(info);
        }

        public r_backups_recode GetBackupsRecode(int gid)
        {
            return this.recodeDAL.GetBackupsRecode(gid);
        }

        public bool Update(r_backups_recode info)
        {
            return this.recodeDAL.Update(info);
        }

        /// <summary>
        /// The version number, timestamp and both counts are written together in one DAL call for
        /// the group gid.
        /// </summary>
        public bool UpdateVernum(int gid, int vernum, long updated_time, int total_count, int finished_count)
        {
            return this.recodeDAL.UpdateVernum(gid, vernum, updated_time, total_count, finished_count);
        }


        /// <summary>
        /// 更新多次备份纪录的备注。
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public bool UpdateRemark(int gid, string remark)
        {
            return this.recodeDAL.UpdateRemark(gid, remark);
        }

    }

}
