-- 第三方网站库（T）Log.db（DatabaseEngineT）：WebCrawlerTDAL、ThdJobTDAL
CREATE TABLE IF NOT EXISTS Sys_Log (id INTEGER PRIMARY KEY AUTOINCREMENT, Position VARCHAR(50) DEFAULT NULL);
CREATE TABLE IF NOT EXISTS resume_info_t (
  id TEXT PRIMARY KEY, uid INTEGER, gid INTEGER, account TEXT, name TEXT, resumeId TEXT, number TEXT, jobId TEXT,
  jobName TEXT, sendDate INTEGER, putDate INTEGER, lastModifyDate INTEGER, status INTEGER, resumeType INTEGER,
  keyFile TEXT, re_jobtime TEXT, re_self TEXT, re_company TEXT, re_jobname TEXT, re_description TEXT,
  pageTurnFlag TEXT, userinfo_forsend TEXT, sex INTEGER, age INTEGER, education TEXT, job_year INTEGER, city TEXT,
  dob TEXT, md5_value TEXT, dep_id TEXT, resume_address TEXT, create_date INTEGER, modify_date INTEGER, email TEXT,
  sort TEXT, filename TEXT, remark TEXT, is_private_num INTEGER
);
CREATE TABLE IF NOT EXISTS log_info_t (id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, gid INTEGER, account TEXT, date INTEGER, times INTEGER, fail_times INTEGER);
CREATE TABLE IF NOT EXISTS parse_resume (fileid TEXT, name TEXT, sex INTEGER, age INTEGER, dob TEXT, education TEXT, job_year INTEGER, city TEXT,
  job_title TEXT, industry TEXT, last_time TEXT, ex_city TEXT, ex_salary INTEGER, ex_job_title TEXT,
  job_state TEXT, ex_industry TEXT, language TEXT, skill TEXT, email TEXT, mobile TEXT,
  work_start_time TEXT, work_end_time TEXT, work_company TEXT, work_job_title TEXT,
  education_experience TEXT, train_experience TEXT, project_experience TEXT, work_experience TEXT);
CREATE TABLE IF NOT EXISTS ThdJob (
  nid TEXT PRIMARY KEY, uid INTEGER, account TEXT, job_id TEXT, job_name TEXT, company TEXT, city TEXT, department TEXT, addr TEXT,
  post_date INTEGER, refresh_date INTEGER, end_date INTEGER, status TEXT, detail_url TEXT, hire_num TEXT, job_type TEXT,
  salary_type TEXT, salary TEXT, job_desc TEXT, job_year TEXT, degree TEXT, age TEXT, isOpen INTEGER, is_upload INTEGER, left_num TEXT
);
