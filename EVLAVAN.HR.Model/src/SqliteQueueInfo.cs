/*
 * Bundles what is needed to run SQL against SQLite: a connection string, an integer mode, and
 * several separate ways to carry statements. These are an ArrayList of SQL, one SQL string with
 * its parameter array, a Hashtable, and a list pairing each SQL string with its parameters. Every
 * property reads or writes its field directly, and nothing ties the statement containers together
 * or checks that only one is filled. A fresh instance has a null connection, mode 0 and null
 * containers.
 */
using System.Collections;
using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Sqlite对列对应对象
    /// </summary>
    public class SqliteQueueInfo
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        private string conn;
        /// <summary>
        /// cou方法的1:先更新到新表 再删除旧表2：删除旧表 再修改临时表名称  delete  这个采用delete方法不需要1，2方法
        /// </summary>
        private int _type;
        /// <summary>
        /// SQL语句的
        /// </summary>
        private ArrayList arrayList;
        /// <summary>
        /// 单条的
        /// </summary>
        private string sqlString;
        /// <summary>
        /// 单条的
        /// </summary>
        private System.Data.SQLite.SQLiteParameter[] _cmdParms;
        /// <summary>
        /// SQL语句Hashtable的
        /// </summary>
        private Hashtable hashtable;
        /// <summary>
        /// SQL+数组对插
        /// </summary>
        private List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>> listLocation;
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string Conn
        {
            get
            {
                return conn;
            }

            set
            {
                conn = value;
            }
        }

        /// <summary>
        /// cou方法的1:先更新到新表 再删除旧表2：删除旧表 再修改临时表名称  delete  这个采用delete方法不需要1，2方法
        /// </summary>
        public int type
        {
            get
            {
                // There is no range check, so any integer is stored, and 0 is the value before any
                // set.
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// SQL语句的
        /// </summary>
        public ArrayList SQLArrayList
        {
            get
            {
                return arrayList;
            }
            // The setter stores the caller's collection reference, not a copy, so later changes
            // either side makes to the same ArrayList are seen through this property.
            set
            {
                arrayList = value;
            }
        }

        /// <summary>
        /// 单条的
        /// </summary>
        public string SQLString
        {
            get
            {
                return sqlString;
            }
            set
            {
                sqlString = value;
            }
        }
        /// <summary>
        /// 参数
        /// </summary>
        public System.Data.SQLite.SQLiteParameter[] cmdParms
        {
            get
            {
                return _cmdParms;
            }
            // The array is kept by reference, and SQLString and cmdParms are separate fields, so
            // nothing here makes the parameter count match the placeholders in the statement.
            set
            {
                _cmdParms = value;
            }
        }

        /// <summary>
        /// SQL语句的
        /// </summary>
        public Hashtable SQLHashtable
        {
            get
            {
                return hashtable;
            }
            set
            {
                hashtable = value;
            }
        }


        /// <summary>
        /// SQL语句的
        /// </summary>
        public List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>> SQLParameterList
        {
            get
            {
                return listLocation;
            }
            set
            {
                listLocation = value;
            }
        }
    }
}
