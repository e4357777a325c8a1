-- 第三方网站库（W）ResumeW.db（DatabaseEngineW）：WebCrawlerWDAL、ThdJobWDAL、ThdJobZDAL
CREATE TABLE IF NOT EXISTS resumeinfow (
  id TEXT PRIMARY KEY, uid INTEGER, gid INTEGER, account TEXT, name TEXT, resumeId TEXT, seqId INTEGER, jobId TEXT,
  jobName TEXT, sendDate INTEGER, putDate INTEGER, lastModifyDate INTEGER, status INTEGER, resumeType INTEGER,
  city TEXT, pageTurnFlag TEXT, liveCity TEXT, sex INTEGER, age INTEGER, jobYear INTEGER, education TEXT,
  mobile TEXT, process TEXT, resume_address TEXT, create_date INTEGER, modify_date INTEGER, keyFile TEXT,
  fileId TEXT, md5_value TEXT, failCount INTEGER DEFAULT 0, files TEXT, download_times INTEGER, sort TEXT
);
CREATE TABLE IF NOT EXISTS loginfow (id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, gid INTEGER, account TEXT, date INTEGER, times INTEGER, fail_times INTEGER);
CREATE TABLE IF NOT EXISTS downloadinfow (
  id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, account TEXT, date INTEGER, pageIndex INTEGER, viewState TEXT,
  totalPage INTEGER, loginTimes INTEGER, resumeCount INTEGER, downloadType INTEGER, status INTEGER, part INTEGER
);
CREATE TABLE IF NOT EXISTS parseresume (fileid TEXT, name TEXT, sex INTEGER, age INTEGER, dob TEXT, education TEXT, job_year INTEGER, city TEXT,
  job_title TEXT, industry TEXT, last_time TEXT, ex_city TEXT, ex_salary INTEGER, ex_job_title TEXT,
  job_state TEXT, ex_industry TEXT, language TEXT, skill TEXT, email TEXT, mobile TEXT,
  work_start_time TEXT, work_end_time TEXT, work_company TEXT, work_job_title TEXT,
  education_experience TEXT, train_experience TEXT, project_experience TEXT, work_experience TEXT);
CREATE TABLE IF NOT EXISTS tb_JobInfo (
  id TEXT PRIMARY KEY, uid INTEGER, account TEXT, job_id TEXT, job_name TEXT, company TEXT, city TEXT, department TEXT, addr TEXT,
  post_date INTEGER, refresh_date INTEGER, end_date INTEGER, status TEXT, detail_url TEXT, hire_num TEXT, job_type TEXT,
  salary_type TEXT, salary TEXT, job_desc TEXT, job_year TEXT, degree TEXT, age TEXT, is_third INTEGER, isUpload INTEGER
);
