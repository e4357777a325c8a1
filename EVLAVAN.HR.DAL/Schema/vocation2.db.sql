-- 第三方网站库（Z）vocation2.db（DatabaseEngineZ）：WebCrawlerZDAL。appversion、keyword 由 DatabaseEngineZ 建立
CREATE TABLE IF NOT EXISTS resumezs (
  id TEXT PRIMARY KEY, uid INTEGER, gid INTEGER, account TEXT, name TEXT, resumeId TEXT, number TEXT, jobId TEXT,
  jobName TEXT, sendDate INTEGER, putDate INTEGER, lastModifyDate INTEGER, status INTEGER, resumeType INTEGER,
  keyFile TEXT, re_jobtime TEXT, re_self TEXT, re_company TEXT, re_jobname TEXT, re_description TEXT,
  pageTurnFlag TEXT, userinfo_forsend TEXT, sex INTEGER, age INTEGER, education TEXT, job_year INTEGER, city TEXT,
  dob TEXT, md5_value TEXT, dep_id TEXT, resume_address TEXT, create_date INTEGER, modify_date INTEGER, email TEXT,
  sort TEXT, fileName TEXT, resumeSource INTEGER
);
CREATE TABLE IF NOT EXISTS logzs (id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, gid INTEGER, account TEXT, date INTEGER, times INTEGER, fail_times INTEGER);
CREATE TABLE IF NOT EXISTS parsedResumes (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, fileid TEXT, name TEXT, sex INTEGER, age INTEGER, dob TEXT, education TEXT, job_year INTEGER, city TEXT,
  job_title TEXT, industry TEXT, last_time TEXT, ex_city TEXT, ex_salary INTEGER, ex_job_title TEXT,
  job_state TEXT, ex_industry TEXT, language TEXT, skill TEXT, email TEXT, mobile TEXT,
  work_start_time TEXT, work_end_time TEXT, work_company TEXT, work_job_title TEXT,
  education_experience TEXT, train_experience TEXT, project_experience TEXT, work_experience TEXT
);
