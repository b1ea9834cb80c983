using com.dratetor.db.sql;

namespace com.dratetor.db.connpool
{
	/// <summary>
	/// I: Interface ConnectionPool
	/// </summary>
	internal interface ConnectionPool
	{
		/// <summary>
		/// adonetConnectionPool
		/// </summary>
		com.dratetor.server.config.ADONETConnectionPool adonetConnectionPool {get; set;} 

		/// <summary>
		/// initializePool()
		/// </summary>
		void initializePool();

		/// <summary>
		/// releaseConnection()
		/// </summary>
		void releaseConnection(Connection poConnection);

		/// <summary>
		/// getConnection()
		/// </summary>
		Connection getConnection();   

		/// <summary>
		/// emptyPool()
		/// </summary>
		void emptyPool();  

		/// <summary>
		/// getConnectionInUseCount()
		/// </summary>
		int getConnectionInUseCount();  						
	}
}    
