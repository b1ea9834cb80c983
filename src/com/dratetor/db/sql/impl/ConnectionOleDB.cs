/*
 * Wraps an OleDbConnection in the ConnectionImpl contract. The constructors test the connection
 * string with one open and close and then keep the connection closed. The overrides cast soConn to
 * OleDbConnection for state, open, close, discard and transaction start, and every exception is
 * rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using com.dratetor.io;  
using com.dratetor.db.pool;

namespace com.dratetor.db.sql.impl
{
	internal class ConnectionOleDB : ConnectionImpl
	{
		/// <summary>
		/// for connection test
		/// </summary>
		/// <param name="ptConnectionString"></param>
		public ConnectionOleDB(string ptConnectionString)
		{   	
			try
			{
				soConn  = new OleDbConnection(ptConnectionString);

				((OleDbConnection)soConn).Open();//for test wehter "true"
				((OleDbConnection)soConn).Close();
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public ConnectionOleDB(string ptConnectionString,TransactionIsolationLevel transactionIsolationLevel)
		{
			try
			{
				soConn  = new OleDbConnection(ptConnectionString);

				((OleDbConnection)soConn).Open();//for test wehter "true"
				((OleDbConnection)soConn).Close();
				
				// The level is kept only after the test connection has succeeded.
				this.mobjTransactionIsolationLevel=transactionIsolationLevel;
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public override ConnectionState getConnectionState()
		{
			// getConnectionState has no null check, so it throws once emptyConnection has cleared
			// soConn.
			return ((OleDbConnection)soConn).State;
		}
		
		public override void openConnection()
		{
			try
			{
				// The null check makes open, and close below, do nothing after emptyConnection
				// instead of throwing.
				if(soConn!=null)
				((OleDbConnection)soConn).Open();
				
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
				((OleDbConnection)soConn).Close();
				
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
					((OleDbConnection)soConn).Close();
					soConn = null;
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		/// <summary>
		/// 发指令创建事物
		/// </summary>
		/// <returns></returns>
		public override MarshalByRefObject BeginTransaction()
		{
			try
			{
				// The connection must be open first. DBDefault uses the provider's default
				// isolation, and any other value goes through getIsolationLevel.
				if(mobjTransactionIsolationLevel==TransactionIsolationLevel.DBDefault)
				{
					return ((OleDbConnection)soConn).BeginTransaction();
				}else
				{
					return ((OleDbConnection)soConn).BeginTransaction(getIsolationLevel());
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	}
}
