using System;
using System.ComponentModel;

namespace com.dratetor.db.sql
{
	/// <summary>
	/// I: Interface Connection
	/// </summary>
	interface Connection
	{
		/// <summary>
		/// InUse
		/// </summary>
		bool InUse {get; set;} 

		/// <summary>
		/// getConnection()
		/// </summary>
		System.ComponentModel.Component getConnection();

		/// <summary>
		/// getConnectionState()
		/// </summary>
		System.Data.ConnectionState getConnectionState();

		/// <summary>
		/// openConnection()
		/// </summary>
		void openConnection();

		/// <summary>
		/// closeConnection()
		/// </summary>
		void closeConnection();                       

		/// <summary>
		/// emptyConnection()
		/// </summary>
		void emptyConnection();

		/// <summary>
		/// BeginTransaction()
		/// </summary>
		System.MarshalByRefObject BeginTransaction();
	}
}  
