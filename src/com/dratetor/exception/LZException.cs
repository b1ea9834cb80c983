/*
 * Exception that carries logging details in a LoggerVO: program id, function name, error time, SQL
 * text, description and the original exception. The LoggerVO's text becomes ToString. Constructors
 * that take an exception use its ToString as the message, and PgID and Description are set
 * afterwards through properties.
 */
using System;
using com.dratetor.log;
using System.Text;

namespace com.dratetor.exception
{
	/// <summary>
	/// 例外ハンドルするクラス。
	/// 
	/// 2003.06.04
	/// </summary>
    public class LZException: BaseException
	{
		private LoggerVO soLoggerVO;
		private string mstrLogFilePre = "";
		
		/// <summary>
		/// The default constructor leaves ExceptionObj unset, so readers of ExceptionObj must allow
		/// for null.
		/// </summary>
		public LZException()
		{
			this.soLoggerVO = new LoggerVO();
		}
		
		/// <summary>
		/// exceptionObj must not be null, because its ToString builds the base message before this
		/// body runs.
		/// </summary>
		public LZException(Exception exceptionObj):base(exceptionObj.ToString())
		{
			this.soLoggerVO = new LoggerVO();
			this.soLoggerVO.ExceptionObj = exceptionObj;
		}
		
		public LZException(string funcName, Exception exceptionObj):base(exceptionObj.ToString())
		{
			this.soLoggerVO = new LoggerVO();
			this.soLoggerVO.FuncName = funcName;
			this.soLoggerVO.ExceptionObj = exceptionObj;
			// Only the constructors taking a function name stamp ErrDate; with the others, the
			// caller sets it.
			this.soLoggerVO.ErrDate = System.DateTime.Now;
		}

        public LZException(string funcName,string sqlString, Exception exceptionObj) : base(exceptionObj.ToString())
		{
			this.soLoggerVO = new LoggerVO();
			this.soLoggerVO.SqlString = sqlString;
			this.soLoggerVO.FuncName = funcName;
			this.soLoggerVO.ExceptionObj = exceptionObj;
			this.soLoggerVO.ErrDate = System.DateTime.Now;
		}
		
		~ LZException()
		{
			soLoggerVO = null;
		}

		
		/// <summary>
		/// 独自な例外
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			try
			{
				// The output is the LoggerVO text plus CRLF, in place of the default type name,
				// message and stack trace.
				sb.Append(this.soLoggerVO.ToString() + "\r\n");
				return sb.ToString();
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
		
		public string PgID
		{
			get
			{
                return soLoggerVO.PgID;
            }
            set
            {
                soLoggerVO.PgID = value;
			}
		}
		
		public string FuncName
		{
			get
			{
				return soLoggerVO.FuncName;
			}
			set
			{
				soLoggerVO.FuncName = value;
			}
		}
		
		public DateTime ErrDate
		{
			get
			{
				return soLoggerVO.ErrDate;
			}
			set
			{
				soLoggerVO.ErrDate = value;
			}
		}

		public string SqlString
		{
			get
			{
				return soLoggerVO.SqlString;
			}
			set
			{
				soLoggerVO.SqlString = value;
			}
		}

        public string Description
        {
            get
            {
                return soLoggerVO.Description;
            }
            set
            {
                soLoggerVO.Description = value;
            }
        }

        public Exception ExceptionObj
        {
            get
            {
                return soLoggerVO.ExceptionObj;
            }
            set
            {
                soLoggerVO.ExceptionObj = value;
            }
        }

        /// <summary>
        /// LogFilePre is held by this object itself, not in the LoggerVO, so it does not appear in
        /// ToString.
        /// </summary>
        public string LogFilePre
        {
            get
            {
                return mstrLogFilePre;
            }
            set
            {
                mstrLogFilePre = value;
            }
        }
	}
}
