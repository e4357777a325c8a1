/*
 * Stores received mail for each account in its own SQLite table, email{id}_data, through the
 * DatabaseEngineEmailReceive instance obtained in the constructor. An account's table is created
 * or dropped by id. It is filled in one of two ways: by copying the same table from an attached
 * database file, or by inserting one mail and its attachment rows in a single ExecuteSqlTran
 * batch. It is then queried by server_id to count rows, test existence or list ids. A separate
 * m_email_receive_record table keeps text records keyed by account id. The table must exist before
 * any insert or query, and most methods turn an exception into false, 0, null or an empty string.
 */
namespace EVLAVAN.HR.DAL
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Text;
    using System.IO;
    using EVLAVAN.HR.Model;
    using System.Data.SQLite;

    /// <summary>
    /// 数据访问类:EmailReceiveDAL
    /// </summary>
    public class EmailReceiveDAL
    {
        /// <summary>
        /// Engine obtained from the static GetInstance in the constructor; every statement in this
        /// class goes through it.
        /// </summary>
        private EVLAVAN.HR.DAL.DatabaseEngineEmailReceive sqlLiteHelper;

        public EmailReceiveDAL()
        {
            sqlLiteHelper = EVLAVAN.HR.DAL.DatabaseEngineEmailReceive.GetInstance();
        }
        #region  BasicMethod+

        /// <summary>
        /// 创建一个email数据库
        /// </summary>
        public bool CreateEmailDataBase(int id)
        {
            StringBuilder strSql = new StringBuilder();
            // The {0} placeholder becomes the account id, e.g. id 7 gives table email7_data; every
            // other method builds the same name, so they all address this table.
            strSql.Append("CREATE TABLE email{0}_data (");
            // uid is the account's user id, the same on every mail and attachment row.
            strSql.Append("uid Text, ");
            strSql.Append("server_id text, ");
            strSql.Append("remark Text, ");
            strSql.Append("inbox_id Integer, ");
            strSql.Append("from_email Text, ");
            strSql.Append("to_email text, ");
            strSql.Append("cc text, ");
            strSql.Append("bcc text, ");
            strSql.Append("display_name text, ");
            strSql.Append("subject text, ");
            strSql.Append("date Text, ");
            strSql.Append("content text, ");
            // Attachment rows reuse this table: AddPopData writes only uid, remark and attach_id
            // for them, leaving server_id and the mail columns NULL.
            strSql.Append("attach_id  text, ");
            strSql.Append("client_inbox  Integer, ");
            strSql.Append("client_label  Integer, ");
            strSql.Append("is_read  Integer, ");
            strSql.Append("send_flag  Integer, ");
            strSql.Append("send_error  text, ");
            strSql.Append("server_flag  Integer, ");
            strSql.Append("create_time  Text, ");
            strSql.Append("agreement  Text, ");
            strSql.Append("encode  Text);");
            try
            {
                // A DDL statement reports 0 rows affected, so success is no exception.
                sqlLiteHelper.ExecuteSql(String.Format(strSql.ToString(),id));
                return true;
            }
            catch
            {
                // Any failure, such as the table already existing (the statement has no IF NOT
                // EXISTS), yields false.
                return false;
            }
        }

        /// <summary>	
        /// 删除一个email数据库
        /// </summary>
        public bool DeleteEmailDataBase(int id)
        {
            StringBuilder strSql = new StringBuilder();
            // Dropping removes every stored mail and attachment row of that account; a missing
            // table makes the statement fail and the method return false.
            strSql.Append("drop table email{0}_data;");
            try
            {
                sqlLiteHelper.ExecuteSql(String.Format(strSql.ToString(), id));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取email主表
        /// </summary>
        public DataSet GetMaster()
        {
            // Lists every table in the database, including each email{id}_data table, as
            // sqlite_master rows with type, name, tbl_name, rootpage and sql.
            DataSet ds = sqlLiteHelper.Query("SELECT * FROM sqlite_master WHERE type='table';");
            return ds;
        }

        /// <summary>
        /// 获取email主表--根据关键字
        /// </summary>
        public DataSet GetMaster(string liketablename)
        {
            // The keyword goes inside a LIKE pattern with single quotes doubled so it stays within
            // the literal; null becomes empty, giving '%%', which matches every entry of any type,
            // not only tables.
            DataSet ds = sqlLiteHelper.Query(String.Format("SELECT * FROM sqlite_master WHERE name like '%{0}%';", (liketablename ?? string.Empty).Replace("'", "''")));
            return ds;
        }

        /// <summary>
        /// 同步邮箱数据
        /// </summary>
        public bool SynchronousData(int email_id)
        {
            try
            {
                // Locates DataBase/EVLAVAN.SQLite under the directory reached by
                // GetParent(...).Parent from the application base directory.
                string BaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                string ParentDirectory = Directory.GetParent(BaseDirectory).Parent.FullName;
                var path = Path.Combine(ParentDirectory, "DataBase", "EVLAVAN.SQLite");

                // Attaches that file under the schema name log and copies every row of its
                // email{id}_data into the local table of the same name; SELECT * requires both
                // tables to have the same columns in the same order.
                string strSql = "attach '{0}' as log; insert into email{1}_data Select * from log.email{1}_data;";
                int i = sqlLiteHelper.ExecuteSql(String.Format(strSql, path.Replace("'", "''"), email_id));

                // Only a nonzero count from ExecuteSql counts as success; any exception, such as a
                // missing file or table, also gives false.
                return i == 0 ? false : true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 添加email数据
        /// </summary>
        public bool AddPopData(EVLAVAN.HR.Model.e_email_data email_data, List<EVLAVAN.HR.Model.e_email_attch> list_Attch, int email_id)
        {
            // Each entry pairs SQL text with its parameters; all entries are handed to
            // ExecuteSqlTran together, the mail row first and its attachments after it.
            List<KeyValuePair<String, SQLiteParameter[]>> sqlList = new List<KeyValuePair<String, SQLiteParameter[]>>();
            //email_data
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into email{0}_data(");
            strSql.Append("uid,");
            strSql.Append("server_id,");
            strSql.Append("inbox_id,");
            strSql.Append("from_email,");
            strSql.Append("to_email,");
            strSql.Append("cc,");
            strSql.Append("bcc,");
            strSql.Append("display_name,");
            strSql.Append("subject,");
            strSql.Append("date,");
            strSql.Append("attach_id,");
            strSql.Append("content,");
            strSql.Append("encode,");
            strSql.Append("client_inbox,");
            strSql.Append("agreement,");
            strSql.Append("create_time,");
            strSql.Append("is_read,");
            strSql.Append("remark,");
            strSql.Append("send_flag,");
            strSql.Append("client_label,");
            strSql.Append("send_error,");
            strSql.Append("server_flag)");
            strSql.Append("values (");
            strSql.Append("@uid,");
            strSql.Append("@server_id,");
            strSql.Append("@inbox_id,");
            strSql.Append("@from_email,");
            strSql.Append("@to_email,");
            strSql.Append("@cc,");
            strSql.Append("@bcc,");
            strSql.Append("@display_name,");
            strSql.Append("@subject,");
            strSql.Append("@date,");
            strSql.Append("@attach_id,");
            strSql.Append("@content,");
            strSql.Append("@encode,");
            strSql.Append("@client_inbox,");
            strSql.Append("@agreement,");
            strSql.Append("@create_time,");
            strSql.Append("@is_read,");
            strSql.Append("@remark,");
            strSql.Append("@send_flag,");
            strSql.Append("@client_label,");
            strSql.Append("@send_error,");
            strSql.Append("@server_flag)");

            // Attachment rows go into the same email{id}_data table as the mail, carrying only
            // uid, the attachment's id in remark, and attach_id.
            StringBuilder strSql_attach = new StringBuilder();
            strSql_attach.Append("insert into email{0}_data(");
            strSql_attach.Append("uid,");
            strSql_attach.Append("remark,");
            strSql_attach.Append("attach_id)");
            strSql_attach.Append("values (");
            strSql_attach.Append("@uid,");
            strSql_attach.Append("@remark,");
            strSql_attach.Append("@attach_id)");

            int i = 0;

            //插入email_data
            if (email_data != null)
            {
                // Parameters are bound by name, so their order here need not match the column
                // list.
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", email_data.uid),
					new SQLiteParameter("@email_id", email_id),
					new SQLiteParameter("@server_id", email_data.server_id),
					new SQLiteParameter("@to_email", email_data.to_email),
					new SQLiteParameter("@inbox_id", email_data.inbox_id),
					new SQLiteParameter("@from_email", email_data.from_email),
					new SQLiteParameter("@cc", email_data.cc),
					new SQLiteParameter("@bcc", email_data.bcc),
					new SQLiteParameter("@display_name", email_data.display_name),
					new SQLiteParameter("@subject", email_data.subject),
					new SQLiteParameter("@date", email_data.date),
					new SQLiteParameter("@attach_id", email_data.attach_id),
					new SQLiteParameter("@content", email_data.content),
					new SQLiteParameter("@encode", email_data.encode),
					new SQLiteParameter("@client_inbox", email_data.client_inbox),
					new SQLiteParameter("@agreement", email_data.agreement),
					new SQLiteParameter("@create_time", email_data.create_time),
					new SQLiteParameter("@is_read", email_data.is_read),
					new SQLiteParameter("@remark", email_data.remark),
					new SQLiteParameter("@send_flag", email_data.send_flag),
					new SQLiteParameter("@client_label", email_data.client_label),
                    new SQLiteParameter("@send_error", email_data.send_error),
                    new SQLiteParameter("@server_flag", email_data.server_flag)
					};
                sqlList.Add(new KeyValuePair<String, SQLiteParameter[]>(String.Format(strSql.ToString(), email_id, i), parameters));
                i++;
            }

            //插入附件
            i = 0;
            // A null or empty attachment list adds no statements, so the batch may hold only the
            // mail row, or nothing when email_data is also null.
            if (list_Attch != null && list_Attch.Count > 0)
            {
                foreach (EVLAVAN.HR.Model.e_email_attch attch in list_Attch)
                {
                    SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", attch.uid),
					new SQLiteParameter("@remark", attch.id),
					new SQLiteParameter("@attach_id", attch.attach_id),
					new SQLiteParameter("@file_name", attch.file_name),
					new SQLiteParameter("@file_path", attch.file_path)
					};

                    sqlList.Add(new KeyValuePair<String, SQLiteParameter[]>(String.Format(strSql_attach.ToString(), email_id, i), parameters));
                    i++;
                }
            }

            try
            {
                // Any exception from the batch makes the method return false; no row count is
                // checked.
                sqlLiteHelper.ExecuteSqlTran(sqlList);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion  BasicMethod
        #region ExtensionMethod+

        /// <summary>
        /// 确定是否已存在
        /// </summary>
        public int AddEmailReceive(int email_id, string server_id)
        {
            // Only counts rows of the account's table with this server_id, e.g. 1 after one stored
            // mail; nothing is inserted. Attachment rows have a NULL server_id and never match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from email{0}_data ");
            strSql.Append("where server_id=@server_id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@server_id", server_id)};

            try
            {
                object count = sqlLiteHelper.GetSingle(String.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(count);
            }
            catch
            {
                // A failed query, such as a missing table, is reported as 0, the same as no match.
                return 0;
            }
        }

        /// <summary>
        /// 确定是否已存在
        /// </summary>
        public bool IsExistReceive(int email_id, string server_id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from email{0}_data ");
            strSql.Append("where server_id=@server_id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@server_id", server_id)};

            try
            {
                int cmdresult;
                object single = sqlLiteHelper.GetSingle(String.Format(strSql.ToString(), email_id), parameters);
                // A null or DBNull scalar is treated as a count of 0.
                if ((Object.Equals(single, null)) || (Object.Equals(single, System.DBNull.Value)))
                {
                    cmdresult = 0;
                }
                else
                {
                    cmdresult = int.Parse(single.ToString());
                }
                // A count of one or more means a row with this server_id is already stored.
                if (cmdresult == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Errors, including a missing table, read as not existing.
                return false;
            }
        }

        /// <summary>
        /// 获取此账户下所有的serverid
        /// </summary>
        public DataSet GetAllServerId(int email_id)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns one row per stored row, so attachment rows add NULL server_id entries
            // alongside the mail ids.
            strSql.Append("select server_id from email{0}_data ");
            SQLiteParameter[] parameters = { };

            try
            {
                DataSet ds = sqlLiteHelper.Query(String.Format(strSql.ToString(), email_id), parameters);
                return ds;
            }
            catch
            {
                // On failure the caller gets null rather than an empty DataSet and must check for
                // it.
                return null;
            }
        }

        /// <summary>
        /// 邮件接收记录
        /// </summary>
        public int AddEmailReceiveRecord(int email_id, String record)
        {
            StringBuilder strSql = new StringBuilder();
            // The VALUES list names no columns, so the table must have exactly two columns, email
            // id then record; the trailing SELECT makes GetSingle return the new row's rowid.
            strSql.Append("INSERT INTO m_email_receive_record VALUES(@email_id,@record);SELECT LAST_INSERT_ROWID();");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@email_id", email_id),
                    new SQLiteParameter("@record", record)
					};

            try
            {
                object count = sqlLiteHelper.GetSingle(String.Format(strSql.ToString(), email_id), parameters);
                return Convert.ToInt32(count);
            }
            catch
            {
                // SQLite assigns positive rowids, so 0 here marks a caught exception.
                return 0;
            }
        }

        /// <summary>
        /// 取得邮件接收记录
        /// </summary>
        public string GetEmailReceiveRecord(int email_id)
        {
            StringBuilder strSql = new StringBuilder();
            // Inserts never replace earlier records, so one account may have several; limit 1
            // returns one of them with no ordering given.
            strSql.Append("SELECT record FROM m_email_receive_record where email_id=@email_id limit 1;");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@email_id", email_id)
					};

            try
            {
                object record = sqlLiteHelper.GetSingle(String.Format(strSql.ToString(), email_id), parameters);
                if ((Object.Equals(record, null)) || (Object.Equals(record, System.DBNull.Value)))
                {
                    // No row, or a NULL record, gives an empty string, the same result as a failed
                    // query.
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
        #endregion  ExtensionMethod
    }
}
