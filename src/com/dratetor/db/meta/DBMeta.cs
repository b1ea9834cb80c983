using System;
using System.Collections;

using com.dratetor.exception;

namespace com.dratetor.db.meta
{
	/// <summary>
	/// DESC :元数据 基类
	/// USED :通过连接池的DBExe读取数据库的元数据
	/// </summary>
	public abstract class DBMeta
	{
		protected LZException mobjLZException;

		private DBExe moDBExe;

		#region constructor
		public DBMeta(String connectionPoolName)
		{
			try
			{
				moDBExe = DBExeFactory.getDBExe(connectionPoolName);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion constructor

		/// <summary>
		/// 数据库表元数据信息
		/// </summary>
		public abstract ArrayList getTableMeta(string tableName);

		/// <summary>
		/// 数据库全部表
		/// </summary>
		public abstract ArrayList getAllTables();

		protected void openConnection()
		{
			moDBExe.openConnection();
		}

		protected void closeConnection()
		{
			moDBExe.closeConnection();
		}

		protected MarshalByRefObject getDataReader(string sqlStr)
		{
			return moDBExe.getDataReader(sqlStr);
		}
	}
}
