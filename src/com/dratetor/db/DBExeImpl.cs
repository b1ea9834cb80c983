/*
 * Shared base for the per-database executors. It holds one pooled connection, an optional
 * transaction, the parameters waiting for the next command and the parameter collection of the
 * last stored procedure call. Setting Transaction to Begin opens the connection and starts a
 * transaction; while it runs, openConnection and closeConnection do nothing, so every statement
 * reuses that connection until Commit or RollBack closes it. The execute methods here only log and
 * return null or 0; subclasses call them first for logging, then run the command themselves.
 */
namespace com.dratetor.db
{
	using System;
	using System.Collections;
	using System.Data;
	using com.dratetor.util;
	using com.dratetor.util.sql;

	/*************************************************
	 *DBExeImpl
	 ************************************************/
	internal abstract class DBExeImpl:BaseObject,DBExe
	{
		/// <summary>
		/// Set by openConnection and cleared by closeConnection, and it stays set for the whole of
		/// a transaction.
		/// </summary>
		protected com.dratetor.db.sql.Connection soConn;
		protected MarshalByRefObject soTrans;
		protected MarshalByRefObject soDbParameterCollection;
		protected string stConnectionPoolName;
		protected TransactionFlag seTransactionFlag=TransactionFlag.Commit;
		/// <summary>
		/// True only between a successful Begin and the next Commit or RollBack; it gates
		/// openConnection, closeConnection and the subclasses' transaction calls.
		/// </summary>
		protected bool sfTransactionFlag=false;
		/// <summary>
		/// Parameters collect here through addParameter, and the next command a subclass runs
		/// attaches them and then clears the list.
		/// </summary>
		protected ArrayList soCommandParameters=new ArrayList();

		public DBExeImpl(string ptConnectionPoolName)
		{
			stConnectionPoolName=ptConnectionPoolName;
		}

		protected string ConnectionPoolName
		{
			get
			{
				return stConnectionPoolName;
			}
			set
			{
				stConnectionPoolName=value;
			}
		}

		public TransactionFlag Transaction
		{
			set
			{
				try
				{
					// A second Begin while one is active is refused; Commit or RollBack with none
					// active only closes any open connection.
					if(sfTransactionFlag&&value==TransactionFlag.Begin)
					{
						throw new Exception("トランザクションは再び開始できません。");
					}
					switch(value)
					{
						case TransactionFlag.Begin:
							try
							{
								openConnection();
								beginTrans();
								// Set only after both steps succeed, because openConnection and
								// beginTrans act only while the flag is false.
								sfTransactionFlag=true;
							}
							catch(Exception e)
							{
								soTrans=null;
								closeConnection();
								soConn=null;
								sfTransactionFlag=false;
								throw e;
							}
							break;
						case TransactionFlag.Commit:
							try
							{
								// Cleared before committing because commitTrans and
								// closeConnection skip their work while the flag is true; with it
								// still set, the transaction would stay open and the connection
								// would not return to the pool.
								sfTransactionFlag=false;
								commitTrans();
								closeConnection();
							}
							catch(Exception e)
							{
								soTrans=null;
								closeConnection();
								soConn=null;
								sfTransactionFlag=false;
								throw e;
							}
							break;
						case TransactionFlag.RollBack:
							try
							{
								sfTransactionFlag=false;
								rollbackTrans();
								closeConnection();
							}
							catch(Exception e)
							{
								soTrans=null;
								closeConnection();
								soConn=null;
								sfTransactionFlag=false;
								throw e;
							}
							break;
					}
				}
				catch(Exception e)
				{
					throw e;
				}
			}
		}

		public void openConnection()
		{
			try
			{
				// Reuses an existing connection, so repeated calls outside a transaction open it
				// only once.
				if(!sfTransactionFlag&&soConn==null)
				{
					soConn=com.dratetor.db.connpool.ConnectionFactory.getConnectionInPool(stConnectionPoolName);
					soConn.openConnection();
				}
			}
			catch(Exception e)
			{
				closeConnection();
				soConn=null;
				throw e;
			}
		}

		public void closeConnection()
		{
			try
			{
				if(!sfTransactionFlag&&soConn!=null)
				{
					soConn.closeConnection();
					// After closing, the connection goes back to the named pool; inside a
					// transaction this whole block is skipped.
					com.dratetor.db.connpool.ConnectionFactory.releaseConnection(stConnectionPoolName,soConn);
					soConn=null;
				}
			}
			catch(Exception e)
			{
				soConn=null;
				throw e;
			}
		}

		public virtual void beginTrans()
		{
		}

		public virtual void commitTrans()
		{
		}

		public virtual void rollbackTrans()
		{
		}

		protected void WriteSQLToLog(string ptSqlStr)
		{
			switch(SystemUtil.GetServerLogFormat())
			{
				case com.dratetor.server.config.ServerLog.SINGLE:
					writeLogger(SQLUtil.SQLToSingleLine(ptSqlStr));
					break;
				case com.dratetor.server.config.ServerLog.MULTI:
					writeLogger("\r\n"+SQLUtil.SQLToMultiLine(ptSqlStr,true));
					break;
				default:
					writeLogger(ptSqlStr);
					break;
			}
		}

		public virtual MarshalByRefObject getDataReader(string ptSqlStr)
		{
			if(SystemUtil.IsLogSqlTrue())
			{
				WriteSQLToLog(ptSqlStr);
			}
			return null;
		}

		public virtual DataSet getDataSet(string ptSqlStr)
		{
			if(SystemUtil.IsLogSqlTrue())
			{
				WriteSQLToLog(ptSqlStr);
			}
			return null;
		}

		public virtual int executeUpdate(string ptSqlStr)
		{
			if(SystemUtil.IsLogSqlTrue())
			{
				WriteSQLToLog(ptSqlStr);
			}
			return 0;
		}

		public virtual void addParameter(MarshalByRefObject commandParameter)
		{
			if(soCommandParameters==null)
			{
				soCommandParameters=new ArrayList();
			}
			soCommandParameters.Add(commandParameter);
		}

		public virtual MarshalByRefObject getDataReaderSP(string storedProcedureName)
		{
			LogOutSPStart(storedProcedureName);
			return null;
		}

		public virtual DataSet getDataSetSP(string storedProcedureName)
		{
			LogOutSPStart(storedProcedureName);
			return null;
		}

		public virtual int executeUpdateSP(string storedProcedureName)
		{
			LogOutSPStart(storedProcedureName);
			return 0;
		}

		protected void LogOutSPStart(string storedProcedureName)
		{
			if(SystemUtil.IsLogSqlTrue())
			{
				writeLogger("ストアドプロシージャ["+storedProcedureName.Trim()+"]は実行開始しています。");
			}
		}

		protected void LogOutSPEnd(string storedProcedureName)
		{
			if(SystemUtil.IsLogSqlTrue())
			{
				writeLogger("ストアドプロシージャ["+storedProcedureName.Trim()+"]は実行終了しました。");
			}
		}

		public virtual object getCommandParameterValue(string parameterName)
		{
			return null;
		}

		/// <summary>
		/// For example, " update t set a=1" becomes "UPDATE T SET A=1" and gets the update label;
		/// text starting with any other word yields an empty label, so only the count is logged.
		/// </summary>
		protected string GetLogMsgBySQL(string sqlContent)
		{
			string message="";
			sqlContent=sqlContent.ToUpper().Trim();
			if(sqlContent.StartsWith("SELECT"))
			{
				message="抽出した件数＝";
			}
			if(sqlContent.StartsWith("DELETE"))
			{
				message="削除した件数＝";
			}
			if(sqlContent.StartsWith("UPDATE"))
			{
				message="更新した件数＝";
			}
			if(sqlContent.StartsWith("INSERT"))
			{
				message="挿入した件数＝";
			}
			return message;
		}

		protected int GetCommandTimeOut()
		{
			try
			{
				// Any failure here, such as an unknown pool name giving a null lookup, falls
				// through to the catch.
				return com.dratetor.server.ApplicationConfig.getConnectionPool(stConnectionPoolName).CommandTimeOut;
			}
			catch
			{
				return 120;
			}
		}

		public virtual com.dratetor.db.sql.DataReader getStdDataReader(string sqlStr)
		{
			return null;
		}

		public virtual com.dratetor.db.sql.DataReader getStdDataReaderSP(string storedProcedureName)
		{
			return null;
		}
	}
}
