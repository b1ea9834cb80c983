/*
 * Runs server startup and shutdown and reports the outcome through a shared state flag. startInit
 * marks the state Starting, parses the startup XML and the files it points to through xmlInit,
 * builds the log handler, initialises the connection pool, and only then marks Success. Any
 * exception during startup marks Failure, is written to the server log and is rethrown. destroy
 * moves the state to Suspend, empties the pool and resets the screen ID list.
 * checkApplicationServerState lets callers refuse work until startup has reached Success.
 */
using System;
using System.Collections;
using System.Web;

using com.dratetor.exception;
using com.dratetor.util;
using com.dratetor.log;
using com.dratetor.server.xml;

namespace com.dratetor.server
{
	/// <summary>
	/// サーバ起動マネージャ
	/// </summary>
	/// <remarks>
	/// サーバリスナーイベントのマネージャ
	///	処理内容
	///	サーバが起動する、サーバが破壊されました
	///	<seealso cref="com.dratetor.exception.StartUpException" >
	///	Primosのサーバの起動は失敗する場合、StartUpExceptionの例外が送出されます</seealso>
	/// </remarks>
	public class Application 
	{
		/// <summary>
		/// File name appended to the configured log folder when the Server.Log element is parsed.
		/// </summary>
		internal const string DefaultAppServerLogPath = "appserver.log";

		/// <summary>
		/// Messages written before the Server.Log element is parsed go to this relative default
		/// name. Once ServerXMLParser has run, this holds the configured folder plus the default
		/// name, so later messages and failures are written there.
		/// </summary>
		internal static string AppServerLogPath = DefaultAppServerLogPath;

		/// <summary>
		/// Assigned only after the XML files are parsed, so it is still null while the state is
		/// Starting.
		/// </summary>
		public static LogHandling moLogHandling;

		/// <summary>
		/// アプリケーションサーバー起動マネージャ
		/// </summary>
		/// <remarks>
		/// サーバリスナーイベントのマネージャ
		///	処理内容
		///	設定ファイルと認識し、サーバーが起動する
		///	サーバーが起動するの場合、XML解析マネージャが起動し、設定ファイルを解析する
		///	サーバーが起動するの場合、システムログが起動し
		/// </remarks>
		/// <param name="configFile">設定ファイル</param>
		/// <exception cref="System.Exception">
		/// サーバ起動イベント処理（サーバの起動失敗）
		///	この例外は、Primosのコアーライブラリの実行環境に起動時に発生するシステム的な原因で送出される。また
		///	正しくない設定ファイル利用と影響を受けます。
		///	通常であれば管理者に<b>サーバの設定</b>を見直すように促すものとして考えてください。
		///	</exception>
		public static void startInit(string configFile)
		{
			try
			{
				// Set first so that checkApplicationServerState rejects callers while startup is
				// still in progress.
				ApplicationConfig.AppServerState = AppServerStateEnum.Starting;

				ApplicationLog("アプリケーションサーバーは起動しています。");

				//XMLファイル初期化設定
				xmlInit(configFile);

				ApplicationLog("XML起動ファイル初期化は成功しました。");	
	
				//ログ初期化
				moLogHandling = new LogHandling(Logger.writeLogger);

				//ConnectionPool
				com.dratetor.db.connpool.ConnectionFactory.initConnectionPool();

				ApplicationLog("コネクションプルー初期化は成功しました。");			

				ApplicationLog("アプリケーションサーバーもう起動しました。");

				//アプリケーションサーバージョン現在：アプリケーションサーバー起動成功[成功]
				ApplicationConfig.AppServerState = AppServerStateEnum.Success;

			}
			catch(com.dratetor.exception.LZException be)
			{
				// LZException is caught before System.Exception. It is logged with its own
				// Description and its wrapped ExceptionObj, not with the LZException itself.
				ApplicationConfig.AppServerState = AppServerStateEnum.Failure;
				com.dratetor.log.LoggerVO moLogger = new com.dratetor.log.LoggerVO();
				moLogger.PgID = "アプリケーションサーバー起動失敗しました。";
				moLogger.FuncName = "com.dratetor.server.Application.startInit()";
				moLogger.ExceptionObj = be.ExceptionObj;
				moLogger.ErrDate = System.DateTime.Now;
				moLogger.Description = be.Description ;
				// getAppServerLogPath creates the log folder if it is missing before anything is
				// written.
				com.dratetor.log.Logger.outLogger(Application.getAppServerLogPath() ,moLogger);
				// Rethrown so the host sees the failure, while the Failure state keeps later
				// checkApplicationServerState calls throwing.
				throw be;
			}
			catch(System.Exception e)
			{
				// Any other exception is logged with no Description, and the exception itself goes
				// in ExceptionObj.
				ApplicationConfig.AppServerState = AppServerStateEnum.Failure;
				com.dratetor.log.LoggerVO moLogger = new com.dratetor.log.LoggerVO();
				moLogger.PgID = "アプリケーションサーバー起動失敗しました。";
				moLogger.FuncName = "com.dratetor.server.Application.startInit()";
				moLogger.ExceptionObj = e;
				moLogger.ErrDate = System.DateTime.Now;
				com.dratetor.log.Logger.outLogger(Application.getAppServerLogPath() ,moLogger);
				throw e;
			}
		}

		/// <summary>
		/// アプリケーションサーバー終了マネージャ
		/// </summary>
		/// <remarks>
		/// サーバが破壊されましたの場合、取得先が破壊され
		/// </remarks>
		/// <exception cref="System.Exception">
		/// 予期しないエラー</exception>
		public static void destroy()
		{
			try
			{

				// Set before the pool is emptied, so checkApplicationServerState rejects callers
				// during shutdown and after it, even if a later step throws.
				ApplicationConfig.AppServerState = AppServerStateEnum.Suspend;

				//コネクションプルーを破壊
				com.dratetor.db.connpool.ConnectionFactory.emptyPool();
				
				//ユーザ起動画面ＩＤ情報を消す
				com.dratetor.framework.app.AppEnv.Names = new ArrayList();
				
			}
			catch(System.Exception e)
			{
				// A failure here leaves the state at Suspend, and the exception is logged and
				// rethrown.
				com.dratetor.log.LoggerVO loLogger = new com.dratetor.log.LoggerVO();
				loLogger.PgID = "アプリケーション終了";
				loLogger.FuncName = "com.dratetor.server.Application.destory()";
				loLogger.ExceptionObj = e;
				loLogger.ErrDate = System.DateTime.Now;
				com.dratetor.log.Logger.outLogger(getAppServerLogPath(),loLogger);
				throw e;
			}

		}

		/// <summary>
		/// Resolves the path against the current directory, creates the folder that contains it,
		/// and returns the path as stored. For example, "C:\logs\appserver.log" makes sure C:\logs
		/// exists. Because this runs on every log write, a folder removed while the server runs is
		/// created again.
		/// </summary>
		private static string getAppServerLogPath()
		{
			FileUtil.createDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(AppServerLogPath)));
			return  AppServerLogPath;
		}

		/// <summary>
		/// XML解析マネージャ
		/// </summary>
		/// <remarks>
		/// XMLファイルマネージャ起動：
		/// XMLファイル解析マネージャが起動し、XMLファイルを解析していきます
		/// </remarks>
		/// <param name="configFile">
		/// 設定ファイル
		/// </param>
		/// <exception cref="System.Exception">
		/// 予期しないエラー
		/// </exception>
		private static void xmlInit(string configFile)
		{
			try
			{
				//起動XMLファイル解析実行
				DratetorXMLParser moDratetorXMLParser = new DratetorXMLParser();
				// The startup file is parsed first. The four paths tested below are read only
				// after that parse, so what it stores decides which further files are parsed.
				moDratetorXMLParser.parseXML(configFile);

				//サーバ関連XMLファイル解析実行
				if(DratetorConfig.Server.Path != null && DratetorConfig.Server.Path.Trim().Length != 0)
				{
					// Each further file is parsed only when its path is non-blank. DratetorConfig
					// returns "" for an unset name, so the null test is a second guard.
					ServerXMLParser moServerXMLParser = new ServerXMLParser();
					moServerXMLParser.parseXML(DratetorConfig.Server.Path);	
				}

				//フォワードXMLファイル解析実行
				if(DratetorConfig.Page.Path != null && DratetorConfig.Page.Path.Trim().Length != 0)
				{
					PageXMLParser moPageXMLParser= new PageXMLParser();
					moPageXMLParser.parseXML(DratetorConfig.Page.Path);
				}

				//ログファイル解析実行
				if(DratetorConfig.Log.Path != null && DratetorConfig.Log.Path.Trim().Length != 0)
				{
					LogXMLParser moLogXMLParser= new LogXMLParser();
					moLogXMLParser.parseXML(DratetorConfig.Log.Path);

				}

				//ユーザカスタムXMLファイル解析実行
				if(DratetorConfig.CustomXML.Path != null && DratetorConfig.CustomXML.Path.Trim().Length != 0)
				{
					CustomXMLParser moCustomXMLParser= new CustomXMLParser();
					moCustomXMLParser.parseXML(DratetorConfig.CustomXML.Path);
					
				}

			}
			catch(System.Exception e)
			{
				// Exceptions pass straight up so that startInit can log them and set Failure.
				throw e;
			}
		}
			
		/// <summary>
		/// ログ出力処理
		/// </summary>
		/// <remarks>
		/// ユーザ操作ログ出力のマネージャ
		/// 【処理内容】
		///	ユーザ操作ログ出力
		/// </remarks>
		/// <param name="msg">
		/// ログ
		/// </param>
		private static void ApplicationLog(string msg)
		{
			com.dratetor.log.LoggerVO loLoggerVO = new com.dratetor.log.LoggerVO();
			loLoggerVO.PgID = msg;
			loLoggerVO.ErrDate = DateTime.Now;

			// Only PgID and ErrDate are filled in, and the message text is carried in PgID.
			com.dratetor.log.Logger.outLogger(getAppServerLogPath() ,loLoggerVO);	
		}

		/// <summary>
		/// アプリケーションサーバチェックマネージャ
		/// </summary>
		/// <remarks>
		/// アプリケーションサーバチェック：
		/// アプリケーションサーバの状態を確認します
		/// </remarks>
		/// <exception cref="StartUpException">
		/// 起動時例外
		/// </exception>
		public static void checkApplicationServerState()
		{
			// Success, and any value not listed here, falls through and returns normally.
			// ApplicationConfig starts at Suspend, so this throws until startInit completes.
			switch(ApplicationConfig.AppServerState)
			{
				//サーバー起動失敗
				case AppServerStateEnum.Failure:
					throw new StartUpException("アプリケーションサーバー起動は失敗しました。");

				//サーバーサーバー起動し
				case AppServerStateEnum.Starting:
					throw new StartUpException("アプリケーションサーバーは起動しています。");

				//サーバー未開始
				case AppServerStateEnum.Suspend:
					throw new StartUpException("アプリケーションサーバーはサスペンドしています。");

			}
		}
	}
}
