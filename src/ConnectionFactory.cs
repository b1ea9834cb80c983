using System;
using System.Collections;

using com.dratetor.db.pool;
using com.dratetor.db.sql;
using com.dratetor.server;
using com.dratetor.server.config;

namespace com.dratetor.db.connpool
{
	/// <summary>
	/// コネクションプルーマネージャ
	/// </summary>
	/// <remarks>
	/// server.xmlのコネクションプルー名称ごとにコネクションプルーを保持します。
	/// </remarks>
	internal class ConnectionFactory
	{
		private static Hashtable soConnectionPools = Hashtable.Synchronized(new Hashtable());

		public ConnectionFactory()
		{
		}

		/// <summary>
		/// ApplicationConfigの全コネクションプルーを初期化する
		/// </summary>
		public static void initConnectionPool()
		{
			try
			{
				foreach(ADONETConnectionPool loADONETConnectionPool in ApplicationConfig.ConnectionPools.Values)
				{
					if(!soConnectionPools.ContainsKey(loADONETConnectionPool.ConnectionPoolName))
					{
						ConnectionPool loConnectionPool = new ConnectionPoolImpl(loADONETConnectionPool);
						loConnectionPool.initializePool();
						soConnectionPools.Add(loADONETConnectionPool.ConnectionPoolName, loConnectionPool);
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// コネクションプルーからコネクションを取得する
		/// </summary>
		public static Connection getConnectionInPool(string connectionPoolName)
		{
			return getPool(connectionPoolName).getConnection();
		}

		/// <summary>
		/// コネクションをコネクションプルーに返却する
		/// </summary>
		public static void releaseConnection(string connectionPoolName, Connection poConnection)
		{
			getPool(connectionPoolName).releaseConnection(poConnection);
		}

		/// <summary>
		/// 使用中のコネクション数
		/// </summary>
		public static int getConnectionInUseCount(string connectionPoolName)
		{
			return getPool(connectionPoolName).getConnectionInUseCount();
		}

		/// <summary>
		/// 全コネクションプルーを破棄する
		/// </summary>
		public static void emptyPool()
		{
			try
			{
				foreach(ConnectionPool loConnectionPool in soConnectionPools.Values)
				{
					loConnectionPool.emptyPool();
				}
				soConnectionPools.Clear();
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		private static ConnectionPool getPool(string connectionPoolName)
		{
			ConnectionPool loConnectionPool = (ConnectionPool)soConnectionPools[connectionPoolName];
			if(loConnectionPool == null)
			{
				throw new Exception("「" + connectionPoolName + "」というコネクションプルーは存在していません。");
			}
			return loConnectionPool;
		}
	}
}
