-- 第三方网站库（P）HR.mdb（DatabaseEngineP）：WebCrawlerPDAL、ThdJobPDAL
CREATE TABLE IF NOT EXISTS t_resumeInfoP (
  id TEXT PRIMARY KEY, uid INTEGER, gid INTEGER, account TEXT, name TEXT, resumeId TEXT, number TEXT, jobId TEXT,
  jobName TEXT, sendDate INTEGER, putDate INTEGER, lastModifyDate INTEGER, status INTEGER, resumeType INTEGER,
  keyFile TEXT, re_jobtime TEXT, re_self TEXT, re_company TEXT, re_jobname TEXT, re_description TEXT,
  pageTurnFlag TEXT, userinfo_forsend TEXT, sex INTEGER, age INTEGER, education TEXT, job_year INTEGER, city TEXT,
  dob TEXT, md5_value TEXT, dep_id TEXT, resume_address TEXT, create_date INTEGER, modify_date INTEGER, email TEXT,
  sort TEXT, resTypeName TEXT, package TEXT, saveDir TEXT, url TEXT
);
CREATE TABLE IF NOT EXISTS t_loginfoP (id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, gid INTEGER, account TEXT, date INTEGER, times INTEGER, fail_times INTEGER);
CREATE TABLE IF NOT EXISTS t_userdata (uid INTEGER, temp_key TEXT, temp_value TEXT, PRIMARY KEY (uid, temp_key));
CREATE TABLE IF NOT EXISTS t_parse_resume (
  fileid TEXT PRIMARY KEY, name TEXT, gender INTEGER, age INTEGER, dob TEXT, education TEXT, job_year INTEGER,
  residence TEXT, job_title TEXT, industry TEXT, last_name TEXT, ex_city TEXT, ex_salary INTEGER, ex_job_title TEXT,
  job_status TEXT, ex_industry TEXT, language TEXT, skill TEXT, email TEXT, mobile TEXT, work_start_time TEXT,
  work_end_time TEXT, work_company TEXT, work_job_title TEXT, education_experience TEXT, train_experience TEXT,
  project_experience TEXT, work_experience TEXT
);
CREATE TABLE IF NOT EXISTS ThdJobBaseInfo (
  jid TEXT PRIMARY KEY, uid INTEGER, account TEXT, job_id TEXT, job_name TEXT, company TEXT, city TEXT, department TEXT, addr TEXT,
  post_date INTEGER, refresh_date INTEGER, end_date INTEGER, status TEXT, detail_url TEXT, hire_num TEXT, job_type TEXT,
  salary_type TEXT, salary TEXT, job_desc TEXT, job_year TEXT, degree TEXT, age TEXT, sType INTEGER, isUpLoad INTEGER
);
