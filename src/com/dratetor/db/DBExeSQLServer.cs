/*
 * Runs SQL text and stored procedures against SQL Server through base-class state: the connection
 * soConn, the current transaction soTrans, the flag sfTransactionFlag and a queue of pending
 * parameters soCommandParameters. Each execute method first calls the base method of the same
 * name. It then builds a SqlCommand on the connection, enlists it in soTrans when one is open,
 * moves every queued parameter onto it and clears the queue, so parameters must be queued before
 * each call and are consumed by the next command that runs. Stored-procedure calls keep the
 * command's parameter collection so getCommandParameterValue can read output values afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using com.dratetor.db.sql;
using com.dratetor.exception;
using com.dratetor.db.sql.impl;
using com.dratetor.util;

namespace com.dratetor.db
{
	/// <summary>
	/// DB処理クラス MSSQLSERVER用
	/// 
	/// 2008.09.01
	/// </summary>
	internal class DBExeSQLServer:DBExeImpl
	{
		public DBExeSQLServer(string ptConnectionPoolName):base(ptConnectionPoolName)
		{ }
		
		public override void  beginTrans()
		{
			base.beginTrans();
			
			try
			{
				// A native transaction is started only while sfTransactionFlag is false; otherwise
				// soTrans is left as it is.
				if (sfTransactionFlag == false)
				{
					soTrans = soConn.BeginTransaction();
					this.writeLogger("[SQLServer][" + stConnectionPoolName + "]" + "トランザクション開始しました。");
				}
			}
			catch (Exception ex)
			{
				// Clearing soTrans on failure keeps later commands from being enlisted in a
				// transaction that never started.
				soTrans = null;
				throw ex;
			}
		}
		
		public override void  commitTrans()
		{
			base.commitTrans();
			
			try
			{
				// Commits only when the flag is false and a transaction exists; soTrans is then
				// nulled so later commands run outside any transaction.
				if (sfTransactionFlag == false && soTrans != null)
				{
					((SqlTransaction) soTrans).Commit();
					soTrans = null;
					this.writeLogger("[SQLServer][" + stConnectionPoolName + "]" + "トランザクションコミットしました。");
				}
			}
			catch (Exception ex)
			{
				// soTrans is dropped even when Commit throws, so a failed commit leaves no
				// transaction for later commands.
				soTrans = null;
				throw ex;
			}
		}
		
		public override void  rollbackTrans()
		{
			base.rollbackTrans();
			
			try
			{
				// Same rule as commit: the rollback runs only with the flag false and an open
				// transaction, and soTrans is always cleared afterwards.
				if (sfTransactionFlag == false && soTrans != null)
				{
					((SqlTransaction) soTrans).Rollback();
					soTrans = null;
					this.writeLogger("[SQLServer][" + stConnectionPoolName + "]" + "トランザクションロールバックしました。");
				}
			}
			catch (Exception ex)
			{
				soTrans = null;
				throw ex;
			}
		}
		
		public override MarshalByRefObject getDataReader(string ptSqlStr)
		{
			base.getDataReader(ptSqlStr);
			SqlCommand cmd = new SqlCommand();
			
			try
			{
				// With no connection the method returns null and leaves the queued parameters in
				// place for the next call.
				if (soConn != null)
				{
					cmd.Connection = (SqlConnection) soConn.getConnection();
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = ptSqlStr;
					cmd.CommandTimeout = GetCommandTimeOut();
					
					// SqlClient rejects a command on a connection with a pending local transaction
					// unless its Transaction is set, so every command joins soTrans when present.
					if (soTrans != null)
					{
						cmd.Transaction = (SqlTransaction) soTrans;
					}
					
					foreach (object item in soCommandParameters)
					{
						cmd.Parameters.Add(item);
					}
					// Clearing the queue keeps these parameters from being added to the next
					// command as well.
					soCommandParameters.Clear();
					
					// The reader stays open on the connection; the caller owns it and must close
					// it.
					return cmd.ExecuteReader();
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public override DataSet getDataSet(string ptSqlStr)
		{
			base.getDataSet(ptSqlStr);
			
			SqlDataAdapter loAdapter = new SqlDataAdapter();
			DataSet loDs = new DataSet();
			
			SqlCommand cmd = new SqlCommand();
			
			try
			{
				if (soConn != null)
				{
					cmd.Connection = (SqlConnection) soConn.getConnection();
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = ptSqlStr;
					cmd.CommandTimeout = GetCommandTimeOut();
					
					if (soTrans != null)
					{
						cmd.Transaction = (SqlTransaction) soTrans;
					}
					
					foreach (object item in soCommandParameters)
					{
						cmd.Parameters.Add(item);
					}
					soCommandParameters.Clear();
					
					loAdapter.SelectCommand = cmd;
					loAdapter.Fill(loDs);
					
					// Only the first table's row count is logged, and only when SQL logging is
					// switched on.
					if (loDs != null && loDs.Tables.Count > 0 && SystemUtil.IsLogSqlTrue())
					{
						writeLogger("抽出した件数＝" + loDs.Tables[0].Rows.Count);
					}
					return loDs;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public override int executeUpdate(string ptSqlStr)
		{
			base.executeUpdate(ptSqlStr);
			
			SqlCommand cmd = new SqlCommand();
			
			try
			{
				if (soConn != null)
				{
					cmd.Connection = (SqlConnection) soConn.getConnection();
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = ptSqlStr;
					cmd.CommandTimeout = GetCommandTimeOut();
					
					if (soTrans != null)
					{
						cmd.Transaction = (SqlTransaction) soTrans;
					}
					
					foreach (object item in soCommandParameters)
					{
						cmd.Parameters.Add(item);
					}
					soCommandParameters.Clear();
					
					int iCount = cmd.ExecuteNonQuery();
					
					if (SystemUtil.IsLogSqlTrue())
					{
						// Logs the message GetLogMsgBySQL builds for this statement with the
						// affected-row count appended.
						writeLogger(GetLogMsgBySQL(ptSqlStr) + iCount);
					}
					return iCount;
				}
				else
				{
					// Unlike the query methods, a missing connection is an error here rather than
					// a null result.
					throw new Exception("コネクション対象はNULLです。");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public override MarshalByRefObject getDataReaderSP(string storedProcedureName)
		{
			
			base.getDataReaderSP(storedProcedureName);
			SqlCommand cmd = new SqlCommand();
			SqlDataReader loDataReader;
			try
			{
				if (soConn != null)
				{
					cmd.Connection = (SqlConnection) soConn.getConnection();
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = storedProcedureName;
					cmd.CommandTimeout = GetCommandTimeOut();
					
					if (soTrans != null)
					{
						cmd.Transaction = (SqlTransaction) soTrans;
					}
					
					foreach (object item in soCommandParameters)
					{
						cmd.Parameters.Add(item);
					}
					soCommandParameters.Clear();
					
					loDataReader = cmd.ExecuteReader();
					
					// Keeping the collection lets getCommandParameterValue read output parameters;
					// with a reader, ADO.NET fills output values only after the reader is closed.
					this.soDbParameterCollection = cmd.Parameters;
					
					return loDataReader;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// LogOutSPEnd runs whether the call succeeds or throws.
				this.LogOutSPEnd(storedProcedureName);
			}
		}
		
		public override DataSet getDataSetSP(string storedProcedureName)
		{
			base.getDataSetSP(storedProcedureName);
			SqlDataAdapter loAdapter = new SqlDataAdapter();
			DataSet loDs = new DataSet();
			SqlCommand cmd = new SqlCommand();
			try
			{
				if (soConn != null)
				{
					cmd.Connection = (SqlConnection) soConn.getConnection();
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = storedProcedureName;
					cmd.CommandTimeout = GetCommandTimeOut();
					
					if (soTrans != null)
					{
						cmd.Transaction = (SqlTransaction) soTrans;
					}
					
					foreach (object item in soCommandParameters)
					{
						cmd.Parameters.Add(item);
					}
					
					soCommandParameters.Clear();
					
					loAdapter.SelectCommand = cmd;
					loAdapter.Fill(loDs);
					this.soDbParameterCollection = cmd.Parameters;
					return loDs;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.LogOutSPEnd(storedProcedureName);
			}
		}
		
		public override int executeUpdateSP(string storedProcedureName)
		{
			base.executeUpdateSP(storedProcedureName);
			
			SqlCommand cmd = new SqlCommand();
			try
			{
				if (soConn != null)
				{
					cmd.Connection = (SqlConnection) soConn.getConnection();
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = storedProcedureName;
					cmd.CommandTimeout = GetCommandTimeOut();
					
					if (soTrans != null)
					{
						cmd.Transaction = (SqlTransaction) soTrans;
					}
					
					foreach (object item in soCommandParameters)
					{
						cmd.Parameters.Add(item);
					}
					
					soCommandParameters.Clear();
					// A fixed name lets the return-value parameter be found again in the
					// collection after execution.
					string stName = "@RetVal_0980827381";
					
					SqlParameter retOParam = new SqlParameter(stName, SqlDbType.Int);
					// ReturnValue direction receives the procedure's RETURN value rather than a
					// row count.
					retOParam.Direction = ParameterDirection.ReturnValue;
					cmd.Parameters.Add(retOParam);
					
					cmd.ExecuteNonQuery();
					
					this.soDbParameterCollection = cmd.Parameters;
					
					// The value passes through DBUtil.convertNull with "INTEGER" and is parsed
					// from its string form; the result is the RETURN value, not the affected-row
					// count.
					return int.Parse(DBUtil.convertNull(cmd.Parameters[stName].Value, "INTEGER").ToString());
				}
				else
				{
					throw new Exception("コネクション対象はNULLです。");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				//　ストアド結果出力
				this.LogOutSPEnd(storedProcedureName);
			}
		}
		
		public override Object getCommandParameterValue(string parameterName)
		{
			// Only the stored-procedure methods set soDbParameterCollection, so this reads values
			// left by the most recent such call, looked up by the same name used when the
			// parameter was added.
			return ((SqlParameterCollection) soDbParameterCollection)[parameterName].Value;
		}
		
		/// <summary>
		/// Standard DataReader
		/// </summary>
		public override DataReader getStdDataReader(string sqlStr)
		{
			// Wraps the raw reader; when there is no connection, the wrapper receives null.
			return new DataReaderSQLServer(getDataReader(sqlStr));
		}
		
		/// <summary>
		/// Standard DataReader
		/// </summary>
		public override DataReader getStdDataReaderSP(string storedProcedureName)
		{
			return new DataReaderSQLServer(getDataReaderSP(storedProcedureName));
		}
	}
}
