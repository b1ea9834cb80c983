/*
 * Wraps an OdbcConnection in the ConnectionImpl contract. The constructors test the connection
 * string with one open and close. The overrides cast soConn to OdbcConnection to report state,
 * open, close, discard and begin transactions.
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
	internal class ConnectionODBC : ConnectionImpl
	{
		/// <summary>
		/// for connection test
		/// </summary>
		/// <param name="ptConnectionString"></param>
		public ConnectionODBC(string ptConnectionString)
		{   	
			try
			{
				soConn  = new OdbcConnection(ptConnectionString);

				((OdbcConnection)soConn).Open();//for test wehter "true"
				((OdbcConnection)soConn).Close();
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public ConnectionODBC(string ptConnectionString,TransactionIsolationLevel transactionIsolationLevel)
		{
			try
			{
				soConn  = new OdbcConnection(ptConnectionString);

				((OdbcConnection)soConn).Open();//for test wehter "true"
				((OdbcConnection)soConn).Close();
				
				// The level is stored only after the test succeeds, and a failed test throws, so
				// no instance is created.
				this.mobjTransactionIsolationLevel=transactionIsolationLevel;
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public override ConnectionState getConnectionState()
		{
			return ((OdbcConnection)soConn).State;
		}
		
		public override void openConnection()
		{
			try
			{
				((OdbcConnection)soConn).Open();
				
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
				((OdbcConnection)soConn).Close();
				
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
					((OdbcConnection)soConn).Close();
					// This is a final step: afterwards soConn is null, and openConnection,
					// closeConnection and getConnectionState throw on it.
					soConn = null;
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		/// <summary>
		/// The connection must already be open. With DBDefault the driver's default isolation
		/// applies; any other value uses the level mapped by getIsolationLevel.
		/// </summary>
		public override MarshalByRefObject BeginTransaction()
		{
			try
			{
				if(mobjTransactionIsolationLevel==TransactionIsolationLevel.DBDefault)
				{
					return ((OdbcConnection)soConn).BeginTransaction();
				}else
				{
					return ((OdbcConnection)soConn).BeginTransaction(getIsolationLevel());
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	}
}
