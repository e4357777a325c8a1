-- 记录库 Recode.db（DatabaseEngineRecode）：RecodeDAL 的抓取记录与备份记录
CREATE TABLE IF NOT EXISTS r_grab_recode (
  id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, guid TEXT, gid INTEGER, type INTEGER, url TEXT,
  cookie TEXT, path TEXT, userAgent TEXT, js TEXT, jsForUrl TEXT, html TEXT, msg TEXT, flag INTEGER,
  grabUrl TEXT, submitData TEXT, todoData TEXT, time INTEGER, keyfile TEXT, rid INTEGER, channel INTEGER,
  channel_name TEXT, source INTEGER, cate INTEGER, folderId TEXT, procedure_title TEXT,
  procedure_title_text TEXT, procedure_status TEXT, procedure_status_text TEXT, title TEXT,
  out_reason TEXT, Remark TEXT
);
CREATE TABLE IF NOT EXISTS r_backups_recode (
  id INTEGER PRIMARY KEY AUTOINCREMENT, gid INTEGER, is_auto INTEGER, weiwei TEXT, save_path TEXT,
  vernum INTEGER, updated_time INTEGER, remark TEXT, total_count INTEGER, finished_count INTEGER
);
