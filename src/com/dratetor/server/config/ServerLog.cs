using System;
namespace com.dratetor.server.config
{
	/// <summary>
	///記録形式
	/// </summary>
	public class ServerLog
	{
		/// <summary>
		/// Log書き方は直接に追加
		/// </summary>
		public const string PLAIN = "PLAIN";
		/// <summary>
		///伝票ごとに記録
		/// </summary>
		public const string SINGLE = "SINGLE";
		/// <summary>
		///日ごとに記録
		/// </summary>
		public const string MULTI = "MULTI";

		//Logのパース
		private string stLogPath = "C:/";

		//Log出力設定
		private string stDebug = "TRUE";

		//SQL文出力設定
		private string mstrSql = "TRUE";

		//Log出力方式
		private string mstrFormat = "";

		/// <summary>
		/// ServerLogを初期化
		/// </summary>
		public ServerLog()
		{
		}
		/// <summary>
		/// SQL文出力設定を得る
		/// </summary>
		public string Sql
		{
			get
			{
				return mstrSql;
			}
			// Null keeps the previous value; anything else is stored upper-cased, so "true" reads
			// back as "TRUE".
			set
			{
				if(value!=null)
				{
					mstrSql= value.ToUpper();
				}
			}		
		}
		/// <summary>
		/// Logのパースを得る
		/// </summary>
		public string LogPath
		{
			get
			{
				return stLogPath;
			}
			set
			{
				stLogPath = value;
			}
		}
		/// <summary>
		/// Log出力権限を得る
		/// </summary>
		public string Debug
		{
			get
			{
				return stDebug;
			}
			// Unlike Sql and Format, null here clears the value to an empty string.
			set
			{
				if(value != null)
				{
					stDebug = value.ToUpper();
				}
				else
				{
					stDebug = "";
				}
			}		
		}

		/// <summary>
		/// Log出力方式を得る
		/// </summary>
		public string Format
		{
			get
			{
				return mstrFormat;
			}
			set
			{
				if(value!=null)
				{
					mstrFormat= value.ToUpper();
				}
			}		
		}
	}
}
