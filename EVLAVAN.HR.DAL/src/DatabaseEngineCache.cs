using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Threading;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 缓存库：记住的登录、缓存的设置、表单映射、抓取信息、弹窗记录。
    /// 写操作进入队列，由后台线程按顺序写入
    /// </summary>
    public class DatabaseEngineCache
    {
        #region 静态变量
        /// <summary>
        /// 静态实例
        /// </summary>
        private static DatabaseEngineCache uniqueInstance;
        /// <summary>
        /// 锁
        /// </summary>
        private static readonly Object locker = new Object();
        #endregion
        #region 成员变量
        /// <summary>
        /// SQLLiteHelper
        /// </summary>
        private SQLLiteHelper sqlLiteHelper;
        /// <summary>
        /// 待写入的队列：执行次数及语句
        /// </summary>
        private readonly Queue<KeyValuePair<int, List<KeyValuePair<string, SQLiteParameter[]>>>> queue = new Queue<KeyValuePair<int, List<KeyValuePair<string, SQLiteParameter[]>>>>();
        /// <summary>
        /// 写队列线程
        /// </summary>
        private Thread queueThread;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private DatabaseEngineCache()
        {
            sqlLiteHelper = new SQLLiteHelper(DbName.Cache);
        }

        /// <summary>
        /// 获取本类的实例
        /// </summary>
        /// <returns>返回本类的实例</returns>
        public static DatabaseEngineCache GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineCache();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion
        #region 写队列
        /// <summary>
        /// 加入写队列
        /// </summary>
        /// <param name="times">执行次数，出错自动重新执行</param>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="cmdParms">参数</param>
        public void AddQueue(int times, string SQLString, params SQLiteParameter[] cmdParms)
        {
            AddQueue(times, new List<KeyValuePair<string, SQLiteParameter[]>> { new KeyValuePair<string, SQLiteParameter[]>(SQLString, cmdParms) });
        }

        /// <summary>
        /// 加入写队列，多条语句在一个事务中执行
        /// </summary>
        /// <param name="times">执行次数，出错自动重新执行</param>
        /// <param name="SQLStringList">SQL语句及参数</param>
        public void AddQueue(int times, List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
        {
            lock (queue)
            {
                queue.Enqueue(new KeyValuePair<int, List<KeyValuePair<string, SQLiteParameter[]>>>(times, SQLStringList));
                if (queueThread == null)
                {
                    queueThread = new Thread(WriteQueue);
                    queueThread.IsBackground = true;
                    queueThread.Start();
                }
                Monitor.Pulse(queue);
            }
        }

        /// <summary>
        /// 按加入的顺序写入队列
        /// </summary>
        private void WriteQueue()
        {
            while (true)
            {
                KeyValuePair<int, List<KeyValuePair<string, SQLiteParameter[]>>> item;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        Monitor.Wait(queue);
                    }
                    item = queue.Dequeue();
                }
                for (int i = 1; ; i++)
                {
                    try
                    {
                        ExecuteSqlTran(item.Value);
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i >= item.Key)
                        {
                            StaticHelper.WriteSqlLog(ex.Message, item.Value[0].Key, DbName.Cache);
                            break;
                        }
                        Thread.Sleep(100);
                    }
                }
            }
        }
        #endregion
        #region 数据库执行方法
        /// <summary>
        /// 执行带参数的SQL语句，返回影响的记录数
        /// </summary>
        public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            lock (locker)
            {
                return sqlLiteHelper.ExecuteSql(SQLString, cmdParms);
            }
        }

        /// <summary>
        /// 在一个事务中执行多条带参数的SQL语句
        /// </summary>
        public void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，判断结果是否非0
        /// </summary>
        public bool Exists(string strSql, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.Exists(strSql, cmdParms);
        }
        #endregion
    }
}
