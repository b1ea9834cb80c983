/*
 * Wraps an Npgsql NpgsqlConnection in the ConnectionImpl contract. The constructors check the
 * connection string with one open and close, and the overrides cast soConn to NpgsqlConnection to
 * report state, open, close, discard and begin transactions.
 */
using System;
using System.Data;
using Npgsql;

namespace com.dratetor.db.sql.impl
{
	internal class ConnectionPostgreSQL : ConnectionImpl
	{
		/// <summary>
		/// for connection test
		/// </summary>
		/// <param name="ptConnectionString"></param>
		public ConnectionPostgreSQL(string ptConnectionString)
		{
			try
			{
				soConn  = new NpgsqlConnection(ptConnectionString);

				((NpgsqlConnection)soConn).Open();//for test wehter "true"
				((NpgsqlConnection)soConn).Close();
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public ConnectionPostgreSQL(string ptConnectionString,TransactionIsolationLevel transactionIsolationLevel)
		{
			try
			{
				soConn  = new NpgsqlConnection(ptConnectionString);

				((NpgsqlConnection)soConn).Open();//for test wehter "true"
				((NpgsqlConnection)soConn).Close();
				
				// The level is stored only after the test open and close succeed.
				this.mobjTransactionIsolationLevel=transactionIsolationLevel;
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public override ConnectionState getConnectionState()
		{
			return ((NpgsqlConnection)soConn).State;
		}
		
		/// <summary>
		/// Open and close have no null check, so after emptyConnection they throw on the cleared
		/// soConn.
		/// </summary>
		public override void openConnection()
		{
			try
			{
				((NpgsqlConnection)soConn).Open();
				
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
				((NpgsqlConnection)soConn).Close();
				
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
					((NpgsqlConnection)soConn).Close();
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
				// The connection must be open. DBDefault uses PostgreSQL's default isolation, and
				// any other value passes the level mapped by getIsolationLevel.
				if(mobjTransactionIsolationLevel==TransactionIsolationLevel.DBDefault)
				{
					return ((NpgsqlConnection)soConn).BeginTransaction();
				}else
				{
					return ((NpgsqlConnection)soConn).BeginTransaction(getIsolationLevel());
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	}
}
