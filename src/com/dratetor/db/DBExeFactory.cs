/*
 * Turns a configured connection pool name into a database executor. The pool is looked up in the
 * server configuration, and its database type picks one of six executor classes. The new executor
 * is bound to the pool's own name. Unknown names and unsupported types both end in an exception.
 */
namespace com.dratetor.db
{
	using System;

	/*************************************************
	 *DBExeFactory
	 ************************************************/
	public class DBExeFactory
	{
		public DBExeFactory()
		{
		}

		public static DBExe getDBExe(string connectionPoolName)
		{
			try
			{
				DBExe dbExe;
				// Returns null when no pool of this name is configured, and the next check turns
				// that into an exception.
				com.dratetor.server.config.ADONETConnectionPool connectionPool=com.dratetor.server.ApplicationConfig.getConnectionPool(connectionPoolName);
				if(connectionPool==null)
				{
					throw new Exception("「"+connectionPoolName+"」というデータソースは存在していません、「server.xml」の配置を検証してください。");
				}
				switch(connectionPool.DataBaseType)
				{
					case DBType.Oracle:
						dbExe=new DBExeOracle(connectionPool.ConnectionPoolName);
						break;
					case DBType.SQLServer:
						dbExe=new DBExeSQLServer(connectionPool.ConnectionPoolName);
						break;
					case DBType.OleDB:
						dbExe=new DBExeOleDB(connectionPool.ConnectionPoolName);
						break;
					case DBType.MySQL:
						dbExe=new DBExeMySQL(connectionPool.ConnectionPoolName);
						break;
					case DBType.PostgreSQL:
						dbExe=new DBExePostgreSQL(connectionPool.ConnectionPoolName);
						break;
					case DBType.ODBC:
						dbExe=new DBExeODBC(connectionPool.ConnectionPoolName);
						break;
					default:
						throw new Exception("データベースタイプをサポートできません。");
				}
				return dbExe;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	}
}
