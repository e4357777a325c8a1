using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.BLL
{
    public class Zp_accountBLL
    {
        private Zp_accountDAL zp_accountDAL;

        public Zp_accountBLL()
        {
            zp_accountDAL = new Zp_accountDAL();
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public bool Add(Zp_account bl)
        {
            // True only when the data-access call reports at least one affected row; zero or a
            // negative value both map to false.
            return zp_accountDAL.Add(bl) > 0;
        }

        /// <summary>
        /// 根据登录账户是否存在
        /// </summary>
        /// <param name="uid">账户属于的用户id</param>
        /// <param name="type">账户类型(1:51job,2:智联招聘;3:猎聘)</param>
        /// <param name="gid">该账户属于的用户组</param>
        /// <returns>true:存在;false:不存在</returns>
        public bool IsExist(int uid, int type, int gid)
        {
            // The count is reduced to a bool, so duplicate matching accounts still report just
            // true.
            return zp_accountDAL.IsExist(uid, type, gid) > 0;
        }

        /// <summary>
        /// 根据登录账户是否存在
        /// </summary>
        /// <param name="type">账户类型(1:51job,2:智联招聘;3:猎聘)</param>
        /// <param name="gid">该账户属于的管理部门</param>
        /// <returns>true:存在;false:不存在</returns>
        public bool IsExist(int type, int gid)
        {
            // This overload checks only type and gid, so a match belonging to any user in that
            // group counts.
            return zp_accountDAL.IsExist(type, gid) > 0;
        }

        /// <summary>
        /// 验证登录用户并返回该用户信息
        /// </summary>
        /// <param name="account">账号名称</param>
        /// <param name="password">账号密码</param>
        /// <returns></returns>
        public Model.Zp_account GetUser(string account, string password)
        {
            // The credentials are passed through unchanged; all matching is done in the
            // data-access layer.
            return zp_accountDAL.GetUser(account, password);
        }

        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="account">账号名称</param>
        /// <returns></returns>
        public Zp_account GetZp_account(string account)
        {
            return zp_accountDAL.GetZp_account(account);
        }

        /// <summary>
        /// 根据用户ID和种类ID获取用户账户信息
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="type"></param>
        /// <param name="gid"></param>
        /// <returns>账户信息</returns>
        public Zp_account GetAccount(int uid, int type, int gid)
        {
            return zp_accountDAL.GetAccount(uid, type, gid);
        }

        /// <summary>
        /// 修改账户信息
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="type"></param>
        /// <param name="account"></param>
        /// <param name="pwd"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public bool Update(int uid, int type, string account, string pwd, int gid)
        {
            // False covers both "no matching row" and a data-access result of zero, so callers
            // cannot tell the two apart.
            return zp_accountDAL.Update(uid, type, account, pwd, gid) > 0;
        }

        /// <summary>
        /// 仅修改人力部门
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="type"></param>
        /// <param name="gid"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public bool Update(int uid, int type, int gid, int folderId)
        {
            // This overload passes no account or password, only the folderId for the uid, type and
            // gid key.
            return zp_accountDAL.Update(uid, type, gid, folderId) > 0;
        }


        /// <summary>
        /// 根据用户ID和种类ID删除账户
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="type"></param>
        /// <param name="gid"></param>
        public bool Delete(int uid, int type, int gid)
        {
            // Deleting a row that does not exist returns false rather than throwing.
            return zp_accountDAL.Delete(uid, type, gid) > 0;
        }


        /// <summary>
        /// 仅修改人力部门
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public bool Delete(int uid, int gid)
        {
            // Without a type, this removes rows for the uid and gid across every account type,
            // according to its parameters.
            return zp_accountDAL.Delete(uid, gid) > 0;
        }

    }
}
