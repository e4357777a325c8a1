-- 基础数据库 Database.db（DatabaseEngineDatabase）：DatabaseDAL 的城市、行业、职业列表（选择框用的少量数据，
-- 服务器下发新版本时由 DatabaseDAL.UpdateDataBase 整体替换）
PRAGMA user_version = 1;
CREATE TABLE IF NOT EXISTS City (id TEXT PRIMARY KEY, name TEXT, pid TEXT, letter TEXT, lv INTEGER, ppid TEXT, testId INTEGER);
CREATE TABLE IF NOT EXISTS Industry (id INTEGER PRIMARY KEY, name TEXT);
CREATE TABLE IF NOT EXISTS Job (id INTEGER PRIMARY KEY, name TEXT);
CREATE TABLE IF NOT EXISTS pragma (DATABASE_VER TEXT);
INSERT INTO pragma (DATABASE_VER) VALUES ('1');
INSERT INTO City (id, name, pid, letter, lv, ppid, testId) VALUES
  ('110000', '北京', '-1', 'B', 1, '-1', 0),
  ('110100', '北京市', '110000', 'B', 2, '-1', 0),
  ('110101', '东城区', '110100', 'D', 3, '110000', 0),
  ('110105', '朝阳区', '110100', 'C', 3, '110000', 0),
  ('310000', '上海', '-1', 'S', 1, '-1', 0),
  ('310100', '上海市', '310000', 'S', 2, '-1', 0),
  ('310104', '徐汇区', '310100', 'X', 3, '310000', 0),
  ('310115', '浦东新区', '310100', 'P', 3, '310000', 0),
  ('440000', '广东', '-1', 'G', 1, '-1', 0),
  ('440100', '广州市', '440000', 'G', 2, '-1', 0),
  ('440106', '天河区', '440100', 'T', 3, '440000', 0),
  ('440300', '深圳市', '440000', 'S', 2, '-1', 0),
  ('440305', '南山区', '440300', 'N', 3, '440000', 0),
  ('330000', '浙江', '-1', 'Z', 1, '-1', 0),
  ('330100', '杭州市', '330000', 'H', 2, '-1', 0),
  ('330106', '西湖区', '330100', 'X', 3, '330000', 0);
INSERT INTO Industry (id, name) VALUES
  (1, '互联网/IT'), (2, '金融'), (3, '教育培训'), (4, '制造业'),
  (5, '房地产/建筑'), (6, '医疗健康'), (7, '零售/消费品'), (8, '其他');
INSERT INTO Job (id, name) VALUES
  (1, '软件工程师'), (2, '产品经理'), (3, '销售'), (4, '市场营销'),
  (5, '人力资源'), (6, '财务/会计'), (7, '行政'), (8, '设计师');
