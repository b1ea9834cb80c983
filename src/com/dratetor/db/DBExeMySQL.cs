#define MySQL
#region
#if MySQL
namespace com.dratetor.db
{
	using System;
	using System.Data;
    using System.Data.SqlClient;
    using com.dratetor.util;
	//
	using RetValParameter = MySql.Data.MySqlClient.MySqlParameter;
	using ProgParameter = MySql.Data.MySqlClient.MySqlParameter;

	/*************************************************
	 *DBExeMySQL
	 ************************************************/
	internal class DBExeMySQL:DBExeImpl
	{
    
		public DBExeMySQL(string ptConnectionPoolName):base(ptConnectionPoolName)
		{
		}    
		
		public override void beginTrans()
		{
			base.beginTrans();
			try
			{
				if(!sfTransactionFlag)
				{
					soTrans=(MySql.Data.MySqlClient.MySqlTransaction)soConn.BeginTransaction();
					writeLogger("[SQLServer]["+this.ConnectionPoolName+"]トランザクション開始しました。");
				}
			}
			catch(Exception e)
			{
				this.soTrans=null;
				throw e;
			}
		}

		public override void commitTrans()
		{
			base.commitTrans();
			try
			{
				if(!sfTransactionFlag&&soTrans!=null)
				{
					((MySql.Data.MySqlClient.MySqlTransaction)soTrans).Commit();
					soTrans=null;
					writeLogger("[SQLServer]["+this.ConnectionPoolName+"]トランザクションコミットしました。");
				}
			}
			catch(Exception e)
			{
				this.soTrans=null;
				throw e;
			}
		}

		public override void rollbackTrans()
		{
			base.rollbackTrans();
			try
			{
				if(!sfTransactionFlag&&soTrans!=null)
				{
					((MySql.Data.MySqlClient.MySqlTransaction)soTrans).Rollback();
					soTrans=null;
					writeLogger("[SQLServer]["+this.ConnectionPoolName+"]トランザクションロールバックしました。");
				}
			}
			catch(Exception e)
			{
				this.soTrans=null;
				throw e;
			}
		}


		public override MarshalByRefObject getDataReader(String ptSqlStr)
		{
			base.getDataReader(ptSqlStr);
			MySql.Data.MySqlClient.MySqlCommand objCommand=new MySql.Data.MySqlClient.MySqlCommand();
			try
			{
				if(soConn!=null)
				{
					objCommand.Connection= (MySql.Data.MySqlClient.MySqlConnection)soConn.getConnection();
					objCommand.CommandType=System.Data.CommandType.Text;
					objCommand.CommandText=ptSqlStr;
					foreach(object param in soCommandParameters)
					{
						objCommand.Parameters.Add(param);
					}
					soCommandParameters.Clear();
				
					return objCommand.ExecuteReader();
				}
				return null;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		public override DataSet getDataSet(string ptSqlStr)
		{
			base.getDataSet(ptSqlStr);
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapter=new MySql.Data.MySqlClient.MySqlDataAdapter();
			DataSet objDataSet=new DataSet();
			MySql.Data.MySqlClient.MySqlCommand objCommand=new MySql.Data.MySqlClient.MySqlCommand();
			try
			{
				if(soConn!=null)
				{
					objCommand.Connection= (MySql.Data.MySqlClient.MySqlConnection)soConn.getConnection();
					objCommand.CommandType=System.Data.CommandType.Text;
					objCommand.CommandText=ptSqlStr;
					foreach(object param in soCommandParameters)
					{
						objCommand.Parameters.Add(param);
					}
					soCommandParameters.Clear();
					dataAdapter.SelectCommand=objCommand;
					dataAdapter.Fill(objDataSet);
					if(objDataSet!=null && objDataSet.Tables.Count>0)
					{
						if(SystemUtil.IsLogSqlTrue())
						{
							writeLogger("抽出した件数＝"+objDataSet.Tables[0].Rows.Count);
						}
					}
					return objDataSet;
				}
				return null;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		public override int executeUpdate(String ptSqlStr)
		{
			base.executeUpdate(ptSqlStr);
			MySql.Data.MySqlClient.MySqlCommand objCommand=new MySql.Data.MySqlClient.MySqlCommand();
			int iCount;
			try
			{
				if(soConn!=null)
				{
					objCommand.Connection= (MySql.Data.MySqlClient.MySqlConnection)soConn.getConnection();
					objCommand.CommandType=System.Data.CommandType.Text;
					objCommand.CommandText=ptSqlStr;
					foreach(object param in soCommandParameters)
					{
						objCommand.Parameters.Add(param);
					}
					soCommandParameters.Clear();
					iCount=objCommand.ExecuteNonQuery();
					if(SystemUtil.IsLogSqlTrue())
					{
						writeLogger(GetLogMsgBySQL(ptSqlStr)+iCount);
					}
					return iCount;
				}
				throw new Exception("コネクション対象はNULLです。");
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		public override MarshalByRefObject getDataReaderSP(string storedProcedureName)
		{
			base.getDataReaderSP(storedProcedureName);
			MySql.Data.MySqlClient.MySqlCommand objCommand=new MySql.Data.MySqlClient.MySqlCommand();
			MySql.Data.MySqlClient.MySqlDataReader objSqlDataReader=null;
			try
			{
				if(soConn!=null)
				{
					objCommand.Connection= (MySql.Data.MySqlClient.MySqlConnection)soConn.getConnection();
					objCommand.CommandType=System.Data.CommandType.StoredProcedure;
					objCommand.CommandText=storedProcedureName;
					foreach(object param in soCommandParameters)
					{
						objCommand.Parameters.Add(param);
					}
					soCommandParameters.Clear();
					objSqlDataReader=objCommand.ExecuteReader();
					soDbParameterCollection=objCommand.Parameters;
					return objSqlDataReader;
				}
				return null;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				LogOutSPEnd(storedProcedureName);
			}
		}

		public override DataSet getDataSetSP(string storedProcedureName)
		{
			base.getDataSetSP(storedProcedureName);
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapter=new MySql.Data.MySqlClient.MySqlDataAdapter();
			DataSet objDataSet=new DataSet();
			MySql.Data.MySqlClient.MySqlCommand objCommand=new MySql.Data.MySqlClient.MySqlCommand();
			try
			{
				if(soConn!=null)
				{
					objCommand.Connection= (MySql.Data.MySqlClient.MySqlConnection)soConn.getConnection();
					objCommand.CommandType=System.Data.CommandType.StoredProcedure;
					objCommand.CommandText=storedProcedureName;
					foreach(object param in soCommandParameters)
					{
						objCommand.Parameters.Add(param);
					}
					soCommandParameters.Clear();
					dataAdapter.SelectCommand=objCommand;
					dataAdapter.Fill(objDataSet);
					soDbParameterCollection=objCommand.Parameters;
					return objDataSet;
				}
				return null;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				LogOutSPEnd(storedProcedureName);
			}
		}

		public override int executeUpdateSP(string storedProcedureName)
		{
			base.executeUpdateSP(storedProcedureName);
			MySql.Data.MySqlClient.MySqlCommand objCommand=new MySql.Data.MySqlClient.MySqlCommand();
			try
			{
				if(soConn!=null)
				{
					objCommand.Connection= (MySql.Data.MySqlClient.MySqlConnection)soConn.getConnection();
					objCommand.CommandType=System.Data.CommandType.StoredProcedure;
					objCommand.CommandText=storedProcedureName;
					foreach(object param in soCommandParameters)
					{
						objCommand.Parameters.Add(param);
					}
					soCommandParameters.Clear();
					string parameterRetVal="@RetVal_0980827381";//戻り値を取得するためのパラメータ名
					RetValParameter objParameter=new RetValParameter(parameterRetVal,SqlDbType.Int);
					objParameter.Direction=ParameterDirection.ReturnValue;
					objCommand.Parameters.Add(objParameter);
					objCommand.ExecuteNonQuery();
					soDbParameterCollection=objCommand.Parameters;
					//戻り値を取得する（ストアドプロシージャの戻り値）
					return int.Parse(DBUtil.convertNull(objCommand.Parameters[parameterRetVal].Value,"INTEGER").ToString());
				}
				throw new Exception("コネクション対象はNULLです。");
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				LogOutSPEnd(storedProcedureName);
			}
		}

		public override object getCommandParameterValue(string parameterName)
		{
			return ((MySql.Data.MySqlClient.MySqlParameterCollection)soDbParameterCollection)[parameterName].Value;
		}

		#region 標準メソッド

		/// <summary>
		/// SQLデータ抽出（標準メソッド）
		/// </summary>
		/// <param name="sqlStr">SQL文</param>
		/// <returns>読み取りオブジェクト</returns>
		public override com.dratetor.db.sql.DataReader getStdDataReader(string sqlStr)
		{
			return new com.dratetor.db.sql.impl.DataReaderMySQL(getDataReader(sqlStr));
		}

		/// <summary>
		/// ストアドデータ抽出（標準メソッド）
		/// </summary>
		/// <param name="storedProcedureName">ストーアドプロシージャ名</param>
		/// <returns>読み取りオブジェクト</returns>
		public override com.dratetor.db.sql.DataReader getStdDataReaderSP(string storedProcedureName)
		{
			return new com.dratetor.db.sql.impl.DataReaderMySQL(getDataReaderSP(storedProcedureName));
		}
		#endregion
	}
}
#endif
#endregion
