using System;

using com.dratetor.server;
using com.dratetor.log;

namespace com.dratetor.util
{
	/// <summary>
	/// サーバー設定（server.xmlのServer.Log）による共通処理
	/// </summary>
	public class SystemUtil
	{
		public SystemUtil()
		{
		}

		/// <summary>
		/// SQLログを出力するかどうか（Server.Log Sql）
		/// </summary>
		public static bool IsLogSqlTrue()
		{
			return ApplicationConfig.Sql == "TRUE";
		}

		/// <summary>
		/// ログ出力方式（Server.Log Format：PLAIN, SINGLE, MULTI）
		/// </summary>
		public static string GetServerLogFormat()
		{
			return ApplicationConfig.ServerLogSetup.Format;
		}

		/// <summary>
		/// ログを書く
		/// </summary>
		/// <param name="content">ログの本文</param>
		public static void WriteLogger(string content)
		{
			Logger.writeLogger("[" + DateTimeUtil.convertDateTime(DateTime.Now, "yyyy-MM-dd HH:mm:ss") + "]" + content + "\r\n");
		}

		/// <summary>
		/// ログファイルの前部結合文字を付けたログファイルにログを書く
		/// </summary>
		/// <param name="logFilePre">ログファイルの前部結合文字</param>
		/// <param name="content">ログの本文</param>
		public static void WriteLogger(string logFilePre, string content)
		{
			Logger.writeLogger(logFilePre, "[" + DateTimeUtil.convertDateTime(DateTime.Now, "yyyy-MM-dd HH:mm:ss") + "]" + content + "\r\n");
		}
	}
}
