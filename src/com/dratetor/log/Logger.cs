/*
 * Appends log text to daily files under ApplicationConfig.LogPath, each named from a prefix, the
 * current date as yyyyMMdd and ".log". The writeLogger overloads run only when
 * ApplicationConfig.Debug is exactly "TRUE", while outLogger writes unconditionally. The exception
 * overloads fill a LogConfig template with an LZException's fields, and the string overloads write
 * content as given. All writes go through one shared FileIO in Append mode and the default
 * encoding, locked on that object. This is the same monitor FileIO locks internally, so the nested
 * lock re-enters instead of blocking.
 */
namespace com.dratetor.log
{
	using System;
	using System.Text;
	using System.IO;
	using com.dratetor.server;
    using com.dratetor.exception;
    using com.dratetor.io.file;
	using com.dratetor.util;
	
	public class Logger
	{
		public const string LogHandling_NAME = "LogHandling_NAME_21738940712653478127340283740173847020374";
		
		/// <summary>
		/// Static and shared, so locking on it serialises log writes across all threads.
		/// </summary>
		public static FileIO mobjFileIO = new FileIO();
		/// <summary>
		/// Fallback prefix used when a caller passes a null or empty prefix.
		/// </summary>
		static private string mstrCom_Log_Pre = "";

		/// <summary>
		/// ログファイルの前部結合文字
		/// </summary>
		public static string Com_Log_Pre
		{
			get
			{
				return mstrCom_Log_Pre;
			}
			set
			{
				mstrCom_Log_Pre = value;
			}
		}

		public Logger()
		{
		}

		/// <summary>
		/// ロガーファイルのパス名を取得する
		/// </summary>
		/// <returns>ファイルのパス名</returns>
		internal static string getLogPath(string logFilePre)
		{
			// A null or empty prefix falls back to Com_Log_Pre.
			if(StringUtil.isNullOrZeroLength(logFilePre))
			{
				logFilePre = Com_Log_Pre;
			}
			//通常のログファイルのパスを取得
			if(FileUtil.isDirExist(ApplicationConfig.LogPath))
			{
				// 既に存在する場合
				return ApplicationConfig.LogPath + logFilePre + getLogFileName();
			}
			//ディレクトリの生成
			FileUtil.createDirectory(ApplicationConfig.LogPath);
			// The directory is created first if missing. The parts are joined with no separator,
			// so LogPath must end with one; e.g. prefix "App_" gives LogPath + "App_" + the
			// eight-digit date + ".log".
			return ApplicationConfig.LogPath + logFilePre + getLogFileName();
		}
		
		/// <summary>
		/// ロガーファイルのファイル名を取得する
		/// </summary>
		/// <returns>ロガーファイルのファイル名</returns>
		internal static string getLogFileName()
		{
			// Gives one file per day of the local clock, so writes after midnight go to a new
			// file.
			return DateTimeUtil.convertDateTime(System.DateTime.Now,"yyyyMMdd") + ".log";
		}
		
		/// <summary>
		/// ロガーの内容を記入する
		/// </summary>
		/// <param name="logpath">ログファイルのパス</param>
		/// <param name="poLoggerVO">ロガーVOオブジェ</param>
		internal static void outLogger(String logpath , LoggerVO poLoggerVO)
		{
			// Builds one entry. The first line starts with "####" and holds the date plus any
			// non-blank program ID, function name, description and SQL, each in angle brackets.
			// The next line holds the exception, or is left blank, and one more blank line
			// follows.
			StringBuilder mstrOut = new StringBuilder();
			
			try
			{
				//出力文字列の生成開始
				mstrOut.Append("####");
				//エラーの発生時刻
				mstrOut.Append("<" + poLoggerVO.ErrDate + "> ");
				//プログラムID
				if(poLoggerVO.PgID != null && poLoggerVO.PgID.Trim().Length != 0)
				{
					mstrOut.Append("<" + poLoggerVO.PgID + "> ");
				}
				//関数、プロシージャ名
				if(poLoggerVO.FuncName != null && poLoggerVO.FuncName.Trim().Length != 0)
				{
					mstrOut.Append("<" + poLoggerVO.FuncName + "> ");
				}
				//説明
				if(poLoggerVO.Description != null && poLoggerVO.Description.Trim().Length != 0)
				{
					mstrOut.Append("<" + poLoggerVO.Description + "> ");
				}
				//SQLスクリプト
				if(poLoggerVO.SqlString != null && poLoggerVO.SqlString.Trim().Length != 0)
				{
					// The first line ends here whether or not SQL is present.
					mstrOut.Append("<" + poLoggerVO.SqlString + "> " + "\r\n");
				}
				else
				{
					mstrOut.Append("\r\n");
				}
				//例外オブジェクト
				if(poLoggerVO.ExceptionObj != null 
					&& poLoggerVO.ExceptionObj.Message.Trim().Length != 0)
				{
					mstrOut.Append("<" + poLoggerVO.ExceptionObj.ToString() + "> " + "\r\n");
				}
				else
				{
					mstrOut.Append("\r\n");
				}
				mstrOut.Append("\r\n");
				mstrOut.Append("");
				lock(mobjFileIO)
				{
					// Written to the given path as is, with no Debug check and no date-based name.
					mobjFileIO.OStringFileDefault(logpath,mstrOut.ToString(),System.IO.FileMode.Append);
				}
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// ロガーを書く
		/// </summary>
		/// <param name="logName">ログの名前</param>
		/// <param name="poLZException">例外オブジェクト</param>
		public static void writeLogger(string logName, LZException poLZException)
		{
			string mstrOut = "";
			try
			{
				// The Debug comparison is case-sensitive, so "true" turns this logging off; a
				// blank logName also skips it.
				if(ApplicationConfig.Debug == "TRUE"
					&& logName != null && logName.Trim().Length != 0)
				{
					mstrOut = LogConfig.getLog(logName);
					// Each token is first rewritten to its upper-case form, and that form is then
					// replaced with the value, so the template may spell a token either exactly or
					// in upper case; e.g. both spellings of the PgID token end up as
					// poLZException.PgID.
					mstrOut = mstrOut.Replace(LogCommand.PgID,LogCommand.PgID.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.PgID.ToUpper(),poLZException.PgID);
					mstrOut = mstrOut.Replace(LogCommand.FuncName,LogCommand.FuncName.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.FuncName.ToUpper(),poLZException.FuncName);
					mstrOut = mstrOut.Replace(LogCommand.ErrDate,LogCommand.ErrDate.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.ErrDate.ToUpper(),poLZException.ErrDate.ToString());
					mstrOut = mstrOut.Replace(LogCommand.SqlString,LogCommand.SqlString.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.SqlString.ToUpper(),poLZException.SqlString);
					mstrOut = mstrOut.Replace(LogCommand.Description,LogCommand.Description.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.Description.ToUpper(),poLZException.Description);
					mstrOut = mstrOut.Replace(LogCommand.ExceptionObj,LogCommand.ExceptionObj.ToUpper());
					// ExceptionObj must be set here, since ToString is called on it directly.
					mstrOut = mstrOut.Replace(LogCommand.ExceptionObj.ToUpper(),poLZException.ExceptionObj.ToString());
					// Whitespace around the filled template is trimmed before the entry gets its
					// line break and its TrackPath line.
					mstrOut = mstrOut.Trim() + "\r\n";
					mstrOut += poLZException.TrackPath + "\r\n";
					lock(mobjFileIO) {
						// The exception's own prefix picks the file, falling back to Com_Log_Pre
						// when it is blank.
						mobjFileIO.OStringFileDefault(getLogPath(poLZException.LogFilePre),mstrOut,System.IO.FileMode.Append);
					}
				}
			}
			catch(Exception caught)
			{
				throw caught;
			}
		}
		
		/// <summary>
		/// ロガーを書く
        /// <param name="poLZException">例外オブジェクト</param>
        /// </summary>
		public static void writeLogger(LZException poLZException)
		{
			string mstrOut = "";
			try
			{
				// Works like the named-template overload, but uses LogConfig's default template
				// and skips a null exception.
				if(ApplicationConfig.Debug == "TRUE" && poLZException != null)
				{
					mstrOut = LogConfig.getLog();
					mstrOut = mstrOut.Replace(LogCommand.PgID,LogCommand.PgID.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.PgID.ToUpper(),poLZException.PgID);
					mstrOut = mstrOut.Replace(LogCommand.FuncName,LogCommand.FuncName.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.FuncName.ToUpper(),poLZException.FuncName);
					mstrOut = mstrOut.Replace(LogCommand.ErrDate,LogCommand.ErrDate.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.ErrDate.ToUpper(),poLZException.ErrDate.ToString());
					mstrOut = mstrOut.Replace(LogCommand.SqlString,LogCommand.SqlString.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.SqlString.ToUpper(),poLZException.SqlString);
					mstrOut = mstrOut.Replace(LogCommand.Description,LogCommand.Description.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.Description.ToUpper(),poLZException.Description);
					mstrOut = mstrOut.Replace(LogCommand.ExceptionObj,LogCommand.ExceptionObj.ToUpper());
					mstrOut = mstrOut.Replace(LogCommand.ExceptionObj.ToUpper(),poLZException.ExceptionObj.ToString());
					mstrOut = mstrOut.Trim() + "\r\n";
					mstrOut += poLZException.TrackPath + "\r\n";
					lock(mobjFileIO)
					{
						mobjFileIO.OStringFileDefault(getLogPath(poLZException.LogFilePre),mstrOut,System.IO.FileMode.Append);
					}
				}
			}
			catch(Exception caught)
			{
				throw caught;
			}
		}

		/// <summary>
		/// ロガーを書く
		/// </summary>
		/// <param name="logContent">ログの本文</param>
		internal static void writeLogger(string logContent)
		{
			try
			{
				if(ApplicationConfig.Debug == "TRUE"
					&& logContent != null)
				{
					lock(mobjFileIO)
					{
						// An empty prefix makes getLogPath use Com_Log_Pre; null content is
						// skipped, but empty content still opens the file for append, creating it
						// and its directory.
						mobjFileIO.OStringFileDefault(getLogPath(""),logContent,System.IO.FileMode.Append);
					}
				}
			}
			catch(Exception caught)
			{
				throw caught;
			}
		}

		/// <summary>
		/// ロガーを書く
		/// </summary>
		/// <param name="logContent">ログの本文</param>
		public static void writeLogger(string logFilePre , string logContent)
		{
			try
			{
				if(ApplicationConfig.Debug == "TRUE"
					&& logContent != null)
				{
					lock(mobjFileIO)
					{
						// Works like the overload above, but the caller chooses the prefix.
						mobjFileIO.OStringFileDefault(getLogPath(logFilePre),logContent,System.IO.FileMode.Append);
					}
				}
			}
			catch(Exception caught)
			{
				throw caught;
			}
		}
		
		/// <summary>
		/// ロガーの内容を記入する
		/// </summary>
		/// <param name="logContent">ログの本文</param>
		internal static void outLogger(string logContent)
		{
			try
			{
				lock(mobjFileIO)
				{
					// Unlike writeLogger(string), this writes even when Debug is not "TRUE".
					mobjFileIO.OStringFileDefault(getLogPath(""),logContent,System.IO.FileMode.Append);
				}
			}
			catch(Exception caught)
			{
				throw caught;
			}
		}
	}
}
