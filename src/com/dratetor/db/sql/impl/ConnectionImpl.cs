/*
 * Defines the shared base for the provider connections, plus the MySQL one. ConnectionImpl keeps
 * the provider connection as a Component in soConn, along with an InUse flag and an isolation
 * level. It gives do-nothing defaults, which each provider class overrides by casting soConn to
 * its own type. ConnectionMySQL checks its connection string by opening and closing once in the
 * constructor, then opens, closes, discards and starts transactions on demand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.ComponentModel;

using com.dratetor.io;  
using com.dratetor.db.pool;
using MySql.Data.MySqlClient;
using System.Data;
namespace com.dratetor.db.sql.impl
{
	internal abstract class ConnectionImpl : Connection
	{
		protected Component soConn;
		/// <summary>
		/// Within this class InUse is only stored and returned, never set.
		/// </summary>
		private bool sf_inuse = false;
		protected TransactionIsolationLevel mobjTransactionIsolationLevel = TransactionIsolationLevel.DBDefault;

		public ConnectionImpl()
		{
		}
		public bool InUse
		{
			get{return sf_inuse;}
			set{sf_inuse=value;}
		}
		public Component getConnection()
		{
			return soConn;
		}
		/// <summary>
		/// These defaults report Closed and return a null transaction, so a subclass that skips an
		/// override behaves like a connection that never opens.
		/// </summary>
		public virtual ConnectionState getConnectionState()
		{
			return ConnectionState.Closed;
		}
		public virtual void emptyConnection()
		{
		}
		public virtual void closeConnection()
		{
		}
		public virtual void openConnection()
		{
		}
		public virtual MarshalByRefObject BeginTransaction()
		{
			return null;
		}
		/// <summary>
		/// Maps the framework's level to ADO.NET. ReadCommitted, ReadUncommitted, RepeatableRead
		/// and Serializable map one to one, and every other value, DBDefault included, becomes
		/// Unspecified. The subclasses check for DBDefault first and call the parameterless
		/// BeginTransaction instead.
		/// </summary>
		protected IsolationLevel getIsolationLevel()
		{
			switch(mobjTransactionIsolationLevel)
			{
				case TransactionIsolationLevel.ReadCommitted:
					return IsolationLevel.ReadCommitted;
				case TransactionIsolationLevel.ReadUncommitted:
					return IsolationLevel.ReadUncommitted;
				case TransactionIsolationLevel.RepeatableRead:
					return IsolationLevel.RepeatableRead;
				case TransactionIsolationLevel.Serializable:
					return IsolationLevel.Serializable;
				default:
					return IsolationLevel.Unspecified;
			}
		}
	}

	internal class ConnectionMySQL : ConnectionImpl
	{
		/// <summary>
		/// for connection test
		/// </summary>
		/// <param name="ptConnectionString"></param>
		public ConnectionMySQL(string ptConnectionString)
		{   	
			try
			{
				// The test leaves the connection closed, so openConnection must be called before
				// any use.
				soConn  = new MySqlConnection(ptConnectionString);
				((MySqlConnection)soConn).Open();//for test wehter "true"
				((MySqlConnection)soConn).Close();
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public ConnectionMySQL(string ptConnectionString,TransactionIsolationLevel transactionIsolationLevel)
		{
			try
			{
				soConn  = new MySqlConnection(ptConnectionString);
				((MySqlConnection)soConn).Open();//for test wehter "true"
				((MySqlConnection)soConn).Close();
				
				//设置事物隔离级别
				this.mobjTransactionIsolationLevel=transactionIsolationLevel;
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		public override ConnectionState getConnectionState()
		{
			return ((MySqlConnection)soConn).State;
		}
		
		public override void openConnection()
		{
			try
			{
				((MySqlConnection)soConn).Open();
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
				((MySqlConnection)soConn).Close();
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
					((MySqlConnection)soConn).Close();
					// After this, soConn is null and this object cannot open a connection again.
					soConn = null;    
				}
				
			}
			catch(Exception e) 
			{
				throw e;
			}
		} 
		/// <summary>
		/// The connection must be open before this is called. The returned transaction must be cast
		/// back to the provider type by the caller.
		/// </summary>
		public override MarshalByRefObject BeginTransaction()
		{
			try
			{
				if(mobjTransactionIsolationLevel==TransactionIsolationLevel.DBDefault)
				{
					return ((MySqlConnection)soConn).BeginTransaction();
				}else
				{
					return ((MySqlConnection)soConn).BeginTransaction(getIsolationLevel());
				}
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	}
}
