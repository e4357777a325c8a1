using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using System.Data;
namespace EVLAVAN.HR.BLL
{
    /// <summary>
    /// Business wrapper over EmailDAL for per-mailbox mail tables, attachments, resumes and recent
    /// contacts; most members pass straight through, and the table-setup and paged-query methods
    /// hold the only logic here.
    /// </summary>
    public class EmailBLL
    {
        EmailDAL emailDAL = new EmailDAL();

        /// <summary>
        /// 初始化数据库
        /// </summary>
        /// <returns>成功：true</returns>
        public bool InitDataBase(List<MUserEmail> list, out List<MUserEmail> list_create)
        {
            // Returns false for a null or empty list, and also for any exception in the lookup or
            // the table creation; list_create is then left as an empty list.
            bool succeeded = false;
            list_create = new List<MUserEmail>();
            try
            {
                if (list == null || list.Count == 0)
                {
                    return false;
                }
                List<MUserEmail> models = new List<MUserEmail>();
                // Works on a copy so the caller's list is never changed by the RemoveAll below.
                models.AddRange(list.ToList());

                // Reads existing tables whose names start with "t_email_data_"; each mailbox owns
                // one named "t_email_data_" plus its id (CreateEmailDataBase), e.g. id 42 gives
                // "t_email_data_42".
                DataSet ds = emailDAL.GetMaster("t_email_data_");
                if (ds != null && ds.Tables != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        // Drops every mailbox whose table already exists, so only missing tables
                        // get created and rerunning this does not recreate existing ones. If the
                        // lookup returns nothing, every mailbox is treated as missing.
                        models.RemoveAll(k => "t_email_data_" + k.id == item["name"].ToString());
                    }
                }

                foreach (var k in models)
                {
                    // Tables are created one by one with no rollback; if one throws, earlier ones
                    // stay created and the method returns false with list_create still empty.
                    emailDAL.CreateEmailDataBase(k.id);
                }
                // Hands back only the mailboxes whose tables were created in this call, not the
                // whole input.
                list_create = models;
                succeeded = true;
            }
            catch
            {
                succeeded = false;
            }

            return succeeded;
        }

        /// <summary>
        /// 创建邮件表
        /// </summary>
        /// <param name="emaile"></param>
        /// <returns></returns>
        public bool CreateEmailDataBase(MUserEmail emaile)
        {
            // Creates the table without checking whether it already exists, unlike InitDataBase.
            bool created = emailDAL.CreateEmailDataBase(emaile.id);
            // The mail queries list only the mail of inboxes of the current team (e_inbox).
            emailDAL.AddInbox(emaile.id, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
            return created;
        }

        /// <summary>
        /// 删除邮件表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteEmailDataBase(int id)
        {
            return emailDAL.DeleteEmailDataBase(id);
        }

        /// <summary>
        /// 收到的邮件及其附件写入邮件库
        /// </summary>
        public bool AddPopData(e_email_data email_data, List<e_email_attch> list_Attch, int email_id)
        {
            return emailDAL.AddPopData(email_data, list_Attch, email_id);
        }

        /// <summary>
        /// 同步接收邮件
        /// </summary>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public bool SyncReceiveEmailData(int email_id)
        {
            return emailDAL.SyncReceiveEmailData(email_id);
        }

        /// <summary>
        /// 添加邮件表中的一条数据
        /// </summary>
        /// <param name="emaile"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int AddEmailData(e_email_data info, int email_id)
        {
            return emailDAL.AddEmailData(info, email_id);
        }

        /// <summary>
        /// 更新发送表记
        /// </summary>
        /// <param name="info"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int UpdateEmailDataSendFlag(e_email_data info, int email_id)
        {
            return emailDAL.UpdateEmailDataSendFlag(info, email_id);
        }

        /// <summary>
        /// 更新发送邮件信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int UpdateEmailData(e_email_data info, int email_id)
        {
            return emailDAL.UpdateEmailData(info, email_id);
        }

        /// <summary>
        /// 更新邮件内容
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public int UpdateEmailDataContent(int uid, int email_id, long id, string content)
        {
            return emailDAL.UpdateEmailDataContent(uid, email_id, id, content);
        }

        /// <summary>
        /// 移动邮件到客户文件夹
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int UpdateEmailDataClientInbox(int uid, List<long> ids, int email_id, int client_inbox)
        {
            return emailDAL.UpdateEmailDataClientInbox(uid, ids, email_id, client_inbox);
        }

        /// <summary>
        /// 设置邮件已读
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int SetEmailDataIsRead(int uid, List<long> ids, int email_id, int is_read)
        {
            return emailDAL.SetEmailDataIsRead(uid, ids, email_id, is_read);
        }

        /// <summary>
        /// 设置标记邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int SetEmailDataServerFlag(int uid, long id, int email_id, int server_flag)
        {
            return emailDAL.SetEmailDataServerFlag(uid, id, email_id, server_flag);
        }

        /// <summary>
        /// 还原删除的邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int RestoreEmailData(int uid, List<long> ids, int email_id)
        {
            return emailDAL.RestoreEmailData(uid, ids, email_id);
        }

        /// <summary>
        /// 删除邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int DeleteEmailData(int uid, List<long> ids, int email_id)
        {
            return emailDAL.DeleteEmailData(uid, ids, email_id);
        }

        /// <summary>
        /// 删除邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int DeleteEmailData(int uid, List<string> list_server_id, string inbox_id, int email_id)
        {
            return emailDAL.DeleteEmailData(uid, list_server_id, inbox_id, email_id);
        }

        public e_email_data QueryEmailData(int uid, int email_id, long id)
        {
            return emailDAL.QueryEmailData(uid, email_id, id);
        }

        public List<e_email_data> QueryEmailData(int uid, int email_id, List<long> ids)
        {
            return emailDAL.QueryEmailData(uid, email_id, ids);
        }

        /// <summary>
        /// 取得邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="deleteFlag"></param>
        /// <param name="email_id"></param>
        /// <param name="client_inbox"></param>
        /// <param name="from"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public List<e_email_data> QueryEmailDataByKey(int uid, int gid, int email_id, int client_inbox, string from_keys, int date)
        {
            return emailDAL.QueryEmailDataByKey(uid, gid, email_id, client_inbox, from_keys, date);
        }

        /// <summary>
        /// 查询邮件内容
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_data_detailed QueryEmailDataDetailed(int uid, int gid, int email_id, int id)
        {
            return emailDAL.QueryEmailDataDetailed(uid, gid, email_id, id);
        }

        /// <summary>
        /// 查询最后一封邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="deleteFlag"></param>
        /// <param name="email_id"></param>
        /// <param name="server_id"></param>
        /// <returns></returns>
        public e_email_data QueryEmailDataLastOne(int uid, int email_id, string server_id)
        {
            return emailDAL.QueryEmailDataLastOne(uid, email_id, server_id);
        }

        /// <summary>
        /// 模糊查询邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <param name="client_inbox"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="totalCount"></param>
        public List<e_email_data_table> QueryEmailData(int uid, int gid, int email_id, int client_inbox, Dictionary<string, string> dic, out int totalCount)
        {
            totalCount = 0;
            List<e_email_data_table> list = new List<e_email_data_table>();
            DataSet ds = emailDAL.QueryEmailData(uid, gid, email_id, client_inbox, dic);
            // The DAL result must be exactly two tables: table 0 holds the total count in its
            // first cell, and table 1 holds the current page of rows. Any other shape gives an
            // empty list and a count of 0.
            if (ds != null && ds.Tables.Count == 2)
            {
                // Throws if table 0 has no rows or the first cell is not an integer, because
                // int.Parse has no fallback here.
                totalCount = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                list = ds.Tables[1].ConvertTo<e_email_data_table>().ToList();
            }
            return list;
        }

        /// <summary>
        /// 模糊查询全部邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="client_inbox"></param>
        public List<e_email_data_table> QueryEmailDataAll(int uid, int gid, List<int> email_ids, int client_inbox, Dictionary<string, string> dic, out int totalCount)
        {
            totalCount = 0;
            List<e_email_data_table> list = new List<e_email_data_table>();
            DataSet ds = emailDAL.QueryEmailDataAll(uid, gid, email_ids, client_inbox, dic);
            // Same two-table contract as the single-mailbox query: count first, then the page
            // rows. An empty email_ids list is passed on unchanged.
            if (ds != null && ds.Tables.Count == 2)
            {
                totalCount = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                list = ds.Tables[1].ConvertTo<e_email_data_table>().ToList();
            }
            return list;
        }

        /// <summary>
        /// 模糊查询全部未读邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="client_inbox"></param>
        public List<email_unread> QueryEmailDataAllUnRead(int uid, List<int> email_ids, int client_inbox)
        {
            List<email_unread> list = new List<email_unread>();
            DataSet ds = emailDAL.QueryEmailDataAllUnRead(uid, email_ids, client_inbox);

            // Only the first table is read; a null or tableless result gives an empty list, never
            // null.
            if (ds != null && ds.Tables.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<email_unread>().ToList();
            }
            return list;
        }

        /// <summary>
        /// 查询邮件的ServerId
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public List<string> QueryEmailDataServerId(int uid, int email_id)
        {
            return emailDAL.QueryEmailDataServerId(uid, email_id);
        }

        /// <summary>
        /// 查询邮件的ServerId
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public List<string> QueryEmailDataServerId(int uid, int email_id, string inbox_id)
        {
            return emailDAL.QueryEmailDataServerId(uid, email_id, inbox_id);
        }

        /// <summary>
        /// 查询等待发送的邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public e_email_data GetEmailDataWaitingToSend(int uid, int email_id)
        {
            return emailDAL.GetEmailDataWaitingToSend(uid, email_id);
        }

        /// <summary>
        /// 查询某发送状态的最新一封邮件
        /// </summary>
        public e_email_data GetEmailDataBySendFlag(int uid, int email_id, int send_flag)
        {
            return emailDAL.GetEmailDataBySendFlag(uid, email_id, send_flag);
        }

        /// <summary>
        /// time is passed through as a long; how it is read is left to the DAL.
        /// </summary>
        public List<email_delete_server> QueryEmailDataDeleteServer(int uid, int email_id, long time)
        {
            return emailDAL.QueryEmailDataDeleteServer(uid, email_id, time);
        }

        /// <summary>
        /// 添加邮件附件
        /// </summary>
        /// <param name="info"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int AddEmailAttch(e_email_attch info, int email_id)
        {
            return emailDAL.AddEmailAttch(info, email_id);
        }

        /// <summary>
        /// Passed straight to the DAL; whether the old attachments under attach_id are removed
        /// first is decided there.
        /// </summary>
        public bool ReplaceEmailAttchs(List<e_email_attch> list_info, int email_id, int uid, string attach_id)
        {
            return emailDAL.ReplaceEmailAttchs(list_info, email_id, uid, attach_id);
        }

        /// <summary>
        /// 查询附件
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<e_email_attch> QueryEmailAttchs(int uid, int email_id, string attch_id)
        {
            return emailDAL.QueryEmailAttchs(uid, email_id, attch_id);
        }

        /// <summary>
        /// 查询附件
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<e_email_attch> QueryEmailAttchs(int uid, int email_id, long id)
        {
            return emailDAL.QueryEmailAttchs(uid, email_id, id);
        }
        /// <summary>
        /// 查询附件
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_attch QueryEmailAttch(int uid, int email_id, string id)
        {
            return emailDAL.QueryEmailAttch(uid, email_id, id);
        }

        #region 简历
        /// <summary>
        /// 添加简历
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddEmailResume(e_email_resume info)
        {
            return emailDAL.AddEmailResume(info);
        }

        /// <summary>
        /// 添加简历批量
        /// </summary>
        /// <param name="list_info"></param>
        /// <returns></returns>
        public bool AddEmailResume(List<e_email_resume> list_info)
        {
            return emailDAL.AddEmailResume(list_info);
        }

        /// <summary>
        /// 查询等待的简历
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public List<e_email_resume> QueryEmailResumeWaiting(int uid, int gid, int email_id)
        {
            return emailDAL.QueryEmailResumeWaiting(uid, gid, email_id);
        }

        /// <summary>
        /// 查询等待的简历批量
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_ids"></param>
        /// <returns></returns>
        public List<email_parsing> QueryEmailResumeWaitingAll(int uid, int gid, List<int> email_ids)
        {
            return emailDAL.QueryEmailResumeWaitingAll(uid, gid, email_ids);
        }

        /// <summary>
        /// 查询简历
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_resume QueryEmailResume(int email_id, long id)
        {
            return emailDAL.QueryEmailResume(email_id, id);
        }

        /// <summary>
        /// 查询简历
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_resume QueryEmailResume(int uid, int gid, int email_id, long email_data_id)
        {
            return emailDAL.QueryEmailResume(uid, gid, email_id, email_data_id);
        }

        /// <summary>
        /// 更新提交数据
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int UpdateEmailResumeSubmit(int email_id, long id, string submitData)
        {
            return emailDAL.UpdateEmailResumeSubmit(email_id, id, submitData);
        }

        /// <summary>
        /// 更新简历解析结果标记
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag">1：成功  2：失败  3：不是简历</param>
        /// <returns></returns>
        public int UpdateEmailResumeFlag(int email_id, long id, int flag, string msg)
        {
            return emailDAL.UpdateEmailResumeFlag(email_id, id, flag, msg);
        }

        /// <summary>
        /// 更新简历解析结果标记
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag">1：成功  2：失败  3：不是简历</param>
        /// <param name="submitData"></param>
        /// <returns></returns>
        public int UpdateEmailResumeFlag(int email_id, long id, int flag, string msg, string submitData)
        {
            return emailDAL.UpdateEmailResumeFlag(email_id, id, flag, msg, submitData);
        }

        /// <summary>
        /// 更新简历解析的rid
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public int UpdateEmailResumeRid(int email_id, long id, int flag, int rid, string name)
        {
            return emailDAL.UpdateEmailResumeRid(email_id, id, flag, rid, name);
        }

        /// <summary>
        /// 更新简历解析的rid
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="submitData"></param>
        /// <returns></returns>
        public int UpdateEmailResumeRid(int email_id, long id, int flag, int rid, string name, string submitData)
        {
            return emailDAL.UpdateEmailResumeRid(email_id, id, flag, rid, name, submitData);
        }

        /// <summary>
        /// 更新简历解析的TodoData
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public int UpdateEmailResumeTodoData(int email_id, long id, int flag, string TodoData)
        {
            return emailDAL.UpdateEmailResumeTodoData(email_id, id, flag, TodoData);
        }

        /// <summary>
        /// 更新简历解析的TodoData
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="submitData"></param>
        /// <returns></returns>
        public int UpdateEmailResumeTodoData(int email_id, long id, int flag, string TodoData, string submitData)
        {
            return emailDAL.UpdateEmailResumeTodoData(email_id, id, flag, TodoData, submitData);
        }

        /// <summary>
        /// 更新简历解析的file_data
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public int UpdateEmailResumeFileData(int email_id, long id, string filePath, string keyfile)
        {
            return emailDAL.UpdateEmailResumeFileData(email_id, id, filePath, keyfile);
        }

        /// <summary>
        /// 更新简历是否已添加
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="ids"></param>
        /// <param name="isAdd"></param>
        /// <returns></returns>
        public int UpdateEmailResumeIsAdd(int email_id, List<long> ids, int isAdd)
        {
            return emailDAL.UpdateEmailResumeIsAdd(email_id, ids, isAdd);
        }

        /// <summary>
        /// 删除简历
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteEmailResume(int email_id, long id)
        {
            return emailDAL.DeleteEmailResume(email_id, id);
        }

        /// <summary>
        /// 添加最近联系人
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddRecentContacts(e_recent_contacts info)
        {
            return emailDAL.AddRecentContacts(info);
        }

        /// <summary>
        /// 查询最近联系人
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public List<e_recent_contacts> QueryRecentContacts(int uid)
        {
            return emailDAL.QueryRecentContacts(uid);
        }

        /// <summary>
        /// 清空近期联系人
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public int DeleteRecentContacts(int uid)
        {
            return emailDAL.DeleteRecentContacts(uid);
        }

        /// <summary>
        /// 为以后删除邮件添加任务
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="server_id"></param>
        /// <returns></returns>
        public int AddEmailDelete(int email_id, string server_id)
        {
            return emailDAL.AddEmailDelete(email_id, server_id);
        }

        #endregion
    }
}
