using System;
using System.Collections;
using com.dratetor.server.config ;

namespace com.dratetor.server
{

	/// <summary>
	/// サーバー全体設定　マネージャ
	/// </summary>
	/// <remarks>
	/// 処理内容
	/// アプリケーション全体の設定値を保持します
	///</remarks>
	internal class ApplicationConfig
	{

		//アプリケーションサーバの状態的属性フラグ値
		internal static AppServerStateEnum AppServerState = AppServerStateEnum.Suspend;
		//サーバアプリケーション名属性
		public static string ServerName = "";
		//サーバ全体ログ設定属性
		private static ServerLog soServerLog = new ServerLog();
		//コネクションプールクラスビジネスコレクション
		private static Hashtable soConnectionPool = Hashtable.Synchronized(new Hashtable());
		//メール設定コンテント
		private static Mail moMail = new Mail();
		
		/*************
		* property area start
		*************/

		/// <summary>
		/// メール設定マネージャ
		/// </summary>
		/// <remarks>
		/// アプリケーション構成する時に解析したメール設定のコンテント情報を取得
		/// </remarks>
		internal static Mail MailSetup
		{
			get{ return moMail; }
			set{ moMail = value; }
		}

		/// <summary>
		/// サーバ全体ログ設定マネージャ
		/// </summary>
		/// <remarks>
		/// アプリケーション構成する時に解析したログ設定のコンテント情報を取得
		///	起動XMLファイルで設定したサーバーログは解析して、ログ設定クラスObjectは再編成する
		/// </remarks>
		internal static ServerLog ServerLogSetup
		{
			get{ return soServerLog; }
			// LogPath, Debug and Sql read through this object, so replacing it changes all three.
			set{ soServerLog = value; }
		}

		/// <summary>
		/// ログパスプロパティ
		/// </summary>
		/// <remarks>
		/// アプリケーション起動XMLファイルで設定したサーバーログの解析により、ログパスを取得
		///	起動XMLファイルで設定したサーバーログは解析して、ログ設定クラスObjectへ再編成する
		///	【サーバーログ解析の説明】
		///	サーバがある
		///	名称： サーバ
		/// 	ログファイル：	サーバ.ログ.パース	例：<Server.Log Path="...">
		///		</remarks>
		public static string LogPath
		{
			get{ return soServerLog.LogPath; }
			set{ soServerLog.LogPath = value; }
		}

		/// <summary>
		/// デバッグプロパティ
		/// </summary>
		/// <remarks>
		/// アプリケーション起動XMLファイルで設定したサーバーログの解析により、デバッグを取得
		///	起動XMLファイルで設定したサーバーログは解析して、ログ設定クラスObjectへ再編成する
		/// </remarks>
		public static string Debug
		{
			get{ return soServerLog.Debug; }
			// Stored upper-cased, so "true" and "TRUE" read back the same; a null value throws
			// NullReferenceException.
			set{ soServerLog.Debug = value.ToUpper(); }
		}

		/// <summary>
		/// Sqlプロパティ
		/// </summary>
		/// <remarks>
		/// アプリケーション起動XMLファイルで設定したサーバーログの解析により、SQLログ取得
		///	起動XMLファイルで設定したサーバーログは解析して、ログ設定クラスObjectへ再編成する
		/// </remarks>
		public static string Sql
		{
			get{ return soServerLog.Sql; }
			// Same upper-casing as Debug; a null value throws NullReferenceException.
			set{ soServerLog.Sql = value.ToUpper(); }
		}

		/// <summary>
		/// コネクションプールビジネスコレクション取得
		/// </summary>
		/// <remarks>
		/// アプリケーション構成する時に設定したコネクションプールビジネスコレクションを取得
		/// </remarks>
		public static Hashtable ConnectionPools
		{
			get{ return soConnectionPool ;}
			// The default table is synchronized; a table assigned here is used as given.
			set{ soConnectionPool = value;}
		}
		/*************
		* property area end
		*************/

		/*************
		* method area start
		*************/

		/// <summary>
		/// ユーザコレクション追加マネージャ
		/// </summary>
		/// <remarks>
		/// ある<c>com.dratetor.server.config.ADONETConnectionPool</c>ユーザコレクション追加し
		/// </remarks>
		/// <param name="poADONETConnectionPool"><c>com.dratetor.server.config.ADONETConnectionPool</c></param>
		/// <exception cref="System.Exception">
		/// すべての一般的なエラー
		/// </exception> 
		public static void addConnectionPool(ADONETConnectionPool poADONETConnectionPool)
		{
			// Null arguments, a null collection and duplicate names are ignored silently, so the
			// first pool registered under a name is kept.
			try
			{
				if (poADONETConnectionPool != null && ConnectionPools != null)
				{
					// A null ConnectionPoolName makes the Hashtable throw ArgumentNullException,
					// which is rethrown.
					if (!ConnectionPools.ContainsKey(poADONETConnectionPool.ConnectionPoolName))
					{
						ConnectionPools.Add(poADONETConnectionPool.ConnectionPoolName,poADONETConnectionPool);
					}
				}
			}
			catch(Exception e)
			{
				// Rethrows the same exception object, so its stack trace starts from this line.
				throw e;
			}
		}

		/// <summary>
		/// ユーザコレクション削除マネージャ
		/// </summary>
		/// <remarks>
		/// ある<c>com.dratetor.server.config.ADONETConnectionPool</c>ユーザコレクション削除し
		/// </remarks>
		/// <param name="ptConnectionPoolName"><c>com.dratetor.server.config.ADONETConnectionPool</c></param>
		/// <exception cref="System.Exception">
		/// すべての一般的なエラー
		/// </exception> 
		public static void removeConnectionPool(string  ptConnectionPoolName)
		{
			try
			{
				// Removing a name that is not registered does nothing; a null name throws
				// ArgumentNullException.
				ConnectionPools.Remove(ptConnectionPoolName);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// ユーザコレクション取得マネージャ
		/// </summary>
		/// <remarks>
		/// ある<c>com.dratetor.server.config.ADONETConnectionPool</c>ユーザコレクションを取得し
		/// </remarks>
		/// <param name="ptConnectionPoolName"><c>com.dratetor.server.config.ADONETConnectionPool</c></param>
		/// <returns><c>com.dratetor.server.config.ADONETConnectionPool</c></returns>
		/// <exception cref="System.Exception">
		/// すべての一般的なエラー
		/// </exception> 
		public static ADONETConnectionPool getConnectionPool(string  ptConnectionPoolName)
		{
			try
			{
				// An unknown name returns null; a stored value of another type throws
				// InvalidCastException.
				return (ADONETConnectionPool)ConnectionPools[ptConnectionPoolName];
			}
			catch(Exception e)
			{
				throw e;
			}	
		}
		/*************
		* method area end
		*************/

	}
}
