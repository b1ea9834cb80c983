using System;
using System.Collections;

using com.dratetor.db.connpool;
using com.dratetor.db.sql;
using com.dratetor.db.sql.impl;
using com.dratetor.server.config;

namespace com.dratetor.db.pool
{
	/// <summary>
	/// コネクションプルー
	/// </summary>
	/// <remarks>
	/// server.xmlのADONETConnectionPool一件のコネクションを保持します。
	///	初期コネクション数(InitialCapacity)で作成し、全部使用中の場合は増加度合(CapacityIncrement)で
	///	最大コネクション数(MaxCapacity)まで増加します。
	/// </remarks>
	internal class ConnectionPoolImpl : ConnectionPool
	{
		private ADONETConnectionPool moADONETConnectionPool;
		private ArrayList moConnections = new ArrayList();

		public ConnectionPoolImpl(ADONETConnectionPool poADONETConnectionPool)
		{
			moADONETConnectionPool = poADONETConnectionPool;
		}

		/// <summary>
		/// adonetConnectionPool
		/// </summary>
		public ADONETConnectionPool adonetConnectionPool
		{
			get
			{
				return moADONETConnectionPool;
			}
			set
			{
				moADONETConnectionPool = value;
			}
		}

		/// <summary>
		/// 初期コネクション数のコネクションを作成する
		/// </summary>
		public void initializePool()
		{
			try
			{
				lock(moConnections)
				{
					addConnections(moADONETConnectionPool.InitialCapacity);
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 使用していないコネクションを取得する
		/// </summary>
		public Connection getConnection()
		{
			try
			{
				lock(moConnections)
				{
					Connection loConnection = getFreeConnection();
					if(loConnection == null && moConnections.Count < moADONETConnectionPool.MaxCapacity)
					{
						addConnections(Math.Min(moADONETConnectionPool.CapacityIncrement, moADONETConnectionPool.MaxCapacity - moConnections.Count));
						loConnection = getFreeConnection();
					}
					if(loConnection == null)
					{
						throw new Exception("コネクションプルー「" + moADONETConnectionPool.ConnectionPoolName + "」のコネクションは全部使用中です。（最大コネクション数：" + moADONETConnectionPool.MaxCapacity + "）");
					}
					loConnection.InUse = true;
					return loConnection;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// コネクションを返却する
		/// </summary>
		public void releaseConnection(Connection poConnection)
		{
			lock(moConnections)
			{
				if(poConnection != null && moConnections.Contains(poConnection))
				{
					poConnection.InUse = false;
				}
			}
		}

		/// <summary>
		/// 全コネクションを破棄する
		/// </summary>
		public void emptyPool()
		{
			try
			{
				lock(moConnections)
				{
					foreach(Connection loConnection in moConnections)
					{
						loConnection.emptyConnection();
					}
					moConnections.Clear();
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 使用中のコネクション数
		/// </summary>
		public int getConnectionInUseCount()
		{
			int liCount = 0;
			lock(moConnections)
			{
				foreach(Connection loConnection in moConnections)
				{
					if(loConnection.InUse)
					{
						liCount++;
					}
				}
			}
			return liCount;
		}

		private Connection getFreeConnection()
		{
			foreach(Connection loConnection in moConnections)
			{
				if(!loConnection.InUse)
				{
					return loConnection;
				}
			}
			return null;
		}

		private void addConnections(int count)
		{
			for(int i = 0; i < count; i++)
			{
				moConnections.Add(createConnection());
			}
		}

		/// <summary>
		/// データベースタイプのコネクションを作成する
		/// </summary>
		private Connection createConnection()
		{
			string ltConnectionString = moADONETConnectionPool.ConnectionString;
			TransactionIsolationLevel loLevel = moADONETConnectionPool.DataBaseTransactionIsolationLevel;
			switch(moADONETConnectionPool.DataBaseType)
			{
				case DBType.SQLServer:
					return new ConnectionSQLServer(ltConnectionString, loLevel);
				case DBType.Oracle:
					return new ConnectionOracle(ltConnectionString, loLevel);
				case DBType.OleDB:
					return new ConnectionOleDB(ltConnectionString, loLevel);
				case DBType.MySQL:
					return new ConnectionMySQL(ltConnectionString, loLevel);
				case DBType.PostgreSQL:
					return new ConnectionPostgreSQL(ltConnectionString, loLevel);
				case DBType.ODBC:
					return new ConnectionODBC(ltConnectionString, loLevel);
				default:
					throw new Exception("データベースタイプをサポートできません。");
			}
		}
	}
}
