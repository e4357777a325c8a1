-- 邮件库 Email.db（DatabaseEngineEmail）：EmailDAL。每个邮箱的 t_email_data_{id}、t_email_attch_{id}、
-- t_email_resume_{id}、t_email_delete_{id} 由 EmailDAL.CreateEmailDataBase 在绑定邮箱时建立
PRAGMA user_version = 11362;
CREATE TABLE IF NOT EXISTS t_recent_contacts (
  uid INTEGER, email TEXT, name TEXT, add_time INTEGER, PRIMARY KEY (uid, email)
);
CREATE TABLE IF NOT EXISTS t_email_receive_record (email_id INTEGER PRIMARY KEY ON CONFLICT REPLACE, record TEXT);
CREATE TABLE IF NOT EXISTS e_inbox (id INTEGER PRIMARY KEY, gid INTEGER);
