-- 收信库 Cache/EmailReceive.db（DatabaseEngineEmailReceive）：EmailReceiveDAL 的接收记录。
-- MailMessage 由 DatabaseEngineEmailReceive、每个邮箱的 email{id}_data 由 EmailReceiveDAL.CreateEmailDataBase 建立
CREATE TABLE IF NOT EXISTS m_email_receive_record (email_id INTEGER PRIMARY KEY ON CONFLICT REPLACE, record TEXT);
