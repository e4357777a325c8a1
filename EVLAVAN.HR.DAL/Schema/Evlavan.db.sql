-- 简历库 Evlavan.db（DatabaseEngineEvlavan）：ResumeDAL、DLocalFolder、UploadFileInfoDAL、ParseResumeDAL、Zp_accountDAL
PRAGMA user_version = 12270;
CREATE TABLE IF NOT EXISTS local_to_resume_table (
  id INTEGER PRIMARY KEY ON CONFLICT REPLACE, uid INTEGER, gid INTEGER, name TEXT, sex INTEGER, age INTEGER, dob TEXT,
  education TEXT, job_year INTEGER, city TEXT, job_title TEXT, industry TEXT, last_time TEXT,
  ex_work_type TEXT, ex_city TEXT, ex_salary TEXT, ex_job_title TEXT, ex_industry TEXT, email TEXT,
  mobile TEXT, tags TEXT, dateline INTEGER, status INTEGER, folder_id INTEGER, fid INTEGER, source INTEGER,
  work_start_time TEXT, work_end_time TEXT, work_company TEXT, work_job_title TEXT, is_read INTEGER,
  cate INTEGER, vernum INTEGER, file TEXT, filename TEXT, k18_parse INTEGER, source_name TEXT,
  standard INTEGER, folder_type INTEGER, thd_account TEXT, folder_uid INTEGER, procedure_title TEXT,
  add_time TEXT, procedure_id INTEGER, ppid INTEGER, de_job_title TEXT, folder_status INTEGER DEFAULT 0,
  c_timestamp INTEGER DEFAULT 0, thd_type TEXT, open_id INTEGER, real_source INTEGER, locate_type TEXT,
  market_way TEXT, ex_professional_title TEXT, ex_scale TEXT, financing_ex_scale TEXT
);
CREATE TABLE IF NOT EXISTS local_to_resume_attr_table (
  resume_id TEXT, dateline INTEGER, k18_type INTEGER, fid INTEGER, uid INTEGER, gid INTEGER, vernum INTEGER,
  file TEXT, filename TEXT, id INTEGER, thd_resume_id TEXT, thd_account TEXT, thd_type TEXT,
  thd_update_time TEXT, source_url TEXT, file_add_time INTEGER, source INTEGER, cate INTEGER,
  real_source INTEGER, upload_type INTEGER, batch_id TEXT, client_file_id TEXT, data_source TEXT
);
CREATE TABLE IF NOT EXISTS local_to_file_table (
  id INTEGER PRIMARY KEY, resume_id INTEGER, gid INTEGER, file TEXT, filename TEXT, content_type TEXT
);
CREATE TABLE IF NOT EXISTS local_folder_table (id INTEGER PRIMARY KEY, is_add INTEGER);
-- xtype 206: the stamp of a team's current sync, whose resumes the home page's 简历库 counts (GetResumeCountByUID).
-- No code writes a stamp: every synced row keeps c_timestamp 0, so the latest stamp of the team's rows is the current one.
CREATE VIEW IF NOT EXISTS local_set_table AS SELECT 206 AS xtype, gid, max(c_timestamp) AS c_timestamp FROM local_to_resume_table GROUP BY gid;
CREATE TABLE IF NOT EXISTS levelFolder (folderID TEXT, serverID INTEGER);
CREATE TABLE IF NOT EXISTS T_UploadFileInfo (
  fileid TEXT PRIMARY KEY ON CONFLICT REPLACE, file_name TEXT, extension TEXT, keyFile TEXT, rid INTEGER, uid INTEGER,
  gid INTEGER, folderid TEXT, md5_value TEXT, re_type INTEGER, state INTEGER, serverfolderid INTEGER,
  cate INTEGER, source_path TEXT, addTime INTEGER, dateline INTEGER, thd_procedure_id TEXT,
  thd_procedure_status TEXT, thd_source_id TEXT, thd_out_reason TEXT, thd_remark TEXT,
  thd_resume_id TEXT, thd_account TEXT, thd_type INTEGER, thd_update_time INTEGER, vernum INTEGER,
  file_add_time INTEGER, source INTEGER, source_url TEXT, real_source INTEGER, upload_type INTEGER
);
CREATE TABLE IF NOT EXISTS EVLAVAN_UploadFileInfo_Ex (
  fileid TEXT, file_name TEXT, extension TEXT, rid INTEGER, uid INTEGER, gid INTEGER, folderid TEXT,
  md5_value TEXT, re_type INTEGER, state INTEGER, serverfolderid INTEGER, cate INTEGER, source_path TEXT,
  thd_procedure_id TEXT, thd_procedure_status TEXT, thd_source_id TEXT, thd_out_reason TEXT, thd_remark TEXT
);
CREATE TABLE IF NOT EXISTS m_parse_resume (
  fileid TEXT, name TEXT, sex INTEGER, age INTEGER, dob TEXT, education TEXT, job_year INTEGER, city TEXT,
  job_title TEXT, industry TEXT, last_time TEXT, ex_city TEXT, ex_salary INTEGER, ex_job_title TEXT,
  job_state TEXT, ex_industry TEXT, language TEXT, skill TEXT, email TEXT, mobile TEXT,
  work_start_time TEXT, work_end_time TEXT, work_company TEXT, work_job_title TEXT,
  education_experience TEXT, train_experience TEXT, project_experience TEXT, work_experience TEXT
);
CREATE TABLE IF NOT EXISTS Zp_account (
  uid INTEGER, gid INTEGER, type INTEGER, account TEXT, password TEXT, name TEXT, member TEXT, folder_id INTEGER
);
CREATE TABLE IF NOT EXISTS rich_editor_content (rid TEXT PRIMARY KEY, content TEXT);
