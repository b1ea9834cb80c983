/*
 * Carries the details of one logged error: program ID, function name, error time, SQL text,
 * description and exception. Callers fill these through plain get/set properties, and ToString
 * renders them as labelled lines in a fixed order, each ending in CRLF, followed by one empty
 * line.
 */
namespace com.dratetor.log
{
	using System;
	using System.Text;
	using com.dratetor.util;
	
	public class LoggerVO
	{
		private string stPgID = "";	
		private string stFuncName = "";
		/// <summary>
		/// Defaults to the time this object was constructed, so the rendered error time reflects
		/// creation unless ErrDate is assigned.
		/// </summary>
		private DateTime soErrDate = System.DateTime.Now;
		private string stSqlString = "";
		private string stDescription = "";
		/// <summary>
		/// Starts as a non-null exception with an empty message, so ToString prints that
		/// exception's text unless ExceptionObj is set to null, which leaves the exception entry
		/// empty.
		/// </summary>
		private Exception soExceptionObj = new Exception("");
		
		public LoggerVO()
		{
		}

		/// <summary>
		/// Create a string that represents the current object.
		/// </summary>   
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Reused for each field: a null or empty value becomes an empty string, so its label
			// line is still written, for example "(PgID):" followed directly by CRLF.
			string st = "";

			try
			{
				// プログラムID
				if(StringUtil.isNullOrZeroLength(stPgID))
				{
					st = "";
				}
				else
				{
					st = stPgID;
				}
				sb.Append("プログラムID(PgID):" + st + "\r\n");

				// 関数、プロシージャ名
				if(StringUtil.isNullOrZeroLength(stFuncName))
				{
					st = "";
				}
				else
				{
					st = stFuncName;
				}
				sb.Append("関数、プロシージャ名(FuncName):" + st + "\r\n");

				// エラー日時
				sb.Append("エラー日時(ErrDate):" + soErrDate + "\r\n");

				// SQLスクリプト
				if(StringUtil.isNullOrZeroLength(stSqlString))
				{
					st = "";
				}
				else
				{
					st = stSqlString;
				}
				sb.Append("SQLスクリプト(SqlString):" + st + "\r\n");

				// デスクリプション
				if(StringUtil.isNullOrZeroLength(stDescription))
				{
					st = "";
				}
				else
				{
					st = stDescription;
				}
				sb.Append("デスクリプション(Description):" + st + "\r\n");

				// 例外オブジェクト
				if(soExceptionObj == null)
				{
					st = "";
				}
				else
				{
					st = soExceptionObj.ToString();
				}
				sb.Append("例外オブジェクト(Exception):" + st + "\r\n");
				// Closes the block with an empty line after the exception entry.
				sb.Append("\r\n");

				return sb.ToString();
			}
			catch(Exception caught)
			{
				throw caught;
			}
		}
		
		#region "properties"
		/// <summary>
		/// プログラムＩＤ
		/// </summary>
		public string PgID
		{
			get
			{
				return stPgID;
			}
			set
			{
				stPgID = value;
			}
		}
		
		/// <summary>
		/// 関数、プロシージャ名
		/// </summary>
		public string FuncName
		{
			get
			{
				return stFuncName;
			}
			set
			{
				stFuncName = value;
			}
		}
		
		/// <summary>
		/// エラー日時
		/// </summary>
		public System.DateTime ErrDate
		{
			get
			{
				return soErrDate;
			}
			set
			{
				soErrDate = value;
			}
		}
		
		/// <summary>
		/// SQLスクリプト
		/// </summary>
		public string SqlString
		{
			get
			{
				return stSqlString;
			}
			set
			{
				stSqlString = value;
			}
		}
		
		/// <summary>
		/// デスクリプション
		/// </summary>
		public string Description
		{
			get
			{
				return stDescription;
			}
			set
			{
				stDescription = value;
			}
		}
		
		/// <summary>
		/// 例外オブジェクト
		/// </summary>
		public Exception ExceptionObj
		{
			get
			{
				return soExceptionObj;
			}
			set
			{
				soExceptionObj = value;
			}
		}
		#endregion
	}
}
