-- 缓存库 Cache.db（DatabaseEngineCache）：CacheDAL 的记住登录、缓存设置、表单映射、抓取信息、弹窗记录
CREATE TABLE IF NOT EXISTS UserTempData (
  id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, temp_key TEXT, value TEXT, UNIQUE (uid, temp_key) ON CONFLICT REPLACE
);
CREATE TABLE IF NOT EXISTS MZpFormInfo (
  id INTEGER PRIMARY KEY AUTOINCREMENT, domain TEXT, attr_type TEXT, attr_value TEXT, input_type TEXT, value TEXT
);
CREATE TABLE IF NOT EXISTS GrabResumeInfo (
  id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, todayTime INTEGER, isSetPositionOrStatus INTEGER
);
CREATE TABLE IF NOT EXISTS UserPopup (
  id INTEGER PRIMARY KEY AUTOINCREMENT, uid INTEGER, popup_key TEXT, add_time TEXT
);
