/*
 * Manages each mailbox's receive-history table, named "e_email_receive_" plus the mailbox id,
 * through one EmailReceiveDAL. InitDataBase compares the mailboxes given against the tables that
 * already exist and creates and fills any table that is missing. The other methods record or look
 * up which server ids a mailbox has already received, and store or read the receive record. Most
 * of them pass straight through to the DAL; GetAllServerId and GetEmailReceiveRecord also turn the
 * raw result into a list or an object.
 */
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using System.Data;
namespace EVLAVAN.HR.BLL
{
    public class EmailReceiveBLL
    {
        /// <summary>
        /// One DAL instance per BLL object, shared by every method here.
        /// </summary>
        EmailReceiveDAL emailReceiveDAL = new EmailReceiveDAL();

        /// <summary>
        /// 初始化数据库
        /// </summary>
        /// <returns>成功：true</returns>
        public bool InitDataBase(List<MUserEmail> list)
        {
            bool succeeded = false;
            try
            {
                // A null or empty list returns false before any database call.
                if (list == null || list.Count == 0)
                {
                    return false;
                }
                List<MUserEmail> models = new List<MUserEmail>();
                models.AddRange(list.ToList());

                // Fetches the existing tables whose names start with the prefix, so each mailbox
                // can be checked against it; for example, mailbox id 7 matches TABLE_NAME
                // 'e_email_receive_7'.
                DataSet ds = emailReceiveDAL.GetMaster("e_email_receive_");
                foreach (var k in list)
                {
                    // When the lookup returned no DataSet or no table, the check passes for every
                    // mailbox, so each one is created.
                    if (ds == null || ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Select("TABLE_NAME='e_email_receive_" + k.id + "'").Length == 0)
                    {
                        emailReceiveDAL.CreateEmailDataBase(k.id);
                        // Synchronisation runs only right after a table is created, and always
                        // after the create call, so tables that already exist are not
                        // re-synchronised here.
                        emailReceiveDAL.SynchronousData(k.id);
                    }
                }
                succeeded = true;
            }
            catch
            {
                // Any exception from the DAL ends the loop at that mailbox and is reported as
                // false; mailboxes later in the list are not processed.
                succeeded = false;
            }

            return succeeded;
        }

        /// <summary>
        /// 创建邮件表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CreateEmailDataBase(int id)
        {
            return emailReceiveDAL.CreateEmailDataBase(id);
        }

        /// <summary>
        /// 删除邮件表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteEmailDataBase(int id)
        {
            return emailReceiveDAL.DeleteEmailDataBase(id);
        }

        /// <summary>
        /// 添加一条邮件信息
        /// </summary>
        /// <param name="email_data"></param>
        /// <param name="list_attch"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public bool AddPopData(e_email_data email_data, List<e_email_attch> list_attch, int email_id)
        {
            return emailReceiveDAL.AddPopData(email_data, list_attch, email_id);
        }

        /// <summary>
        /// 添加接收邮件历史记录
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="server_id"></param>
        /// <returns></returns>
        public int AddEmailReceive(int email_id, string server_id)
        {
            return emailReceiveDAL.AddEmailReceive(email_id, server_id);
        }

        /// <summary>
        /// 判断邮件是否已有接收记录
        /// </summary>
        /// <param name="server_id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public bool IsExistReceive(int email_id, string server_id)
        {
            return emailReceiveDAL.IsExistReceive(email_id, server_id);
        }

        /// <summary>
        /// 查询邮箱所有的ServerId
        /// </summary>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public List<string> GetAllServerId(int email_id)
        {   
            List<string> list = new List<string>();
            DataSet ds = emailReceiveDAL.GetAllServerId(email_id);
            // With no DataSet or no table, the empty list is returned, not null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0] != null)
            {
                // Attachment rows carry no server_id; a null would make the receive's match (item.Contains) throw.
                list = ds.Tables[0].AsEnumerable().Select(k => k.Field<string>("server_id")).Where(k => k != null).ToList();
            }
            return list;
        }

        /// <summary>
        /// 添加接收邮件记录
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        public int AddEmailReceiveRecord(int email_id, string @record)
        {
            return emailReceiveDAL.AddEmailReceiveRecord(email_id, @record);
        }

        /// <summary>
        /// 查询接收邮件记录
        /// </summary>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public EmailRecord GetEmailReceiveRecord(int email_id)
        {
            string record = emailReceiveDAL.GetEmailReceiveRecord(email_id);
            EmailRecord models = new EmailRecord();
            // A null or empty stored record gives a default EmailRecord, so callers never receive
            // null.
            if (!string.IsNullOrEmpty(record))
            {
                models = record.FromJson<EmailRecord>();
            }
            return models;
        }
    }
}
