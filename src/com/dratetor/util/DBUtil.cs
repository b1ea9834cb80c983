using System;
using System.Data;
using com.dratetor.util;
using com.dratetor.db;
using com.dratetor.framework.action;
namespace com.dratetor.util
{
  /// <summary>
  /// DBUtilのサマリ説明です。
  /// </summary>
  public class DBUtil
  {
    /// <summary>
    /// 対象からDBnullを取って、空値を返す
    /// </summary>
    /// <param name="Obj">転換対象</param>
    /// <param name="ObjType">対象の種類</param>
    /// <returns>転換された対象</returns>
    public static object convertNull(object Obj, string ObjType)
    {
		  try
		  {
			  switch(ObjType.ToUpper())
			  {
					
				  case "INTEGER":
				  case "BOOLEAN":
				  case "BYTE":
				  case "DOUBLE":
				  case "LONG":
				  case "SINGLE":
				  case "DECIMAL":
					  if(Obj==null)
					  {
						  return "0";
					  }
					  else
					  {
						  if(Convert.IsDBNull(Obj))
						  {
							  return  "0";      
						  }
						  else if(Obj.ToString().Trim().Length==0)
						  {
							  return "0";
						  }
					  }

					  return Obj.ToString();
					  
				  case "STRING":
				  case "OBJECT":
					  if(Obj==null)
					  {
						  return "";
					  }
					  else
					  {
						  if(Convert.IsDBNull(Obj))
						  {
							  return "";      
						  }
						  else if(Obj.ToString().Trim().Length==0)
						  {
							  return "";
						  }
					  }
					  return Obj;
            
				  case "DATE":
					  if(Obj==null)
					  {
						  return DateTime.MinValue;
					  }
					  else
					  {
						  if(Convert.IsDBNull(Obj))
						  {
							  return DateTime.MinValue;
						  }						
					  }

					  return Obj;
            
				  case "BYTEARRAY":
					  if(Obj==null)
					  {
						  return new byte[0];
					  }
					  else
					  {
						  if(Convert.IsDBNull(Obj))
						  {
							  return new byte[0];      
						  }
					  }

					  return Obj;
					  
				  case "TIMESTAMP":
					  if(Obj==null)
					  {
						  Obj=new byte[8];
					  }
					  else
					  {
						  if(Convert.IsDBNull(Obj))
						  {
							  Obj=new byte[8];    
						  }
					  }
					  byte[]  by=(byte[])Obj;
					  int[] re=new int[64];	
					  int i=7;
					  ulong j=0;
					  for(int a=0;a<64;)
					  {
						  for(int k=0;k<8;k++)
						  {
							  re[a] = (by[i] & (1 << k)) == 0 ? 0 : 1;
							  if(re[a]!=0)
							  {
								  j+=(1UL<<a);
							  }
							  a++;
						  }
						  i--;
					  }
            
					  return j;
              
					  
			  }//switch

			  return "";

		  }
		  catch(Exception e)
		  {
			  throw e;
		  }
    }

	internal static DBType getDBType(String dbType)
		{
			DBType dBType=DBType.None;
			try
			{
            
				if(dbType!=null)
				{
					switch(dbType.ToUpper())
					{
						case "SQLSERVER":
							dBType=DBType.SQLServer;
							break;
            
						case "ORACLE":
							dBType=DBType.Oracle;
							break;
            
						case "OLEDB":
							dBType=DBType.OleDB;
							break;
            
						case "MYSQL":
							dBType=DBType.MySQL;
							break;
						case "POSTGRESQL":
							dBType=DBType.PostgreSQL;
							break;
						case "ODBC":
							dBType=DBType.ODBC;
							break;
						
					}//switch
				}//if
				return dBType;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

	internal static TransactionIsolationLevel getDBTransactionIsolationLevel(String dbTransactionIsolationLevel)
		{
			TransactionIsolationLevel transactionIsolationLevel=TransactionIsolationLevel.DBDefault;
			
			try
			{
            
				if(dbTransactionIsolationLevel!=null)
				{
            
					switch(dbTransactionIsolationLevel.Trim().ToUpper())
					{
						case "READCOMMITTED":
							transactionIsolationLevel=TransactionIsolationLevel.ReadCommitted;
							break;
            
						case "READUNCOMMITTED":
							transactionIsolationLevel=TransactionIsolationLevel.ReadUncommitted;
							break;
            
						case "REPEATABLEREAD":
							transactionIsolationLevel=TransactionIsolationLevel.RepeatableRead;
							break;
            
						case "SERIALIZABLE":
							transactionIsolationLevel=TransactionIsolationLevel.Serializable;
							break;
					}//switch
				}//if

				return transactionIsolationLevel;
            
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	/// <summary>
	/// SQL実行する場合、DB内の文字列をエスケープする
	/// </summary>
	/// <param name="content">エスケープ対象</param>
	/// <returns>エスケープされた内容</returns>
	public static string chgQuote(string content)
	{
	  if( content == null )
	  {
	    return "";
	  }

	  return content.Replace("'","''");
	}

	/// <summary>
	/// 永続化されるObjectか
	/// </summary>
	/// <param name="pobjDBZOAction"></param>
	/// <returns></returns>
	public static bool IsPersistObject(DBZOAction pobjDBZOAction )
		{
      
			if(pobjDBZOAction == null)
			{
				return false;
			}
      
      
      
			return com.dratetor.db.oo.ZOPool.IsPO(pobjDBZOAction.HashCodeID_Unique);
       
		}



  /// <summary>
  /// DBNullを空白で変換する
  /// </summary>
  /// <param name="pobjDataSet"></param>
  /// <returns></returns>
    public static DataSet CutDBNullFromDataSet(DataSet pobjDataSet)
		{
			if(pobjDataSet == null)
			{
				return pobjDataSet;
			}
      
			for(int i=0;i < pobjDataSet.Tables.Count;i++)
			{
				for(int j=0;j < pobjDataSet.Tables[i].Rows.Count;j++)
				{
					for(int m=0;m < pobjDataSet.Tables[i].Columns.Count;m++)
					{
            
						string strCol=pobjDataSet.Tables[i].Columns[m].DataType.Name.Trim();//Type Name
            
						switch (strCol)
						{
							case "Boolean":
							case "DateTime":
							case "TimeSpan":
								break;
							case "Byte":
							case "Decimal":
							case "Double":
							case "Int16":
							case "Int32":
							case "Int64":
							case "SByte":
							case "Single":
							case "UInt16":
							case "UInt32":
							case "UInt64":
								if(pobjDataSet.Tables[i].Rows[j][m]==null || pobjDataSet.Tables[i].Rows[j][m] is System.DBNull)
								{
									pobjDataSet.Tables[i].Rows[j][m]=0;
								}
								break;
							case "Char":
							case "String":
								if(pobjDataSet.Tables[i].Rows[j][m]==null || pobjDataSet.Tables[i].Rows[j][m] is System.DBNull)
								{
									pobjDataSet.Tables[i].Rows[j][m]="";
								}
								break;
						}
					}
        
				}

			}

			return pobjDataSet;
		}

  }


}
