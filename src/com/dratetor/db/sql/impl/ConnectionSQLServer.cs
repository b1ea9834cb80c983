/*
 * Wraps a SqlConnection in the ConnectionImpl contract. The constructors check the connection
 * string with one open and close, and the overrides cast soConn to SqlConnection to report state,
 * open, close, discard and begin transactions.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace com.dratetor.db.sql.impl
{
	internal class ConnectionSQLServer : ConnectionImpl
	{
		/// <summary>
		/// for connection test
		/// </summary>
		/// <param name="ptConnectionString"></param>
		public ConnectionSQLServer(string ptConnectionString)
		{
			try
			{
				soConn  = new SqlConnection(ptConnectionString);
				((SqlConnection)soConn).Open();//for test wehter "true"
				((SqlConnection)soConn).Close();
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public ConnectionSQLServer(string ptConnectionString,TransactionIsolationLevel transactionIsolationLevel)
		{
			try
			{
				soConn  = new SqlConnection(ptConnectionString);
				((SqlConnection)soConn).Open();//for test wehter "true"
				((SqlConnection)soConn).Close();
				this.mobjTransactionIsolationLevel=transactionIsolationLevel;
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public override ConnectionState getConnectionState()
		{
			return ((SqlConnection)soConn).State;
		}
		
		public override void openConnection()
		{
			try
			{
				// The null checks in open and close make them do nothing after emptyConnection,
				// while getConnectionState still throws.
				if(soConn!=null)
				((SqlConnection)soConn).Open();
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
				((SqlConnection)soConn).Close();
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
					((SqlConnection)soConn).Close();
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
				// The connection must already be open. DBDefault calls the parameterless overload,
				// and any other value passes the level mapped by getIsolationLevel.
				if(mobjTransactionIsolationLevel==TransactionIsolationLevel.DBDefault)
				{
					return ((SqlConnection)soConn).BeginTransaction();
				}else
				{
					return ((SqlConnection)soConn).BeginTransaction(getIsolationLevel());
				}
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	}
}
