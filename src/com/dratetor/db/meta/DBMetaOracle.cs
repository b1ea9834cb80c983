/*
 * Reads Oracle column metadata for the current schema through an inherited connection and turns
 * each result row into a DBMetaOracleVO. getTableMeta runs one query that joins USER_TAB_COLUMNS
 * with the column and table comment views, and hands each row to mov_TtoV. getAllTables lists
 * USER_TABLES and fills in only TABLE_NAME. Both query methods run in the same order:
 * openConnection, getDataReader, read every row, close the reader, then closeConnection. On
 * failure they close the connection and rethrow an LZException that carries the method name and
 * the SQL text.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;  // for ADO , DataType
using System.Data.OleDb;   // For oledb Connection type.

using Oracle.DataAccess.Client;

using com.dratetor.db.sql.impl;
using com.dratetor.exception;
using com.dratetor.db;
using com.dratetor.util;

namespace com.dratetor.db.meta
{
	/// <summary>
	/// DESC :元数据 for Oracle
	/// USED :元素据的常发地
	/// </summary>
	public class DBMetaOracle :DBMeta 
	{
		#region constructor
		/// <summary>
		/// The pool name goes straight to the DBMeta base, and the methods below use the base's
		/// openConnection, getDataReader and closeConnection.
		/// </summary>
		public DBMetaOracle(String connectionPoolName) : base(connectionPoolName)
		{}
		#endregion constructor
		
		/// <summary>
		/// Copies the reader's current row into a new DBMetaOracleVO, looking up each column by
		/// name. The query must therefore return every column named here, including the COMMENTS
		/// and TABLECOMMENT aliases, or the indexer throws. Each value passes through
		/// DBUtil.convertNull with a type tag. Numeric columns are then turned into text and parsed
		/// with Int64.Parse or Double.Parse, so a value that does not parse, or that overflows a
		/// long, fails the whole row.
		/// </summary>
		protected DBMetaOracleVO mov_TtoV(OracleDataReader pobjReader)
		{
			string METHOD_NAME ="com.dratetor.db.meta.DBMetaOracle.mov_TtoV(OracleDataReader pobjReader)";
			DBMetaOracleVO objDBMetaOracleVO = new DBMetaOracleVO();	   
			try
			{
				objDBMetaOracleVO.TABLE_NAME = (String)DBUtil.convertNull(pobjReader["TABLE_NAME"],"STRING");
				objDBMetaOracleVO.COLUMN_NAME = (String)DBUtil.convertNull(pobjReader["COLUMN_NAME"],"STRING");
				objDBMetaOracleVO.DATA_TYPE = (String)DBUtil.convertNull(pobjReader["DATA_TYPE"],"STRING");
				objDBMetaOracleVO.DATA_TYPE_MOD = (String)DBUtil.convertNull(pobjReader["DATA_TYPE_MOD"],"STRING");
				objDBMetaOracleVO.DATA_TYPE_OWNER = (String)DBUtil.convertNull(pobjReader["DATA_TYPE_OWNER"],"STRING");
				objDBMetaOracleVO.DATA_LENGTH = Int64.Parse(DBUtil.convertNull(pobjReader["DATA_LENGTH"],"LONG").ToString());
				objDBMetaOracleVO.DATA_PRECISION = Int64.Parse(DBUtil.convertNull(pobjReader["DATA_PRECISION"],"LONG").ToString());
				objDBMetaOracleVO.DATA_SCALE = Int64.Parse(DBUtil.convertNull(pobjReader["DATA_SCALE"],"LONG").ToString());
				objDBMetaOracleVO.NULLABLE = (String)DBUtil.convertNull(pobjReader["NULLABLE"],"STRING");
				objDBMetaOracleVO.COLUMN_ID = Int64.Parse(DBUtil.convertNull(pobjReader["COLUMN_ID"],"LONG").ToString());
				objDBMetaOracleVO.DEFAULT_LENGTH = Int64.Parse(DBUtil.convertNull(pobjReader["DEFAULT_LENGTH"],"LONG").ToString());
				objDBMetaOracleVO.DATA_DEFAULT = (String)DBUtil.convertNull(pobjReader["DATA_DEFAULT"],"STRING");		
				objDBMetaOracleVO.NUM_DISTINCT = Int64.Parse(DBUtil.convertNull(pobjReader["NUM_DISTINCT"],"LONG").ToString());
				objDBMetaOracleVO.LOW_VALUE = (byte[])DBUtil.convertNull(pobjReader["LOW_VALUE"],"BYTEARRAY");
				objDBMetaOracleVO.HIGH_VALUE = (byte[])DBUtil.convertNull(pobjReader["HIGH_VALUE"],"BYTEARRAY");
				objDBMetaOracleVO.DENSITY = Double.Parse(DBUtil.convertNull(pobjReader["DENSITY"],"DOUBLE").ToString());
				objDBMetaOracleVO.NUM_NULLS = Int64.Parse(DBUtil.convertNull(pobjReader["NUM_NULLS"],"LONG").ToString());
				objDBMetaOracleVO.NUM_BUCKETS = Int64.Parse(DBUtil.convertNull(pobjReader["NUM_BUCKETS"],"LONG").ToString());
				// LAST_ANALYZED is unboxed to DateTime, so the converted object must be a DateTime
				// and not null.
				objDBMetaOracleVO.LAST_ANALYZED = (System.DateTime)DBUtil.convertNull(pobjReader["LAST_ANALYZED"],"DATE");
				objDBMetaOracleVO.SAMPLE_SIZE = Int64.Parse(DBUtil.convertNull(pobjReader["SAMPLE_SIZE"],"LONG").ToString());
				objDBMetaOracleVO.CHARACTER_SET_NAME = (String)DBUtil.convertNull(pobjReader["CHARACTER_SET_NAME"],"STRING");
				objDBMetaOracleVO.CHAR_COL_DECL_LENGTH = Int64.Parse(DBUtil.convertNull(pobjReader["CHAR_COL_DECL_LENGTH"],"LONG").ToString());
				objDBMetaOracleVO.GLOBAL_STATS = (String)DBUtil.convertNull(pobjReader["GLOBAL_STATS"],"STRING");
				objDBMetaOracleVO.USER_STATS = (String)DBUtil.convertNull(pobjReader["USER_STATS"],"STRING");
				objDBMetaOracleVO.AVG_COL_LEN = Int64.Parse(DBUtil.convertNull(pobjReader["AVG_COL_LEN"],"LONG").ToString());
				objDBMetaOracleVO.CHAR_LENGTH = Int64.Parse(DBUtil.convertNull(pobjReader["CHAR_LENGTH"],"LONG").ToString());
				objDBMetaOracleVO.CHAR_USED = (String)DBUtil.convertNull(pobjReader["CHAR_USED"],"STRING");
				objDBMetaOracleVO.V80_FMT_IMAGE = (String)DBUtil.convertNull(pobjReader["V80_FMT_IMAGE"],"STRING");
				objDBMetaOracleVO.DATA_UPGRADED = (String)DBUtil.convertNull(pobjReader["DATA_UPGRADED"],"STRING");		
				objDBMetaOracleVO.COMMENTS = (String)DBUtil.convertNull(pobjReader["COMMENTS"],"STRING");	
				objDBMetaOracleVO.TABLECOMMENT = (String)DBUtil.convertNull(pobjReader["TABLECOMMENT"],"STRING");	
				return objDBMetaOracleVO;
			}
			catch(Exception e)
			{
				// A mapping failure is wrapped here with this method's name, and the catch in
				// getTableMeta wraps it again with its own name and the SQL.
				mobjLZException = new LZException(METHOD_NAME,e);
				throw mobjLZException;
			}
		}
		/// <summary>
		/// 数据库表元数据信息
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public override ArrayList getTableMeta(string tableName)
		{
			string  METHOD_NAME = "com.dratetor.db.meta.DBMetaOracle.getTableMeta(string tableName)";
			ArrayList retAL       = new ArrayList();
			DBMetaOracleVO objDBMetaOracleVO  = new DBMetaOracleVO();
			StringBuilder sql     = new StringBuilder();

			try
			{
				//oracle 
				sql.Append(" SELECT T.*, TC.COMMENTS TABLECOMMENT, C.COMMENTS ");
				sql.Append(" FROM USER_TAB_COLUMNS T ");
				// Left joins keep columns and tables that have no comment, and their COMMENTS and
				// TABLECOMMENT come back null.
				sql.Append(" left join USER_COL_COMMENTS C on ( T.TABLE_NAME = C.TABLE_NAME and T.COLUMN_NAME = C.COLUMN_NAME )");
				sql.Append(" left join USER_TAB_COMMENTS TC on (  T.TABLE_NAME = TC.TABLE_NAME )");
				// Single quotes in the name are doubled before it goes into the literal, so O'X
				// becomes 'O''X'. A null name concatenates as the empty literal ''. The match is
				// exact, so the name must use the case stored in the data dictionary.
				sql.Append(" WHERE T.TABLE_NAME = '"+(tableName==null?null:tableName.Replace("'","''"))+"'");
				// Rows arrive in column position order, so list index 0 holds COLUMN_ID 1.
				sql.Append(" ORDER BY COLUMN_ID ASC");
				sql.Append(" ");
				 
				openConnection();
        OracleDataReader objDataReader = (OracleDataReader)getDataReader(sql.ToString());
        while(objDataReader!=null && objDataReader.Read()){
			 objDBMetaOracleVO = mov_TtoV(objDataReader);                      
			 retAL.Add(objDBMetaOracleVO);
        }
        if(objDataReader!=null){
        	objDataReader.Close();
        }
        closeConnection();
				return retAL;
			
			}
			catch(Exception e)
			{    
				// The connection is closed before wrapping, so a failed query does not leave it
				// open.
				closeConnection();
				mobjLZException = new LZException(METHOD_NAME,sql.ToString(),e);
				throw mobjLZException;
			}
		}
		public override ArrayList getAllTables()
		{
			string  METHOD_NAME = "com.dratetor.db.meta.DBMetaOracle.getAllTables()";
			ArrayList retAL       = new ArrayList();
			DBMetaOracleVO objDBMetaOracleVO  = new DBMetaOracleVO();
			StringBuilder sql     = new StringBuilder();

			try
			{
				//oracle 
				sql.Append(" SELECT TABLE_NAME FROM USER_TABLES");
				sql.Append(" ");
				 
				openConnection();
				OracleDataReader objDataReader = (OracleDataReader)getDataReader(sql.ToString());
				while(objDataReader!=null && objDataReader.Read()){
					   // Each row needs a new VO because the list keeps references. Only
					   // TABLE_NAME is set, and every other field keeps the VO's initial value,
					   // such as an empty string or zero.
					   objDBMetaOracleVO = new DBMetaOracleVO();	                    
					   objDBMetaOracleVO.TABLE_NAME = (String)DBUtil.convertNull(objDataReader["TABLE_NAME"],"STRING");
					   retAL.Add(objDBMetaOracleVO);
				}
				if(objDataReader!=null){
					objDataReader.Close();//使用完毕需要关闭,否则下次使用还是以前的对象数据
				}
				closeConnection();
				return retAL;
			
			}
			catch(Exception e)
			{    
				closeConnection();
				mobjLZException = new LZException(METHOD_NAME,sql.ToString(),e);
				throw mobjLZException;
			}
		}
	}
}
