using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using com.dratetor.log ;
using com.dratetor.util ;

namespace com.dratetor.db{
	/// <summary>
	/// DB種類
	/// </summary>
	public enum DBType 
	{
		None = 0 ,
		Oracle = 1 ,
		SQLServer = 2 , 
		OleDB = 3 ,
		MySQL = 4 ,
		PostgreSQL = 5,
		ODBC = 6
	}

	/// <summary>
	/// Summary description for DBExe.
	/// </summary>
	public interface DBExe
	{
		/// <summary>
		/// to start transaction or to do commit or rollback a transaction processing
		/// </summary>
		TransactionFlag Transaction{set;}

		/// <summary>
		/// To open connection with database
		/// </summary>
		void openConnection();

		/// <summary>
		/// To close connection with database
		/// </summary>
		void closeConnection();

		/// <summary>
		/// To create dataReader by query
		/// </summary>
		System.MarshalByRefObject getDataReader( string sqlStr );

		/// <summary>
		/// To create dataSet by query
		/// </summary>
		System.Data.DataSet getDataSet( string sqlStr );

		/// <summary>
		/// To execute update by query
		/// </summary>
		int executeUpdate( string sqlStr );

		/// <summary>
		/// add command param to executing query 
		/// </summary>
		void addParameter( System.MarshalByRefObject commandParameter );

		/// <summary>
		/// to call stored procedure
		/// </summary>
		System.MarshalByRefObject getDataReaderSP ( string storedProcedureName );

		/// <summary>
		/// to call stored procedure
		/// </summary>
		System.Data.DataSet getDataSetSP ( string storedProcedureName );

		/// <summary>
		/// to call stored procedure
		/// </summary>
		int executeUpdateSP ( string storedProcedureName );

		/// <summary>
		/// to get value from commandParameter
		/// </summary>
		object getCommandParameterValue ( string parameterName );

		/// <summary>
		/// To create dataReader by query
		/// </summary>
		com.dratetor.db.sql.DataReader getStdDataReader( string sqlStr );

		/// <summary>
		/// to call stored procedure
		/// </summary>
		com.dratetor.db.sql.DataReader getStdDataReaderSP ( string storedProcedureName );

	}
}
