/*
 * Wraps an Oracle.DataAccess OracleConnection in the ConnectionImpl contract. Both constructors
 * verify the connection string with one open and close, and the second also records a transaction
 * isolation level. The overrides cast soConn to OracleConnection to report state, open, close,
 * discard the connection and start transactions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using Oracle.DataAccess.Client;

using com.dratetor.io;  
using com.dratetor.db.pool;

namespace com.dratetor.db.sql.impl
{
	internal class ConnectionOracle:ConnectionImpl
	{
		/// <summary>
		/// for connection test
		/// </summary>
		/// <param name="ptConnectionString"></param>
		public ConnectionOracle(string ptConnectionString)
		{   	
			try
			{
				soConn  = new OracleConnection(ptConnectionString);
				((OracleConnection)soConn).Open();//for test wehter "true"
				((OracleConnection)soConn).Close();
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		/// <summary>
		/// 指定连接隔离级别 for connection test
		/// </summary>
		/// <param name="ptConnectionString"></param>
		public ConnectionOracle(string ptConnectionString,TransactionIsolationLevel transactionIsolationLevel)
		{
			try
			{
				soConn  = new OracleConnection(ptConnectionString);
				((OracleConnection)soConn).Open();//for test wehter "true"
				((OracleConnection)soConn).Close();
				// The level is stored only once the test connection has succeeded.
				this.mobjTransactionIsolationLevel=transactionIsolationLevel;
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public override ConnectionState getConnectionState()
		{
			return ((OracleConnection)soConn).State;
		}
		
		public override void openConnection()
		{
			try
			{
				// Open and close skip the call when soConn is null, so they do nothing after
				// emptyConnection. getConnectionState has no such check.
				if(soConn!=null)
				((OracleConnection)soConn).Open();
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public override void closeConnection()
		{
			try
			{
				if(soConn!=null)
				((OracleConnection)soConn).Close();
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public override void emptyConnection()
		{
			try
			{
				if(soConn!=null)
				{	
					((OracleConnection)soConn).Close();
					soConn = null;    
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		} 
		public override MarshalByRefObject BeginTransaction()
		{
			try
			{
				// The connection must be open. DBDefault leaves the choice to
				// OracleConnection.BeginTransaction, and any other value passes the level mapped
				// by getIsolationLevel.
				if(mobjTransactionIsolationLevel==TransactionIsolationLevel.DBDefault)
				{
					return ((OracleConnection)soConn).BeginTransaction();
				}else
				{
					return ((OracleConnection)soConn).BeginTransaction(getIsolationLevel());
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	}
}
