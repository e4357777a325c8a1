using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Common
{
	public class SQLLiteHelper
	{
		private string _conn;

		private string _dataName;

		/// <summary>
		/// 数据目录下的数据库文件（由 Conn 计算）
		/// </summary>
		private string _dataFile;

		/// <summary>
		/// 建库锁
		/// </summary>
		private static readonly object createLocker = new object();

		private string Conn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_conn.Length == 0)
				{
					string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
					string fullName = Directory.GetParent(baseDirectory).Parent.FullName;
					string s = Path.Combine(fullName, "data", _dataName);
					string text = "Data Source=" + s + ";";
					_conn = text;
					_dataFile = s;
				}
				if (_dataFile != null && !File.Exists(_dataFile))
				{
					CreateDataBase(_dataFile);
				}
				return _conn;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_conn = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SQLLiteHelper(string DataName)
		{
			_conn = string.Empty;
			_dataName = string.Empty;
			_dataName = DataName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SQLLiteHelper()
		{
			_conn = string.Empty;
			_dataName = string.Empty;
		}

		/// <summary>
		/// 随程序发布的建库脚本：程序目录下 Schema\数据库名.sql，没有时为空串
		/// </summary>
		public static string GetSchemaSql(string dataName)
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", dataName + ".sql");
			return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
		}

		/// <summary>
		/// 数据库文件不存在时，建目录并按建库脚本建库
		/// </summary>
		private void CreateDataBase(string dataFile)
		{
			lock (createLocker)
			{
				if (File.Exists(dataFile))
				{
					return;
				}
				Directory.CreateDirectory(Path.GetDirectoryName(dataFile));
				string sql = GetSchemaSql(_dataName);
				using (SQLiteConnection sQLiteConnection = new SQLiteConnection("Data Source=" + dataFile + ";"))
				{
					sQLiteConnection.Open();
					if (sql.Length > 0)
					{
						using (SQLiteCommand sQLiteCommand = new SQLiteCommand(sql, sQLiteConnection))
						{
							sQLiteCommand.ExecuteNonQuery();
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetConn(string str)
		{
			Conn = str;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetMaxID(string FieldName, string TableName)
		{
			string sQLString = "select max(" + FieldName + ") from " + TableName;
			object single = GetSingle(sQLString);
			if (single == null)
			{
				return 1;
			}
			return int.Parse(single.ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(string strSql)
		{
			object single = GetSingle(strSql);
			int count;
			if (object.Equals(single, null) || object.Equals(single, DBNull.Value))
			{
				count = 0;
			}
			else
			{
				count = int.Parse(single.ToString());
			}
			if (count == 0)
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(string strSql, params SQLiteParameter[] cmdParms)
		{
			object single = GetSingle(strSql, cmdParms);
			int count;
			if (object.Equals(single, null) || object.Equals(single, DBNull.Value))
			{
				count = 0;
			}
			else
			{
				count = int.Parse(single.ToString());
			}
			if (count == 0)
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Integrity_Check()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string PragmaData(string connectString, string pragmaName)
		{
			try
			{
				object single = GetSingle(pragmaName);
				return (single == null) ? string.Empty : single.ToString();
			}
			catch
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string PragmaData(string pragmaName)
		{
			try
			{
				object single = GetSingle(pragmaName);
				return (single == null) ? string.Empty : single.ToString();
			}
			catch
			{
				try
				{
					object single = GetSingle(pragmaName);
					return (single == null) ? string.Empty : single.ToString();
				}
				catch
				{
					return null;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ExecuteSql(string SQLString, string connectString = null)
		{
			Integrity_Check();
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectString ?? Conn))
			{
				using (SQLiteCommand sQLiteCommand = new SQLiteCommand(SQLString, sQLiteConnection))
				{
					try
					{
						sQLiteConnection.Open();
						return sQLiteCommand.ExecuteNonQuery();
					}
					catch (SQLiteException ex)
					{
						StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
						throw new Exception(ex.Message);
					}
					finally
					{
						sQLiteConnection.Close();
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ExecuteSqlByTime(string SQLString, int Times)
		{
			Integrity_Check();
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				using (SQLiteCommand sQLiteCommand = new SQLiteCommand(SQLString, sQLiteConnection))
				{
					try
					{
						sQLiteConnection.Open();
						sQLiteCommand.CommandTimeout = Times;
						return sQLiteCommand.ExecuteNonQuery();
					}
					catch (SQLiteException ex)
					{
						StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
						throw new Exception(ex.Message);
					}
					finally
					{
						sQLiteConnection.Close();
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExecuteSqlTran(ArrayList SQLStringList)
		{
			Integrity_Check();
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				sQLiteConnection.Open();
				SQLiteCommand sQLiteCommand = new SQLiteCommand();
				sQLiteCommand.Connection = sQLiteConnection;
				SQLiteTransaction sQLiteTransaction = sQLiteConnection.BeginTransaction();
				sQLiteCommand.Transaction = sQLiteTransaction;
				string currentSql = string.Empty;
				try
				{
					for (int i = 0; i < SQLStringList.Count; i++)
					{
						string sql = SQLStringList[i].ToString();
						currentSql = sql;
						if (sql.Trim().Length > 1)
						{
							sQLiteCommand.CommandText = sql;
							sQLiteCommand.ExecuteNonQuery();
						}
					}
					sQLiteTransaction.Commit();
				}
				catch (SQLiteException ex)
				{
					sQLiteTransaction.Rollback();
					StaticHelper.WriteSqlLog(ex.Message, currentSql, _dataName);
					throw ex;
				}
				finally
				{
					sQLiteCommand.Dispose();
					sQLiteConnection.Close();
					sQLiteTransaction.Dispose();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object GetSingle(string SQLString, SQLiteParameter[] cmdParams, string connectString = null)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectString ?? Conn))
			{
				using (SQLiteCommand sQLiteCommand = new SQLiteCommand(SQLString, sQLiteConnection))
				{
					try
					{
						sQLiteConnection.Open();
						if (cmdParams.Length > 0)
						{
							SQLiteParameter[] array = cmdParams;
							foreach (SQLiteParameter value in array)
							{
								sQLiteCommand.Parameters.Add(value);
							}
						}
						object scalar = sQLiteCommand.ExecuteScalar();
						if (object.Equals(scalar, null) || object.Equals(scalar, DBNull.Value))
						{
							return null;
						}
						return scalar;
					}
					catch (SQLiteException ex)
					{
						StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
						throw new Exception(ex.Message);
					}
					finally
					{
						sQLiteConnection.Close();
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet Query(string SQLString)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				DataSet dataSet = new DataSet();
				try
				{
					sQLiteConnection.Open();
					SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(SQLString, sQLiteConnection);
					sQLiteDataAdapter.Fill(dataSet);
					sQLiteDataAdapter.Dispose();
				}
				catch (SQLiteException ex)
				{
					StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
					throw new Exception(ex.Message);
				}
				finally
				{
					sQLiteConnection.Close();
				}
				return dataSet;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet Query(string SQLString, string TableName)
		{
			Integrity_Check();
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				DataSet dataSet = new DataSet();
				try
				{
					sQLiteConnection.Open();
					SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(SQLString, sQLiteConnection);
					sQLiteDataAdapter.Fill(dataSet, TableName);
					sQLiteDataAdapter.Dispose();
				}
				catch (SQLiteException ex)
				{
					StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
					throw new Exception(ex.Message);
				}
				finally
				{
					sQLiteConnection.Close();
				}
				return dataSet;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet Query(string SQLString, int Times)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				DataSet dataSet = new DataSet();
				try
				{
					sQLiteConnection.Open();
					SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(SQLString, sQLiteConnection);
					sQLiteDataAdapter.SelectCommand.CommandTimeout = Times;
					sQLiteDataAdapter.Fill(dataSet, "ds");
					sQLiteDataAdapter.Dispose();
				}
				catch (SQLiteException ex)
				{
					StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
					throw new Exception(ex.Message);
				}
				finally
				{
					sQLiteConnection.Close();
				}
				return dataSet;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				using (SQLiteCommand sQLiteCommand = new SQLiteCommand())
				{
					try
					{
						PrepareCommand(sQLiteCommand, sQLiteConnection, null, SQLString, cmdParms);
						int result = sQLiteCommand.ExecuteNonQuery();
						sQLiteCommand.Parameters.Clear();
						return result;
					}
					catch (SQLiteException ex)
					{
						StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
						throw new Exception(ex.Message);
					}
					finally
					{
						sQLiteConnection.Close();
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExecuteSqlTran(Hashtable SQLStringList)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				sQLiteConnection.Open();
				using (SQLiteTransaction sQLiteTransaction = sQLiteConnection.BeginTransaction())
				{
					string currentSql = string.Empty;
					SQLiteCommand sQLiteCommand = new SQLiteCommand();
					try
					{
						foreach (DictionaryEntry sQLStringList in SQLStringList)
						{
							string sQLString = sQLStringList.Key.ToString();
							currentSql = sQLString;
							SQLiteParameter[] cmdParms = (SQLiteParameter[])sQLStringList.Value;
							PrepareCommand(sQLiteCommand, sQLiteConnection, sQLiteTransaction, sQLString, cmdParms);
							sQLiteCommand.ExecuteNonQuery();
							sQLiteCommand.Parameters.Clear();
						}
						sQLiteTransaction.Commit();
					}
					catch (Exception ex)
					{
						sQLiteTransaction.Rollback();
						sQLiteConnection.Close();
						StaticHelper.WriteSqlLog(ex.Message, currentSql, _dataName);
						throw ex;
					}
					finally
					{
						sQLiteCommand.Dispose();
					}
				}
				sQLiteConnection.Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				sQLiteConnection.Open();
				using (SQLiteTransaction sQLiteTransaction = sQLiteConnection.BeginTransaction())
				{
					SQLiteCommand sQLiteCommand = new SQLiteCommand();
					string currentSql = string.Empty;
					try
					{
						foreach (KeyValuePair<string, SQLiteParameter[]> item in SQLStringList)
						{
							string sQLString = item.Key.ToString();
							currentSql = sQLString;
							SQLiteParameter[] cmdParms = item.Value;
							PrepareCommand(sQLiteCommand, sQLiteConnection, sQLiteTransaction, sQLString, cmdParms);
							sQLiteCommand.ExecuteNonQuery();
							sQLiteCommand.Parameters.Clear();
						}
						sQLiteTransaction.Commit();
					}
					catch (Exception ex)
					{
						sQLiteTransaction.Rollback();
						sQLiteConnection.Close();
						StaticHelper.WriteSqlLog(ex.Message, currentSql, _dataName);
						throw ex;
					}
					finally
					{
						sQLiteCommand.Dispose();
					}
				}
				sQLiteConnection.Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				using (SQLiteCommand sQLiteCommand = new SQLiteCommand())
				{
					try
					{
						PrepareCommand(sQLiteCommand, sQLiteConnection, null, SQLString, cmdParms);
						object scalar = sQLiteCommand.ExecuteScalar();
						sQLiteCommand.Parameters.Clear();
						if (object.Equals(scalar, null) || object.Equals(scalar, DBNull.Value))
						{
							return null;
						}
						return scalar;
					}
					catch (SQLiteException ex)
					{
						StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
						throw new Exception(ex.Message);
					}
					finally
					{
						sQLiteConnection.Close();
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				SQLiteCommand sQLiteCommand = new SQLiteCommand();
				PrepareCommand(sQLiteCommand, sQLiteConnection, null, SQLString, cmdParms);
				using (SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(sQLiteCommand))
				{
					DataSet dataSet = new DataSet();
					try
					{
						sQLiteDataAdapter.Fill(dataSet, "ds");
						sQLiteCommand.Parameters.Clear();
					}
					catch (SQLiteException ex)
					{
						StaticHelper.WriteSqlLog(ex.Message, SQLString, _dataName);
						throw new Exception(ex.Message);
					}
					catch (Exception ex2)
					{
						StaticHelper.WriteSqlLog(ex2.Message, SQLString, _dataName);
						throw new Exception(ex2.Message);
					}
					finally
					{
						sQLiteCommand.Dispose();
						sQLiteConnection.Close();
					}
					return dataSet;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, SQLiteTransaction trans, string cmdText, SQLiteParameter[] cmdParms)
		{
			if (conn.State != ConnectionState.Open)
			{
				conn.Open();
			}
			cmd.Connection = conn;
			cmd.CommandText = cmdText;
			if (trans != null)
			{
				cmd.Transaction = trans;
			}
			cmd.CommandType = CommandType.Text;
			if (cmdParms == null)
			{
				return;
			}
			SQLiteParameter[] array = cmdParms;
			foreach (SQLiteParameter sQLiteParameter in array)
			{
				if ((sQLiteParameter.Direction == ParameterDirection.InputOutput || sQLiteParameter.Direction == ParameterDirection.Input) && sQLiteParameter.Value == null)
				{
					sQLiteParameter.Value = DBNull.Value;
				}
				cmd.Parameters.Add(sQLiteParameter);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SQLiteParameter MakeSQLiteParameter(string name, DbType type, int size, object value)
		{
			SQLiteParameter sQLiteParameter = new SQLiteParameter(name, type, size);
			sQLiteParameter.Value = value;
			return sQLiteParameter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SQLiteParameter MakeSQLiteParameter(string name, DbType type, object value)
		{
			SQLiteParameter sQLiteParameter = new SQLiteParameter(name, type);
			sQLiteParameter.Value = value;
			return sQLiteParameter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public T Excute<T>(string sql, Func<SQLiteCommand, T> func, params SQLiteParameter[] cmdParms)
		{
			using (SQLiteConnection sQLiteConnection = new SQLiteConnection(Conn))
			{
				sQLiteConnection.Open();
				SQLiteTransaction sQLiteTransaction = sQLiteConnection.BeginTransaction();
				try
				{
					SQLiteCommand sQLiteCommand = new SQLiteCommand(sql, sQLiteConnection);
					if (cmdParms != null)
					{
						SQLiteParameter[] array = cmdParms;
						foreach (SQLiteParameter sQLiteParameter in array)
						{
							if ((sQLiteParameter.Direction == ParameterDirection.InputOutput || sQLiteParameter.Direction == ParameterDirection.Input) && sQLiteParameter.Value == null)
							{
								sQLiteParameter.Value = DBNull.Value;
							}
							sQLiteCommand.Parameters.Add(sQLiteParameter);
						}
					}
					T result = func(sQLiteCommand);
					sQLiteTransaction.Commit();
					return result;
				}
				catch (Exception ex)
				{
					StaticHelper.WriteSqlLog(ex.Message, sql, _dataName);
					sQLiteTransaction.Rollback();
					throw ex;
				}
			}
		}
	}
}
