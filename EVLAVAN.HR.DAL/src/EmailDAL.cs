/*
 * Stores and reads one mail client's data in SQLite, using a separate group of tables for each
 * mail account: messages, attachments, resume-parsing records and deleted server ids.
 * CreateEmailDataBase creates the group, and almost every other method puts the account id into a
 * table name with string.Format while passing values as SQLiteParameters. Fetched mail arrives in
 * one of three ways: a row at a time, as a message with its attachments in one list, or copied
 * from a per-account database file. Listings keep only inboxes that AddInbox registered in e_inbox
 * for the given team (gid), and multi-account views join the same query over each account with
 * UNION ALL. All calls share the one DatabaseEngineEmail set in the constructor, and most methods
 * turn any exception into false, 0, null or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using EVLAVAN.HR.Model;
using System.Data.SQLite;
using EVLAVAN.HR.Common;
using System.IO;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 邮件助手数据层
    /// </summary>
    public class EmailDAL
    {

        /// <summary>
        /// The single database helper every method goes through. It is assigned once in the
        /// constructor and never replaced, so all queries here run against whatever
        /// DatabaseEngineEmail.GetInstance returned.
        /// </summary>
        private DatabaseEngineEmail sqlLiteHelper;

        public EmailDAL()
        {
            // Taken from DatabaseEngineEmail.GetInstance rather than constructed here, so the data
            // layer holds no connection details of its own.
            sqlLiteHelper = DatabaseEngineEmail.GetInstance();
        }

        /// <summary>
        /// 邮件数据库 - 创建数据库表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CreateEmailDataBase(int id)
        {
            // {0} is the account id. Each mailbox gets its own t_email_data_{id}, t_email_attch_{id},
            // t_email_resume_{id} and t_email_delete_{id} tables, and every other method must use
            // the same suffix.
            string sql = "CREATE TABLE `t_email_data_{0}` (";
            // The message table's column order matters beyond this statement. SyncReceiveEmailData
            // copies rows with SELECT *, which matches columns by position, and the INSERT and
            // SELECT lists elsewhere name these same columns. A column added here must also be
            // added at the same position in the fetch file's t_email_data.
            sql += "`id` INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, email_id INTEGER, to_email TEXT, display_name TEXT, ";
            sql += "server_id TEXT, inbox_id TEXT, from_email TEXT, cc TEXT, bcc TEXT, subject TEXT, date INTEGER, attach_id TEXT, ";
            sql += "content TEXT, encode TEXT, client_inbox INTEGER, agreement INTEGER, create_time INTEGER, is_read INTEGER, ";
            sql += "remark TEXT, send_flag INTEGER, client_label TEXT, send_error TEXT, server_flag INTEGER); ";
            // The attachment table has no key or autoincrement column. Its id is text:
            // ReplaceEmailAttchs fills it with a new GUID string, while AddPopData and
            // AddEmailAttch take it from the caller. attach_id is the value shared with
            // t_email_data.attach_id that groups one message's files.
            sql += "CREATE TABLE `t_email_attch_{0}` (uid INTEGER, id TEXT, attach_id TEXT, file_name TEXT, file_path TEXT); ";
            sql += "CREATE TABLE `t_email_resume_{0}` (`id` INTEGER PRIMARY KEY AUTOINCREMENT, email_data_id INTEGER, uid INTEGER, ";
            sql += "gid INTEGER, email_id INTEGER, channel INTEGER, channel_name TEXT, source INTEGER, cate INTEGER, folder_id INTEGER, ";
            sql += "procedure_title TEXT, procedure_title_text TEXT, procedure_status TEXT, procedure_status_text TEXT, out_reason TEXT, ";
            sql += "remark TEXT, flag INTEGER, robot_task_id INTEGER, guid TEXT, submit_flag INTEGER, submitData TEXT, todoData TEXT, ";
            sql += "rid TEXT, name TEXT, keyfile TEXT, filePath TEXT, is_add INTEGER); ";
            // Holds the server ids AddEmailDelete records, kept in a single column named
            // attach_id.
            sql += "CREATE TABLE `t_email_delete_{0}` (attach_id TEXT); ";
            // None of the CREATE statements use IF NOT EXISTS. Calling this again for an id whose
            // t_email_data_{id} already exists therefore raises on the first statement and returns
            // false. Use GetMaster(liketablename) to check first if a repeat call is possible.
            try
            {
                // A CREATE reports 0 rows affected in SQLite, so success is no exception; any
                // exception returns false.
                sqlLiteHelper.ExecuteSql(string.Format(sql, id));
                // true here only means ExecuteSql did not throw, because a CREATE reports no
                // affected rows.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 邮箱（收件箱）记入团队：邮件查询只列出 e_inbox 中本团队的收件箱的邮件
        /// </summary>
        public bool AddInbox(int id, int gid)
        {
            // id is the inbox id that messages carry in their inbox_id column, and gid is the
            // team. The list queries below filter with "inbox_id in (select id from e_inbox where
            // gid=@gid)", so an inbox never added here stays invisible in them.
            SQLiteParameter[] parameters = { new SQLiteParameter("@id", id), new SQLiteParameter("@gid", gid) };
            // INSERT OR REPLACE only replaces when a uniqueness constraint on e_inbox is hit; the
            // table's schema decides which columns that covers. The result is true when ExecuteSql
            // reports more than zero changed rows.
            return sqlLiteHelper.ExecuteSql("INSERT OR REPLACE INTO e_inbox (id, gid) VALUES (@id, @gid);", parameters) > 0;
        }

        /// <summary>
        /// 邮件数据库 - 删除数据库表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteEmailDataBase(int id)
        {
            // Drops t_email_data_{id} with no IF EXISTS, so a missing table throws and the method
            // returns false.
            string sql = "DROP TABLE t_email_data_{0};";
            try
            {
                sqlLiteHelper.ExecuteSql(string.Format(sql, id));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 邮件数据库 - 查询数据库表
        /// </summary>
        /// <returns></returns>
        public DataSet GetMaster()
        {
            // Lists the name of every table in the database file, both the per-account groups and
            // the shared tables such as e_inbox, t_recent_contacts and t_email_receive_record.
            string sql = "SELECT name FROM sqlite_master WHERE type = 'table';";
            DataSet dataResult = sqlLiteHelper.Query(sql);
            return dataResult;
        }

        /// <summary>
        /// 邮件数据库 - 查询数据库表
        /// </summary>
        /// <returns></returns>
        public DataSet GetMaster(string liketablename)
        {
            // LIKE does a prefix match here, and in it '_' matches any single character and ASCII
            // letters match regardless of case. For example, liketablename "t_email_data_1"
            // becomes "t_email_data_1%", which also matches t_email_data_10 and t_email_data_15.
            // Callers testing whether one exact account exists must compare the returned names
            // themselves.
            string sql = "SELECT name FROM sqlite_master WHERE type = 'table' and name like @liketablename;";
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@liketablename", liketablename + "%")
            };
            DataSet dataResult = sqlLiteHelper.Query(sql, parameters);
            return dataResult;
        }


        /// <summary>
        /// （拉取邮件后）添加邮件数据和邮件数据附件
        /// </summary>
        /// <param name="email_data"></param>
        /// <param name="list_Attch"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public bool AddPopData(e_email_data email_data, List<e_email_attch> list_Attch, int email_id)
        {
            // Collects each INSERT with its own parameter array so that ExecuteSqlTran receives
            // the message row and every attachment row as one list. The list order is message
            // first, then attachments in list_Attch order.
            List<KeyValuePair<string, SQLiteParameter[]>> list = new List<KeyValuePair<string, SQLiteParameter[]>>();
            // {0} becomes email_id, the account whose tables receive the rows. The same value is
            // also bound to the message's email_id column.
            StringBuilder strSql = new StringBuilder("INSERT INTO t_email_data_{0} ");
            strSql.Append("(uid,email_id,to_email,display_name,server_id,inbox_id,from_email,cc,bcc,subject,date,attach_id,content,encode,client_inbox,agreement,create_time,is_read,remark,send_flag,client_label,send_error,server_flag) ");
            strSql.Append("VALUES ");
            strSql.Append("(@uid,@email_id,@to_email,@display_name,@server_id,@inbox_id,@from_email,@cc,@bcc,@subject,@date,@attach_id,@content,@encode,@client_inbox,@agreement,@create_time,@is_read,@remark,@send_flag,@client_label,@send_error,@server_flag);");
            int index = 0;
            // Either part may be missing. A null email_data adds only attachment rows, a null or
            // empty list_Attch adds only the message row, and with both missing an empty list is
            // passed to ExecuteSqlTran.
            if (email_data != null)
            {
                // Parameter names must match the @ names in the VALUES text; SQLite binds by name,
                // so the order in this array does not matter. Unlike AddEmailData, this insert
                // also writes server_flag.
                SQLiteParameter[] p_data = {
                    new SQLiteParameter("@uid",email_data.uid),
                    new SQLiteParameter("@email_id",email_id),
                    new SQLiteParameter("@to_email",email_data.to_email),
                    new SQLiteParameter("@server_id",email_data.server_id),
                    new SQLiteParameter("@inbox_id",email_data.inbox_id),
                    new SQLiteParameter("@from_email",email_data.from_email),
                    new SQLiteParameter("@cc",email_data.cc),
                    new SQLiteParameter("@bcc",email_data.bcc),
                    new SQLiteParameter("@display_name",email_data.display_name),
                    new SQLiteParameter("@subject",email_data.subject),                                        
                    new SQLiteParameter("@date",email_data.date),
                    new SQLiteParameter("@attach_id",email_data.attach_id),
                    new SQLiteParameter("@content",email_data.content),
                    new SQLiteParameter("@encode",email_data.encode),
                    new SQLiteParameter("@client_inbox",email_data.client_inbox),
                    new SQLiteParameter("@agreement",email_data.agreement),
                    new SQLiteParameter("@create_time",email_data.create_time),
                    new SQLiteParameter("@is_read",email_data.is_read),
                    new SQLiteParameter("@remark",email_data.remark),
                    new SQLiteParameter("@send_flag",email_data.send_flag),
                    new SQLiteParameter("@client_label",email_data.client_label),
                    new SQLiteParameter("@send_error",email_data.send_error),
                    new SQLiteParameter("@server_flag",email_data.server_flag)
                    };

                list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), email_id, index), p_data));
                index++;
            }
            index = 0;
            // Each attachment keeps the uid, id and attach_id the caller set on it. Nothing here
            // links them to email_data.attach_id, so the caller must give the message and its
            // files the same attach_id for QueryEmailDataDetailed to find them.
            if (list_Attch != null && list_Attch.Count > 0)
            {
                strSql = new StringBuilder("INSERT INTO t_email_attch_{0} ");
                strSql.Append("(uid,id,attach_id,file_name,file_path) ");
                strSql.Append("VALUES ");
                strSql.Append("(@uid,@id,@attach_id,@file_name,@file_path);");



                foreach (e_email_attch item in list_Attch)
                {
                    SQLiteParameter[] p_attch =
                    {
                        new SQLiteParameter("@uid",item.uid),
                        new SQLiteParameter("@id",item.id),
                        new SQLiteParameter("@attach_id",item.attach_id),
                        new SQLiteParameter("@file_name",item.file_name),
                        new SQLiteParameter("@file_path",item.file_path)
                    };
                    // The same command text is reused for every attachment; only the parameter
                    // array changes per row.
                    list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), email_id, index), p_attch));
                    index++;
                }
            }
            // true means ExecuteSqlTran returned without throwing, and any exception gives false.
            // The method does not check how many rows were written.
            try
            {
                sqlLiteHelper.ExecuteSqlTran(list);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 完成数据拉取
        /// </summary>
        /// <param name="email_id">数据库ID</param>
        /// <returns></returns>
        public bool SyncReceiveEmailData(int email_id)
        {
            try
            {
                // Worked path: if BaseDirectory is "C:\app\bin\", its trailing separator makes
                // GetParent return "C:\app\bin" and .Parent gives "C:\app". The fetch folder is
                // then "C:\app\app_email_receive_path\app_email_receive_path_dir".
                string path = AppDomain.CurrentDomain.BaseDirectory;
                string parent = Directory.GetParent(path).Parent.FullName; // 获取当前目录的父目录的父目录

                string dir = Path.Combine(parent, "app_email_receive_path", "app_email_receive_path_dir");

                // The per-account fetch file is attached from the receive directory, and both the
                // message table and the attachment table are copied into the account's own tables
                // in one batch, then detached.
                // SELECT * copies columns by position, so the column layout of the attached tables
                // must match the local tables exactly.
                string sql = "ATTACH @path AS 'backup_db';INSERT INTO t_email_data_{0} SELECT * FROM backup_db.t_email_data;INSERT INTO t_email_attch_{0} SELECT * FROM backup_db.t_email_attch;DETACH 'backup_db';";
                // The file name is built with a forward slash, e.g.
                // ".../app_email_receive_path_dir/email_7.db" for account 7. The same 7 picks
                // t_email_data_7 and t_email_attch_7 as targets. The path goes in as a parameter,
                // while the account id is spliced into the statement text.
                int result = sqlLiteHelper.ExecuteSql(string.Format(sql, email_id), new SQLiteParameter("@path", string.Format("{0}/email_{1}.db", dir, email_id)));
                // A result of 0 gives false even when nothing threw. For example, if the fetch
                // file holds no message and no attachment rows, both INSERT ... SELECT statements
                // copy nothing and the method reports false.
                return result == 0 ? false : true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        ///（拉取邮件结束）增加一条数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int AddEmailData(e_email_data info, int email_id)
        {
            // Single-row insert into the account's message table. server_flag is not in the column
            // list, so a row added here gets NULL there because the table declares no default.
            StringBuilder strSql = new StringBuilder("INSERT INTO t_email_data_{0} ");
            strSql.Append("(uid,email_id,to_email,display_name,server_id,inbox_id,from_email,cc,bcc,subject,date,attach_id,content,encode,client_inbox,agreement,create_time,is_read,remark,send_flag,client_label,send_error) ");
            strSql.Append("VALUES ");
            strSql.Append("(@uid,@email_id,@to_email,@display_name,@server_id,@inbox_id,@from_email,@cc,@bcc,@subject,@date,@attach_id,@content,@encode,@client_inbox,@agreement,@create_time,@is_read,@remark,@send_flag,@client_label,@send_error);");
            // email_id comes from the method argument, not from info, so the stored email_id
            // column always equals the table suffix.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", info.uid),
					new SQLiteParameter("@email_id", email_id),
					new SQLiteParameter("@to_email",info.to_email),
					new SQLiteParameter("@server_id",info.server_id),
					new SQLiteParameter("@inbox_id", info.inbox_id),
					new SQLiteParameter("@from_email", info.from_email),
					new SQLiteParameter("@cc", info.cc),
					new SQLiteParameter("@bcc", info.bcc),
					new SQLiteParameter("@display_name", info.display_name),
					new SQLiteParameter("@subject",info.subject),                    
					new SQLiteParameter("@date", info.date),
                    new SQLiteParameter("@attach_id", info.attach_id),
                    new SQLiteParameter("@content", info.content),
                    new SQLiteParameter("@encode", info.encode),
                    new SQLiteParameter("@client_inbox",info.client_inbox),
                    new SQLiteParameter("@agreement", info.agreement),
                    new SQLiteParameter("@create_time", info.create_time),
                    new SQLiteParameter("@is_read", info.is_read),
                    new SQLiteParameter("@remark", info.remark),
                    new SQLiteParameter("@send_flag", info.send_flag),
                    new SQLiteParameter("@client_label", info.client_label),
                    new SQLiteParameter("@send_error", info.send_error)
                    };

            try
            {
                // Returns ExecuteSql's result converted to int (1 for one inserted row) and 0 on
                // any exception. It is not the new row's id. To get that, read the row back, for
                // example with QueryEmailDataLastOne.
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 提交收件箱邮件（标记为待发送）
        /// </summary>
        /// <param name="info"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int UpdateEmailDataSendFlag(e_email_data info, int email_id)
        {
            // Changes uid, send_flag and send_error on the row found by info.id alone. uid is
            // written rather than matched, so any row with that id in the account's table is
            // updated and given info.uid. GetEmailDataWaitingToSend later picks rows whose
            // send_flag is 1.
            StringBuilder strSql = new StringBuilder("update t_email_data_{0} set ");
            strSql.Append("uid=@uid");
            strSql.Append(",send_flag=@send_flag");
            strSql.Append(",send_error=@send_error");
            strSql.Append(@" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",info.uid),
                    new SQLiteParameter("@id",info.id),
                    new SQLiteParameter("@send_flag", info.send_flag),
                    new SQLiteParameter("@send_error", info.send_error)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// 移动收件箱（已发送） 到 某个指定文件夹ID
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="ids"></param>
        /// <param name="email_id"></param>
        /// <param name="client_inbox"></param>
        /// <returns></returns>
        public int UpdateEmailDataClientInbox(int uid, List<long> ids, int email_id, int client_inbox)
        {
            // Moves messages to another client folder by overwriting client_inbox, and sets uid to
            // the given value on every row touched.
            StringBuilder strSql = new StringBuilder("update t_email_data_{0} set ");
            strSql.Append("uid=@uid");
            strSql.Append(",client_inbox=@client_inbox");
            // The ids are joined into the text rather than bound: a list [4, 9, 12] becomes "where
            // id in(4,9,12)". An empty list yields "in()", and the method then returns whatever
            // ExecuteSql reports for it, or 0 if it throws.
            strSql.Append(" where id in({1});");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid),
                    new SQLiteParameter("@client_inbox",client_inbox)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id, string.Join(",", ids)), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量恢复已删除邮件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="ids"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int RestoreEmailData(int uid, List<long> ids, int email_id)
        {
            // Only writes uid on the listed rows; no other column changes. The ids are spliced
            // into the IN list the same way as in UpdateEmailDataClientInbox.
            StringBuilder strSql = new StringBuilder("update t_email_data_{0} set ");
            strSql.Append("uid=@uid");
            strSql.Append(" where id in({1});");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id, string.Join(",", ids)), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量标记已读已办
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="ids"></param>
        /// <param name="email_id"></param>
        /// <param name="is_read"></param>
        /// <returns></returns>
        public int SetEmailDataIsRead(int uid, List<long> ids, int email_id, int is_read)
        {
            // Sets is_read to the given value on each listed id. QueryEmailDataAllUnRead counts a
            // row as unread when IFNULL(is_read,0) is below 1, so any value of 1 or more here
            // takes the row out of the unread total.
            StringBuilder strSql = new StringBuilder("update t_email_data_{0} set ");
            strSql.Append("uid=@uid");
            strSql.Append(",is_read=@is_read");
            strSql.Append(" where id in({1});");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid),
                    new SQLiteParameter("@is_read",is_read)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id, string.Join(",", ids)), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// 设置服务器删除表示
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="id"></param>
        /// <param name="email_id"></param>
        /// <param name="server_flag"></param>
        /// <returns></returns>
        public int SetEmailDataServerFlag(int uid, long id, int email_id, int server_flag)
        {
            // Changes server_flag and uid for one row found by id. That is the only update in this
            // class that touches server_flag, and the list queries do not select it.
            StringBuilder strSql = new StringBuilder("update t_email_data_{0} set ");
            strSql.Append("uid=@uid");
            strSql.Append(",server_flag=@server_flag");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid),
                    new SQLiteParameter("@server_flag",server_flag),
                    new SQLiteParameter("@id",id)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 草稿箱保存
        /// </summary>
        /// <param name="info"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int UpdateEmailData(e_email_data info, int email_id)
        {
            // Saves an edited message (the draft case) by rewriting its address, subject, body,
            // folder and attachment-group columns in one statement. It does not change date,
            // create_time, is_read, send_flag, send_error, server_id, remark or client_label.
            StringBuilder strSql = new StringBuilder("update t_email_data_{0} set ");
            strSql.Append("uid=@uid");
            strSql.Append(",inbox_id=@inbox_id");
            strSql.Append(",to_email=@to_email");
            strSql.Append(",from_email=@from_email");
            strSql.Append(",cc=@cc");
            strSql.Append(",bcc=@bcc");
            strSql.Append(",display_name=@display_name");
            strSql.Append(",subject=@subject");
            strSql.Append(",content=@content");
            strSql.Append(",encode=@encode");
            strSql.Append(",agreement=@agreement");
            strSql.Append(",client_inbox=@client_inbox");
            strSql.Append(",attach_id=@attach_id");
            strSql.Append(@" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",info.uid),
                    new SQLiteParameter("@id",info.id),
                    new SQLiteParameter("@inbox_id",info.inbox_id),
                    new SQLiteParameter("@to_email",info.to_email),
                    new SQLiteParameter("@from_email",info.from_email),
                    new SQLiteParameter("@cc",info.cc),
                    new SQLiteParameter("@bcc",info.bcc),
                    new SQLiteParameter("@display_name",info.display_name),
                    new SQLiteParameter("@subject",info.subject),
                    new SQLiteParameter("@content",info.content),
                    new SQLiteParameter("@encode",info.encode),
                    new SQLiteParameter("@agreement",info.agreement),
                    new SQLiteParameter("@client_inbox",info.client_inbox),
                    new SQLiteParameter("@attach_id",info.attach_id)
                    };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }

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
            // Rewrites only the body text (and uid) of one row found by id, for example after
            // loading a larger body for a message already stored.
            StringBuilder strSql = new StringBuilder("update t_email_data_{0} set ");
            strSql.Append("uid=@uid");
            strSql.Append(",content=@content");
            strSql.Append(@" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid),
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@content",content)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="ids"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int DeleteEmailData(int uid, List<long> ids, int email_id)
        {
            // Removes rows from the account's message table by id. The uid parameter is built but
            // the text has no @uid, so it does not narrow the delete. Attachment rows in
            // t_email_attch_{id} are not touched here.
            StringBuilder strSql = new StringBuilder("delete from t_email_data_{0} ");
            strSql.Append(" where id in({1});");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid)};
            try
            {
                // The same comma-joined IN list as in the update methods: [7, 8] gives "where id
                // in(7,8)".
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id, string.Join(",", ids)), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// 销毁 服务器ID
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="list_server_id"></param>
        /// <param name="inbox_id"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int DeleteEmailData(int uid, List<string> list_server_id, string inbox_id, int email_id)
        {
            // Deletes by server id within one inbox. The server ids are written into the text
            // inside single quotes, and inbox_id is bound.
            StringBuilder strSql = new StringBuilder("delete from t_email_data_{0} ");
            strSql.Append(" where server_id in('{1}') and inbox_id=@inbox_id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid),
                    new SQLiteParameter("@inbox_id",inbox_id)};
            try
            {
                // Each server id has its single quotes doubled and null becomes empty. The ids are
                // then joined by "','" inside the quotes already around {1}. Example: ["A1",
                // "B'2"] becomes in('A1','B''2'). An empty list becomes in(''), which matches only
                // rows whose server_id is the empty string.
                string server_ids = string.Join("','", list_server_id.Select(s => (s ?? string.Empty).Replace("'", "''")));
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id, server_ids), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// 获得数据信息
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_data QueryEmailData(int uid, int email_id, long id)
        {

            StringBuilder strSql = new StringBuilder();
            // server_flag is not in this select list, so the returned object does not get it from
            // the database. The same holds for every e_email_data query in this class.
            strSql.Append("select  a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,");
            strSql.Append("a.is_read,a.remark,a.send_flag,a.client_label,a.send_error from t_email_data_{0} a ");
            strSql.Append(" where uid=@uid and id=@id ");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@id", id));
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                List<e_email_data> list_result = new List<e_email_data>();
                // A missing row and a failed query both give null.
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    // ConvertTo maps the DataTable to e_email_data; only the first row is
                    // returned, though uid plus the autoincrement id can match at most one row.
                    list_result = SysHelper.ConvertTo<e_email_data>(result.Tables[0]).ToList();
                    return list_result[0];
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得多条数据
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<e_email_data> QueryEmailData(int uid, int email_id, List<long> ids)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,");
            strSql.Append("a.is_read,a.remark,a.send_flag,a.client_label,a.send_error from t_email_data_{0} a ");
            // ids are spliced as "id in(1,2,3)". Rows come back in whatever order SQLite returns
            // them, because there is no ORDER BY, so callers must not rely on it matching the
            // order of ids.
            strSql.Append(" where uid=@uid and id in({1}) ");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id, string.Join(",", ids)), parameters.ToArray());
                List<e_email_data> list_result = new List<e_email_data>();
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_data>(result.Tables[0]).ToList();
                }
                // An empty list is returned both when nothing matched and when the query threw,
                // never null.
                return list_result;
            }
            catch
            {
                return new List<e_email_data>();
            }
        }
        /// <summary>
        /// 依据关键词or日期获得符合条件的邮件集合
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <param name="client_inbox"></param>
        /// <param name="from_keys"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public List<e_email_data> QueryEmailDataByKey(int uid, int gid, int email_id, int client_inbox, string from_keys, int date)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,");
            strSql.Append("a.is_read,a.remark,a.send_flag,a.client_label,a.send_error from t_email_data_{0} a ");
            // Keeps only inboxes registered for gid, then matches from_keys anywhere in either the
            // sender or the subject, one bound pattern being used for both LIKEs. An empty
            // from_keys gives "%%", which matches every row whose sender or subject is non-null.
            strSql.Append(" where a.inbox_id in(select id from e_inbox where gid=@gid) and uid=@uid and client_inbox=@client_inbox and (a.from_email like @from_email or a.subject like @from_email)");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@gid", gid));
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@client_inbox", client_inbox));
            parameters.Add(new SQLiteParameter("@from_email", "%" + from_keys + "%"));
            // date works as a lower bound only when positive. date = 0 or less skips the date
            // condition and returns matches of any age, while a positive value keeps rows whose
            // date is strictly greater.
            if (date > 0)
            {
                strSql.Append(" and a.date >@date");
                parameters.Add(new SQLiteParameter("@date", date));
            }
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                List<e_email_data> list_result = new List<e_email_data>();
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_data>(result.Tables[0]).ToList();
                }
                return list_result;
            }
            catch
            {
                return new List<e_email_data>();
            }
        }

        /// <summary>
        /// 获得详细信息（文件列表、简历）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_data_detailed QueryEmailDataDetailed(int uid, int gid, int email_id, int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,");
            strSql.Append("a.is_read,a.remark,a.send_flag,a.client_label,a.send_error from t_email_data_{0} a ");
            // Besides matching uid and id, this also requires the message's inbox to be registered
            // for gid in e_inbox. A message from an unregistered inbox returns null here even
            // though QueryEmailData(uid, email_id, id) would find it.
            strSql.Append(" where uid=@uid and id=@id and inbox_id in(select id from e_inbox where gid=@gid)");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@id", id));
            parameters.Add(new SQLiteParameter("@gid", gid));
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                List<e_email_data_detailed> list_result = new List<e_email_data_detailed>();
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_data_detailed>(result.Tables[0]).ToList();
                    // Loads the file list only when attach_id is set. Otherwise files keeps
                    // whatever value e_email_data_detailed gives it on construction.
                    if (!string.IsNullOrEmpty(list_result[0].attach_id))
                    {
                        // Uses the string overload of QueryEmailAttchs, which matches attachment
                        // rows by their attach_id group rather than by id, with the same uid and
                        // account.
                        list_result[0].files = this.QueryEmailAttchs(uid, email_id, list_result[0].attach_id);
                    }
                    return list_result[0];
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得当前用户最新的一条数据
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="server_id"></param>
        /// <returns></returns>
        public e_email_data QueryEmailDataLastOne(int uid, int email_id, string server_id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,");
            strSql.Append("a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,a.is_read,a.remark,a.send_flag,a.client_label,a.send_error");
            strSql.Append(" from t_email_data_{0} a ");
            // Picks the newest copy of a server message by its date column. If several rows share
            // the highest date, which one LIMIT 1 returns is not fixed by this query.
            strSql.Append(" where uid=@uid and server_id=@server_id ORDER BY date desc limit 1;");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@server_id", server_id));

            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                List<e_email_data> list_result = new List<e_email_data>();
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_data>(result.Tables[0]).ToList();
                    return list_result[0];
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 依据搜索框数据，查询关联数据（条件查询）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <param name="client_inbox"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public DataSet QueryEmailData(int uid, int gid, int email_id, int client_inbox, Dictionary<string, string> dic)
        {

            // Converts the 1-based page number to a row offset before any query is built.
            // PageIndex 3 with PageSize 20 gives (3-1)*20 = 40, so the page is rows 41 to 60.
            // PageIndex, PageSize and later asc are read directly, so dic and all three keys must
            // be present and numeric. The parse runs outside the try, so a failure here throws to
            // the caller instead of returning null.
            string pageIndex = ((int.Parse(dic["PageIndex"]) - 1) * int.Parse(dic["PageSize"])).ToString();




            StringBuilder sql = new StringBuilder();
            sql.Append("select a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,");
            sql.Append("a.is_read,a.remark,a.send_flag,a.client_label,a.send_error from t_email_data_{0} a ");
            // The base condition is shared with the count query below: owner uid, one client
            // folder, and only inboxes that e_inbox lists for gid.
            sql.Append(" where a.uid=@uid and a.client_inbox=@client_inbox and a.inbox_id in(select id from e_inbox where gid=@gid)");

            // A second statement counts the rows that match the same conditions. Both statements
            // go to a single Query call with the count first, so callers reading the result take
            // the total from the first result set and the page from the second.
            StringBuilder sqlTotal = new StringBuilder();
            sqlTotal.Append("select count(1) from t_email_data_{0} a ");
            sqlTotal.Append(" where a.uid=@uid and a.client_inbox=@client_inbox and a.inbox_id in(select id from e_inbox where gid=@gid)");


            // sb gathers the optional filters once and is appended to both statements, so the
            // total and the page always use identical conditions and share the same bound
            // parameters.
            StringBuilder sb = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@gid", gid));
            parameters.Add(new SQLiteParameter("@client_inbox", client_inbox));
            if (dic != null)
            {
                // Only IsRead "1" adds a filter, is_read = 1. Any other value, including "0",
                // leaves read and unread rows together.
                if (dic.Keys.Contains("IsRead") && dic["IsRead"] == "1")
                {
                    sb.Append(" and a.is_read=@is_read");
                    parameters.Add(new SQLiteParameter("@is_read", dic["IsRead"]));
                }
                if (dic.Keys.Contains("SendFlag"))
                {
                    // SendFlag "2" means everything except 2 (send_flag != 2). Any other value is
                    // an exact match, e.g. "1" keeps only send_flag = 1. Rows whose send_flag is
                    // NULL fail both forms, because a comparison with NULL is never true.
                    if (dic["SendFlag"] == "2")
                    {
                        sb.Append(" and a.send_flag!=@send_flag");
                        parameters.Add(new SQLiteParameter("@send_flag", dic["SendFlag"]));
                    }
                    else
                    {
                        sb.Append(" and a.send_flag =@send_flag");
                        parameters.Add(new SQLiteParameter("@send_flag", dic["SendFlag"]));
                    }
                }

                if (dic.Keys.Contains("to_email"))
                {
                    sb.Append(" and a.to_email like @to_email");
                    // The text is wrapped in % on both sides, so it matches anywhere in to_email.
                    // An empty value becomes "%%", which keeps every non-null to_email.
                    parameters.Add(new SQLiteParameter("@to_email", "%" + dic["to_email"] + "%"));
                }
                if (dic.Keys.Contains("from_email"))
                {
                    // One pattern is tested against both sender and subject, the same way
                    // QueryEmailDataByKey does it.
                    sb.Append(" and (a.from_email like @from_email or a.subject like @from_email)");
                    parameters.Add(new SQLiteParameter("@from_email", "%" + dic["from_email"] + "%"));
                }
                // Only a non-empty date_begin applies, and as a strict lower bound (date > value).
                // The value is bound as a string.
                if (dic.Keys.Contains("date_begin") && !string.IsNullOrEmpty(dic["date_begin"]))
                {
                    sb.Append(" and a.date >@date_begin");
                    parameters.Add(new SQLiteParameter("@date_begin", dic["date_begin"]));
                }
                if (dic.Keys.Contains("is_attach") && dic["is_attach"] == "1")
                {
                    // Keeps rows whose attach_id contains a comma. A NULL attach_id makes instr
                    // return NULL, which fails the test.
                    sb.Append(" and instr(a.attach_id,',')>0 ");
                }

            }
            // The count statement gets the filters plus an ORDER BY that does not change a single
            // count row. The semicolon ends it so the page query can follow in the same text.
            sqlTotal.Append(sb.ToString() + " order by date desc;");
            sql.Append(sb.ToString());
            // asc "1" sorts oldest first and any other value newest first. In both, {1} is the
            // offset from pageIndex and {2} the raw PageSize string, which has already been parsed
            // as an int at the top.
            if (dic["asc"] == "1")
            {
                sql.Append(" order by a.date asc limit {2} offset {1};");
            }
            else
            {
                sql.Append(" order by a.date desc limit {2} offset {1};");
            }
            try
            {
                // Both statements are formatted together: {0} is the account table, {1} the
                // offset, {2} the page size. For account 5, page 2 and size 10 this reads from
                // t_email_data_5 with "limit 10 offset 10". A failed query gives null rather than
                // an empty DataSet.
                return sqlLiteHelper.Query(string.Format(sqlTotal.ToString() + sql.ToString(), email_id, pageIndex, dic["PageSize"]), parameters.ToArray());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 依据搜索框数据，查询全部的筛选数据（条件查询）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_ids"></param>
        /// <param name="client_inbox"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public DataSet QueryEmailDataAll(int uid, int gid, List<int> email_ids, int client_inbox, Dictionary<string, string> dic)
        {
            // Works like QueryEmailData's paging but across several accounts. The same offset rule
            // holds: PageIndex 2 with PageSize 25 skips 25 rows of the combined result.
            string pageIndex = ((int.Parse(dic["PageIndex"]) - 1) * int.Parse(dic["PageSize"])).ToString();
            // Both templates keep {0} as the only placeholder so that each can be formatted once
            // per account id below.
            StringBuilder sqlTotal = new StringBuilder();
            sqlTotal.Append("select count(1) from t_email_data_{0} a ");
            sqlTotal.Append(" where a.uid=@uid and a.client_inbox=@client_inbox and a.inbox_id in(select id from e_inbox where gid=@gid)");
            StringBuilder sql = new StringBuilder();
            sql.Append("select a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,");
            sql.Append("a.is_read,a.remark,a.send_flag,a.client_label,a.send_error from t_email_data_{0} a ");
            sql.Append(" where a.uid=@uid and a.client_inbox=@client_inbox and a.inbox_id in(select id from e_inbox where gid=@gid)");

            StringBuilder sb = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@gid", gid));
            parameters.Add(new SQLiteParameter("@client_inbox", client_inbox));
            if (dic != null)
            {
                if (dic.Keys.Contains("IsRead") && dic["IsRead"] == "1")
                {
                    sb.Append(" and a.is_read=@is_read");
                    parameters.Add(new SQLiteParameter("@is_read", dic["IsRead"]));
                }
                if (dic.Keys.Contains("SendFlag"))
                {
                    if (dic["SendFlag"] == "2")
                    {
                        sb.Append(" and a.send_flag!=@send_flag");
                        parameters.Add(new SQLiteParameter("@send_flag", dic["SendFlag"]));
                    }
                    else
                    {
                        sb.Append(" and a.send_flag =@send_flag");
                        parameters.Add(new SQLiteParameter("@send_flag", dic["SendFlag"]));
                    }
                }

                if (dic.Keys.Contains("to_email"))
                {
                    sb.Append(" and a.to_email like @to_email");
                    parameters.Add(new SQLiteParameter("@to_email", "%" + dic["to_email"] + "%"));
                }
                if (dic.Keys.Contains("from_email"))
                {
                    sb.Append(" and (a.from_email like @from_email or a.subject like @from_email)");
                    parameters.Add(new SQLiteParameter("@from_email", "%" + dic["from_email"] + "%"));
                }
                if (dic.Keys.Contains("date_begin") && !string.IsNullOrEmpty(dic["date_begin"]))
                {
                    sb.Append(" and a.date >@date_begin");
                    parameters.Add(new SQLiteParameter("@date_begin", dic["date_begin"]));
                }
                if (dic.Keys.Contains("is_attach") && dic["is_attach"] == "1")
                {
                    sb.Append(" and instr(a.attach_id,',')>0 ");
                }

            }
            sqlTotal.Append(sb.ToString());
            sql.Append(sb.ToString());
            // Builds one count query per account and adds them up. SQLite names each count column
            // "count(1)", so the outer query has to quote that name to sum it. For email_ids [3,
            // 5] with 12 and 30 matches the first result is total = 42. An empty email_ids leaves
            // "from ()", which does not parse, so Query throws and the method returns null.
            string sql_in_email_ids = "select sum(\"count(1)\") as total from (" + string.Join(" union all ", email_ids.Select(id => string.Format(sqlTotal.ToString(), id))) + ");";
            // The page query joins every account's rows with UNION ALL before sorting, so ordering
            // and LIMIT/OFFSET apply to the merged set, not per account. All branches share the
            // same @uid, @gid, @client_inbox and filter parameters.
            sql_in_email_ids = sql_in_email_ids + "select * from (" + string.Join(" union all ", email_ids.Select(id => string.Format(sql.ToString(), id))) + ")";
            // asc "1" gives oldest first over all accounts, any other value newest first. The
            // limit and offset are formatted into the text after the union, here with the offset
            // as {0} and the size as {1}.
            if (dic["asc"] == "1")
            {
                sql_in_email_ids += string.Format(" order by date asc limit {1} offset {0};", pageIndex, dic["PageSize"]);
            }
            else
            {
                sql_in_email_ids += string.Format(" order by date desc limit {1} offset {0};", pageIndex, dic["PageSize"]);
            }
            try
            {
                // As in QueryEmailData, the count statement comes before the page statement in the
                // one text passed to Query.
                return sqlLiteHelper.Query(sql_in_email_ids, parameters.ToArray());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 查询多个邮箱的邮件总数与未读数
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_ids"></param>
        /// <param name="client_inbox"></param>
        /// <returns></returns>
        public DataSet QueryEmailDataAllUnRead(int uid, List<int> email_ids, int client_inbox)
        {


            StringBuilder sql = new StringBuilder();
            // For one account, counts the owner's rows in one client folder and how many of them
            // are unread. A row is unread when IFNULL(is_read,0) < 1, so NULL, 0 and negative
            // values count. For is_read values [1, NULL, 0] the row is total 3, total_unread 2.
            // There is no e_inbox filter here, unlike the list queries.
            sql.Append("select count(1) as total,sum( case when IFNULL(is_read,0)<1 then 1 else 0 end ) as total_unread");
            sql.Append(" from t_email_data_{0}");
            sql.Append(" where uid=@uid and client_inbox=@client_inbox");

            
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@client_inbox", client_inbox));
            // Produces one result row per account id, but no account column is selected. Callers
            // can only tell rows apart by position, and the query has no ORDER BY to fix that
            // order. For an empty list the text is "select * from ()", which throws and gives
            // null.
            string sql_in_email_ids = "select * from (" + string.Join(" union all ", email_ids.Select(id => string.Format(sql.ToString(), id))) + ")";
            try
            {
                return sqlLiteHelper.Query(sql_in_email_ids, parameters.ToArray());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 当前用户 - 全部数据ID
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public List<string> QueryEmailDataServerId(int uid, int email_id)
        {
            // Collects the server_id of every row the user owns in one account, whatever its inbox
            // or folder. This lets callers compare stored messages against the mailbox server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.server_id from t_email_data_{0} a ");
            strSql.Append(" where uid=@uid");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            List<string> list_result = new List<string>();
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    // Field<string> turns a NULL server_id into a null entry, so the list can
                    // contain nulls and duplicates in table order.
                    list_result = result.Tables[0].AsEnumerable().Select(t => t.Field<string>("server_id")).ToList();
                }
            }
            catch { }
            // Empty on no rows and also on any exception, since the catch leaves the list as it
            // was created.
            return list_result;
        }

        /// <summary>
        /// 当前用户 - 指定收件箱下的全部数据ID
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="inbox_id"></param>
        /// <returns></returns>
        public List<string> QueryEmailDataServerId(int uid, int email_id, string inbox_id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.server_id from t_email_data_{0} a ");
            // Same as the overload above but limited to one inbox. The result can be paired with
            // DeleteEmailData(uid, list_server_id, inbox_id, email_id) to remove rows for the same
            // inbox.
            strSql.Append(" where uid=@uid and inbox_id=@inbox_id");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>() {
                new SQLiteParameter("@uid", uid),
                new SQLiteParameter("@inbox_id",inbox_id)
            };
            List<string> list_result = new List<string>();
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    // As above, NULL server ids appear as null entries.
                    list_result = result.Tables[0].AsEnumerable().Select(t => t.Field<string>("server_id")).ToList();
                }
            }
            catch { }
            return list_result;
        }

        /// <summary>
        /// 获得待发送的一条数据
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public e_email_data GetEmailDataWaitingToSend(int uid, int email_id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.id,a.uid,a.email_id,a.to_email,a.display_name,a.server_id,a.inbox_id,a.from_email,a.cc,a.bcc,a.subject,a.date,");
            strSql.Append("a.attach_id,a.content,a.encode,a.client_inbox,a.agreement,a.create_time,a.is_read,a.remark,a.send_flag,a.client_label,a.send_error");
            strSql.Append(" from t_email_data_{0} a ");
            // Picks one row with send_flag = 1, the one with the highest id. Because id is
            // AUTOINCREMENT, that is the most recently inserted row still waiting, so several
            // waiting rows are handed out newest first, one per call.
            strSql.Append(" where uid=@uid and send_flag=1 ORDER BY id desc limit 1;");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));

            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                List<e_email_data> list_result = new List<e_email_data>();
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_data>(result.Tables[0]).ToList();
                    return list_result[0];
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得某发送状态（写信、转发、模板邮件存入待发的为 0）的最新一条邮件
        /// </summary>
        public e_email_data GetEmailDataBySendFlag(int uid, int email_id, int send_flag)
        {
            // Same pattern as GetEmailDataWaitingToSend but with the flag bound: the newest row by
            // id whose send_flag equals the given value, or null.
            string sql = "select id,uid,email_id,to_email,display_name,server_id,inbox_id,from_email,cc,bcc,subject,date,attach_id,content,encode,client_inbox,agreement,create_time,is_read,remark,send_flag,client_label,send_error"
                + " from t_email_data_{0} where uid=@uid and send_flag=@send_flag ORDER BY id desc limit 1;";
            SQLiteParameter[] parameters = { new SQLiteParameter("@uid", uid), new SQLiteParameter("@send_flag", send_flag) };
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(sql, email_id), parameters);
                // First() is safe here because the row count has just been checked to be above
                // zero.
                return result != null && result.Tables[0].Rows.Count > 0 ? SysHelper.ConvertTo<e_email_data>(result.Tables[0]).First() : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得指定时间之后的服务器邮件（inbox_id、server_id）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="time">起始时间戳</param>
        /// <returns></returns>
        public List<email_delete_server> QueryEmailDataDeleteServer(int uid, int email_id, long time)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select inbox_id,server_id from t_email_data_{0} ");
            // A strict date bound: rows whose date equals time are left out. Rows with inbox_id
            // 'LOCAL' are excluded, and so are rows whose inbox_id is NULL, because NULL !=
            // 'LOCAL' is not true in SQL.
            strSql.Append(" where uid=@uid and date >@time and inbox_id!='LOCAL'");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>() {
                new SQLiteParameter("@uid", uid),
                new SQLiteParameter("@time", time)
            };
            List<email_delete_server> list_result = new List<email_delete_server>();
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters.ToArray());
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<email_delete_server>(result.Tables[0]).ToList();
                }
            }
            catch { }
            // Returns only inbox_id and server_id pairs, empty on no rows or on error.
            return list_result;
        }





        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public int AddEmailAttch(e_email_attch info, int email_id)
        {
            // Inserts one attachment row with the id and attach_id the caller set. No uniqueness
            // is checked, so calling it twice with the same info stores two rows.
            StringBuilder strSql = new StringBuilder("INSERT INTO t_email_attch_{0} ");
            strSql.Append("(uid,id,attach_id,file_name,file_path) ");
            strSql.Append("VALUES ");
            strSql.Append("(@uid,@id,@attach_id,@file_name,@file_path);");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", info.uid),
					new SQLiteParameter("@id", info.id),
					new SQLiteParameter("@attach_id",info.attach_id),
					new SQLiteParameter("@file_name", info.file_name),
					new SQLiteParameter("@file_path", info.file_path)
                    };

            try
            {
                // Returns ExecuteSql's result as int (1 for one inserted row), 0 on exception.
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 先删除，后批量插入
        /// </summary>
        /// <param name="list_info"></param>
        /// <param name="email_id"></param>
        /// <param name="uid"></param>
        /// <param name="attach_id"></param>
        /// <returns></returns>
        public bool ReplaceEmailAttchs(List<e_email_attch> list_info, int email_id, int uid, string attach_id)
        {
            // An empty or null list returns true without touching the table. The old rows for this
            // attach_id stay as they were; the delete below only happens when there is something
            // to insert.
            if (list_info == null || list_info.Count == 0)
            {
                return true;
            }
            List<KeyValuePair<string, SQLiteParameter[]>> list = new List<KeyValuePair<string, SQLiteParameter[]>>();

            // The delete goes first in the list so that the inserts after it are the only rows
            // left for this uid and attach_id once the list has run.
            StringBuilder strSql_ = new StringBuilder("delete from t_email_attch_{0} where uid=@uid and attach_id=@attach_id;");
            SQLiteParameter[] p_del =
            {
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@attach_id",attach_id)
            };
            list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql_.ToString(), email_id), p_del));

            StringBuilder strSql = new StringBuilder("INSERT INTO t_email_attch_{0} ");
            strSql.Append("(uid,id,attach_id,file_name,file_path) ");
            strSql.Append("VALUES ");
            strSql.Append("(@uid,@id,@attach_id,@file_name,@file_path);");
            int index = 0;




            // Each inserted row gets a fresh GUID string as id. Its uid and attach_id come from
            // the method arguments, not from the items, so only file_name and file_path are taken
            // from each item.
            foreach (e_email_attch item in list_info)
            {
                SQLiteParameter[] parameters =
                {
                        new SQLiteParameter("@id", Guid.NewGuid().ToString()),
                        new SQLiteParameter("@uid", uid),
                        new SQLiteParameter("@attach_id", attach_id),
                        new SQLiteParameter("@file_name", item.file_name),
                        new SQLiteParameter("@file_path", item.file_path)
                        };
                list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), email_id, index), parameters));
                index++;
            }
            try
            {
                // The delete and all inserts go to ExecuteSqlTran as one list. If it throws, the
                // result is false.
                sqlLiteHelper.ExecuteSqlTran(list);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 依据ID获得单条附件信息（单个附件下载）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_attch QueryEmailAttch(int uid, int email_id, string id)
        {
            // Looks up a single file by its text id, which is the GUID that ReplaceEmailAttchs
            // assigned or whatever id the caller supplied.
            StringBuilder strSql = new StringBuilder("select a.* from t_email_attch_{0} a where a.uid=@uid and a.id=@id");
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@id",id)
            };
            List<e_email_attch> list_result = new List<e_email_attch>();
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters);
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_attch>(result.Tables[0]).ToList();
                    // Returns the first matching row. Since id is not declared unique, rows added
                    // twice through AddEmailAttch would leave the others unseen.
                    return list_result[0];
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }

        }


        /// <summary>
        /// 依据   附件列表ID 获得附件信息多条（文件列表）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="attch_id"></param>
        /// <returns></returns>
        public List<e_email_attch> QueryEmailAttchs(int uid, int email_id, string attch_id)
        {
            // Gets every file in one attachment group, the attach_id value a message stores in
            // t_email_data.attach_id. QueryEmailDataDetailed calls this to fill files.
            StringBuilder strSql = new StringBuilder("select a.* from t_email_attch_{0} a where a.uid=@uid and a.attach_id=@attach_id");
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@attach_id",attch_id)
            };
            List<e_email_attch> list_result = new List<e_email_attch>();
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters);
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_attch>(result.Tables[0]).ToList();
                }
            }
            catch
            {
            }
            // Empty on no match or on error, never null.
            return list_result;
        }

        /// <summary>
        /// 依据   email_data id 获得附件信息多条（文件列表）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<e_email_attch> QueryEmailAttchs(int uid, int email_id, long id)
        {
            // This overload matches the attachment table's text id column against a numeric id,
            // not the attach_id group. For a message's files, use the string overload with the
            // message's attach_id.
            StringBuilder strSql = new StringBuilder("select a.* from t_email_attch_{0} a where a.uid=@uid and a.id=@id");
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@id",id)
            };
            List<e_email_attch> list_result = new List<e_email_attch>();
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters);
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_attch>(result.Tables[0]).ToList();
                }
            }
            catch
            {
            }
            return list_result;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddEmailResume(e_email_resume info)
        {
            StringBuilder strSql = new StringBuilder();
            // {0} is filled from info.email_id, so the record goes to the resume table of the
            // account named inside info rather than one passed as an argument.
            strSql.Append("INSERT INTO t_email_resume_{0} ");
            strSql.Append("(email_data_id,uid,gid,email_id,channel,channel_name,source,cate,folder_id,procedure_title,procedure_title_text,procedure_status,procedure_status_text,out_reason,remark,flag,robot_task_id,guid) ");
            strSql.Append("VALUES ");
            strSql.Append("(@email_data_id,@uid,@gid,@email_id,@channel,@channel_name,@source,@cate,@folder_id,@procedure_title,@procedure_title_text,@procedure_status,@procedure_status_text,@out_reason,@remark,@flag,@robot_task_id,@guid); ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@email_data_id",info.email_data_id),
                    new SQLiteParameter("@uid",info.uid),
                    new SQLiteParameter("@gid",info.gid),
                    new SQLiteParameter("@email_id",info.email_id),
                    new SQLiteParameter("@channel",info.channel),
                    new SQLiteParameter("@channel_name",info.channel_name),
                    new SQLiteParameter("@source",info.source),
                    new SQLiteParameter("@cate",info.cate),
                    new SQLiteParameter("@folder_id",info.folder_id),
                    new SQLiteParameter("@procedure_title",info.procedure_title),
                    new SQLiteParameter("@procedure_title_text",info.procedure_title_text),
                    new SQLiteParameter("@procedure_status",info.procedure_status),
                    new SQLiteParameter("@procedure_status_text",info.procedure_status_text),
                    new SQLiteParameter("@out_reason",info.out_reason),
                    new SQLiteParameter("@remark",info.remark),
                    new SQLiteParameter("@flag",info.flag),
                    new SQLiteParameter("@robot_task_id",info.robot_task_id),
                    new SQLiteParameter("@guid",info.guid)
            };

            try
            {
                // Whatever GetSingle returns is converted to int, and any exception returns 0.
                object rowId = sqlLiteHelper.GetSingle(string.Format(strSql.ToString(), info.email_id), parameters);
                // The insert gives back no value; the callers queue the new row by its id, found by the row's guid.
                rowId = rowId ?? sqlLiteHelper.GetSingle(string.Format("select id from t_email_resume_{0} where guid=@guid", info.email_id), new SQLiteParameter("@guid", info.guid));
                return Convert.ToInt32(rowId);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量添加简历数据
        /// </summary>
        /// <param name="list_info"></param>
        /// <returns></returns>
        public bool AddEmailResume(List<e_email_resume> list_info)
        {
            // Builds one INSERT per record for ExecuteSqlTran. list_info must not be null, because
            // the loop runs before the try. An empty list sends an empty batch and returns true.
            List<KeyValuePair<string, SQLiteParameter[]>> list = new List<KeyValuePair<string, SQLiteParameter[]>>();

            StringBuilder strSql = new StringBuilder("INSERT INTO t_email_resume_{0} ");
            strSql.Append("(email_data_id,uid,gid,email_id,channel,channel_name,source,cate,folder_id,procedure_title,procedure_title_text,procedure_status,procedure_status_text,out_reason,remark,flag,robot_task_id,guid) ");
            strSql.Append("VALUES ");
            strSql.Append("(@email_data_id,@uid,@gid,@email_id,@channel,@channel_name,@source,@cate,@folder_id,@procedure_title,@procedure_title_text,@procedure_status,@procedure_status_text,@out_reason,@remark,@flag,@robot_task_id,@guid);");
            int index = 0;
            foreach (e_email_resume info in list_info)
            {
                SQLiteParameter[] parameters = {
                    new SQLiteParameter("@email_data_id",info.email_data_id),
                    new SQLiteParameter("@uid",info.uid),
                    new SQLiteParameter("@gid",info.gid),
                    new SQLiteParameter("@email_id",info.email_id),
                    new SQLiteParameter("@channel",info.channel),
                    new SQLiteParameter("@channel_name",info.channel_name),
                    new SQLiteParameter("@source",info.source),
                    new SQLiteParameter("@cate",info.cate),
                    new SQLiteParameter("@folder_id",info.folder_id),
                    new SQLiteParameter("@procedure_title",info.procedure_title),
                    new SQLiteParameter("@procedure_title_text",info.procedure_title_text),
                    new SQLiteParameter("@procedure_status",info.procedure_status),
                    new SQLiteParameter("@procedure_status_text",info.procedure_status_text),
                    new SQLiteParameter("@out_reason",info.out_reason),
                    new SQLiteParameter("@remark",info.remark),
                    new SQLiteParameter("@flag",info.flag),
                    new SQLiteParameter("@robot_task_id",info.robot_task_id),
                    new SQLiteParameter("@guid",info.guid)
                };
                // Each statement is formatted with that record's own email_id, so one call can
                // write into several accounts' resume tables.
                list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), info.email_id, index), parameters));
                index++;
            }
            try
            {
                sqlLiteHelper.ExecuteSqlTran(list);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 简历等待任务列表
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public List<e_email_resume> QueryEmailResumeWaiting(int uid, int gid, int email_id)
        {
            // flag = 1 marks records still waiting to be parsed. QueryEmailResumeWaiting and
            // UpdateEmailResumeFlag/UpdateEmailResumeRid move records in and out of this state
            // through the flag column.
            string sql = @"select a.* from t_email_resume_{0} a  where a.uid=@uid and a.gid=@gid and a.flag=1; ";
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",uid),
                    new SQLiteParameter("@gid",gid)
            };
            List<e_email_resume> list_result = new List<e_email_resume>();
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(sql, email_id), parameters);
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_resume>(result.Tables[0]).ToList();
                }
            }
            catch
            {
            }
            return list_result;
        }

        /// <summary>
        /// 查询指定邮件的解析纪录
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_ids"></param>
        /// <returns></returns>
        public List<email_parsing> QueryEmailResumeWaitingAll(int uid, int gid, List<int> email_ids)
        {
            // The aliases rename fields for email_parsing: the message row id (email_data_id)
            // comes back as email_id and the account id as eid. Code reading
            // email_parsing.email_id therefore gets a message id, not an account.
            StringBuilder sql = new StringBuilder(@"select email_data_id as ""email_id"",uid,gid,flag,submit_flag,email_id as eid,robot_task_id from t_email_resume_{0}  where uid=@uid and gid=@gid");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@uid", uid));
            parameters.Add(new SQLiteParameter("@gid", gid));
            // One branch per account joined with UNION ALL, all sharing @uid and @gid. An empty
            // email_ids yields "from ()", which throws and leaves the result empty.
            string sqls = "select * from (" + string.Join(" union all ", email_ids.Select(id => string.Format(sql.ToString(), id))) + ")";
            List<email_parsing> list_result = new List<email_parsing>();
            try
            {
                DataSet result = sqlLiteHelper.Query(sqls, parameters.ToArray());
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<email_parsing>(result.Tables[0]).ToList();
                }
            }
            catch
            {
            }
            return list_result;
        }

        /// <summary>
        /// 简历详细信息
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public e_email_resume QueryEmailResume(int email_id, long id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.* from t_email_resume_{0} a ");
            // Finds a record by its own id with no uid or gid check, so any record in the
            // account's table can be read.
            strSql.Append(" where id=@id ");
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@id",id)
            };
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters);
                List<e_email_resume> list_result = new List<e_email_resume>();
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_resume>(result.Tables[0]).ToList();
                    return list_result[0];
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 简历详细信息
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="email_id"></param>
        /// <param name="email_data_id"></param>
        /// <returns></returns>
        public e_email_resume QueryEmailResume(int uid, int gid, int email_id, long email_data_id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.* from t_email_resume_{0} a ");
            // Finds the record that belongs to one message through email_data_id, limited to the
            // user and team. If several records point to the same message, only the first row
            // returned is used.
            strSql.Append(" where email_data_id=@email_data_id and uid=@uid and gid=@gid");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@email_data_id",email_data_id),
                    new SQLiteParameter("@uid",uid),
                    new SQLiteParameter("@gid",gid)
            };
            try
            {
                DataSet result = sqlLiteHelper.Query(string.Format(strSql.ToString(), email_id), parameters);
                List<e_email_resume> list_result = new List<e_email_resume>();
                if (result != null && result.Tables[0].Rows.Count > 0)
                {
                    list_result = SysHelper.ConvertTo<e_email_resume>(result.Tables[0]).ToList();
                    return list_result[0];
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 更新提交数据，当前工作步骤设置为 已提交
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="submitData"></param>
        /// <returns></returns>
        public int UpdateEmailResumeSubmit(int email_id, long id, string submitData)
        {
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            // submit_flag is set to the fixed value 2 here. None of the other methods in this
            // class write submit_flag, though QueryEmailResumeWaitingAll reads it back.
            strSql.Append("submit_flag=2");
            // submitdata and submitData name the same column, because SQLite column names ignore
            // case.
            strSql.Append(",submitdata=@submitdata");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@submitdata", submitData)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新解析数据
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int UpdateEmailResumeFlag(int email_id, long id, int flag, string msg)
        {
            // Updates the parse state (flag) and puts the message text in the remark column of one
            // record. Setting flag back to 1 would return the record to the list
            // QueryEmailResumeWaiting returns.
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("flag=@flag");
            strSql.Append(",remark=@msg");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@flag", flag),
                    new SQLiteParameter("@msg",msg)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新解析数据
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="msg"></param>
        /// <param name="submitData"></param>
        /// <returns></returns>
        public int UpdateEmailResumeFlag(int email_id, long id, int flag, string msg, string submitData)
        {
            // Same as the overload above, and also stores submitData in one statement, so the
            // three columns change together.
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("flag=@flag");
            strSql.Append(",remark=@msg");
            strSql.Append(",submitdata=@submitdata");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@flag", flag),
                    new SQLiteParameter("@msg",msg),
                    new SQLiteParameter("@submitdata", submitData)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新解析数据成功
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="rid"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public int UpdateEmailResumeRid(int email_id, long id, int flag, int rid, string name)
        {
            // Records a finished parse: the new flag plus the rid and name results. rid is bound
            // as an int into a TEXT column, where SQLite stores it as text.
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("flag=@flag");
            strSql.Append(",rid=@rid");
            strSql.Append(",name=@name");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@flag", flag),
                    new SQLiteParameter("@rid",rid),
                    new SQLiteParameter("@name",name)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新解析数据成功
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="rid"></param>
        /// <param name="name"></param>
        /// <param name="submitData"></param>
        /// <returns></returns>
        public int UpdateEmailResumeRid(int email_id, long id, int flag, int rid, string name, string submitData)
        {
            // The same as the overload above plus submitData, written in the same single UPDATE.
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("flag=@flag");
            strSql.Append(",rid=@rid");
            strSql.Append(",name=@name");
            strSql.Append(",submitdata=@submitdata");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@flag", flag),
                    new SQLiteParameter("@rid",rid),
                    new SQLiteParameter("@name",name),
                    new SQLiteParameter("@submitdata", submitData)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 保存解析记录数据
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="TodoData">默认数据</param>
        /// <returns></returns>
        public int UpdateEmailResumeTodoData(int email_id, long id, int flag, string TodoData)
        {
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("flag=@flag");
            strSql.Append(",TodoData=@TodoData");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@flag", flag),
                    new SQLiteParameter("@TodoData",TodoData)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 保存解析记录数据
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        /// <param name="TodoData">默认数据</param>
        /// <param name="submitData">提交数据</param>
        /// <returns></returns>
        public int UpdateEmailResumeTodoData(int email_id, long id, int flag, string TodoData, string submitData)
        {
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("flag=@flag");
            strSql.Append(",TodoData=@TodoData");
            strSql.Append(",submitData=@submitData");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@flag", flag),
                    new SQLiteParameter("@TodoData",TodoData),
                    new SQLiteParameter("@submitData",submitData)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 保存截图凭证路径
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="filePath"></param>
        /// <param name="keyfile"></param>
        /// <returns></returns>
        public int UpdateEmailResumeFileData(int email_id, long id, string filePath, string keyfile)
        {
            // Stores a file path and its key on one record. This is the only method that writes
            // keyfile or filePath, and flag is left as it is.
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("keyfile=@keyfile");
            strSql.Append(",filePath=@filePath");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@keyfile", keyfile),
                    new SQLiteParameter("@filePath",filePath)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 批量合并候选人
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="ids"></param>
        /// <param name="isAdd"></param>
        /// <returns></returns>
        public int UpdateEmailResumeIsAdd(int email_id, List<long> ids, int isAdd)
        {
            StringBuilder strSql = new StringBuilder("update t_email_resume_{0} set ");
            strSql.Append("is_add=@is_add");
            // ids are spliced like the message updates: [3, 4] becomes "in(3,4)". Every listed
            // record gets the same is_add value.
            strSql.Append(" where id in({1});");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@is_add",isAdd)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id, string.Join(",", ids)), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }



        /// <summary>
        /// 删除解析队列
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteEmailResume(int email_id, long id)
        {
            // Removes one resume record by id. The message it points to is not deleted.
            StringBuilder strSql = new StringBuilder("delete from t_email_resume_{0} ");
            strSql.Append(" where id=@id;");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id",id)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// 增加最近联系人
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddRecentContacts(e_recent_contacts info)
        {
            // t_recent_contacts is one shared table, not per account. REPLACE is SQLite's INSERT
            // OR REPLACE: if the table's uniqueness rules match an existing row, that row is
            // removed and this one inserted, so a repeat contact updates name and add_time instead
            // of failing.
            StringBuilder strSql = new StringBuilder("replace into t_recent_contacts ");
            strSql.Append("(uid,email,name,add_time) ");
            strSql.Append("values ");
            strSql.Append("(@uid,@email,@name,@add_time);");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",info.uid),
                    new SQLiteParameter("@email",info.email),
					new SQLiteParameter("@name",info.name),
					new SQLiteParameter("@add_time",info.add_time)
            };

            try
            {
                // The statement text has no placeholder, so it is used as is. The result is
                // ExecuteSql's value as int, or 0 on exception.
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询当前用户最近联系人
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public List<e_recent_contacts> QueryRecentContacts(int uid)
        {
            // Every contact stored for the user, in table order. There is no limit and no sort by
            // add_time.
            StringBuilder strSql = new StringBuilder("select * from t_recent_contacts where uid=@uid");
            SQLiteParameter[] parameters = { new SQLiteParameter("@uid", uid) };
            List<e_recent_contacts> result = new List<e_recent_contacts>();
            try
            {
                DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    result = SysHelper.ConvertTo<e_recent_contacts>(ds.Tables[0]).ToList();
                }
            }
            catch
            {

            }
            return result;
        }

        /// <summary>
        /// 删除最近联系人
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public int DeleteRecentContacts(int uid)
        {
            // Deletes all of the user's recent contacts at once.
            StringBuilder strSql = new StringBuilder("delete from t_recent_contacts where uid=@uid");
            SQLiteParameter[] parameters = { new SQLiteParameter("@uid", uid) };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 增加一条邮箱已删除记录
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="server_id"></param>
        /// <returns></returns>
        public int AddEmailDelete(int email_id, string server_id)
        {
            StringBuilder strSql = new StringBuilder();
            // The server id goes into the table's only column, attach_id, in the account's delete
            // table that CreateEmailDataBase created.
            strSql.Append("INSERT INTO t_email_delete_{0} (attach_id) values (@server_id);");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@server_id", server_id)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///文件拉取记录
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        public int AddEmailReceiveRecord(int email_id, string record)
        {
            StringBuilder strSql = new StringBuilder();
            // t_email_receive_record is shared by all accounts and keyed here only by the email_id
            // column. The string.Format below finds no placeholder and leaves the text unchanged.
            strSql.Append("INSERT INTO t_email_receive_record (email_id,record) values (@email_id,@record);");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@email_id", email_id),new SQLiteParameter("@record", record)};
            try
            {
                // Every call inserts a new row, so one account can collect several records over
                // time.
                object obj = sqlLiteHelper.ExecuteSql(string.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///文件拉取记录
        /// </summary>
        /// <param name="email_id"></param>
        /// <returns></returns>
        public string GetEmailReceiveRecord(int email_id)
        {
            StringBuilder strSql = new StringBuilder();
            // No ORDER BY, so when an account has several records, which one GetSingle returns
            // depends on the order SQLite reads the rows.
            strSql.Append("select record from t_email_receive_record where email_id=@email_id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@email_id", email_id)};
            try
            {
                // GetSingle gives one value from the result.
                object record = sqlLiteHelper.GetSingle(string.Format(strSql.ToString(), email_id), parameters);
                // A missing row, a NULL record and a failed query all come back as an empty
                // string, so callers cannot tell "never recorded" from an error.
                if (object.Equals(record, null) || object.Equals(record, DBNull.Value))
                {
                    return string.Empty;
                }
                else
                {
                    return record.ToString();
                }

            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
