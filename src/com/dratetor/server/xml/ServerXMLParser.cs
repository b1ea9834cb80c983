/*
 * Reads the server XML file in one forward pass and stores what it finds in ApplicationConfig and
 * Application. Each start tag is pushed onto the base XMLParser path, and the current path,
 * upper-cased, is matched against the Server, Server.Log, Server.Mail.SMTPServer and
 * Server.ADONETConnectionPool paths. Each end tag pops the path again. A required attribute that
 * is blank, or a number that is not an integer, throws; this ends parsing and reaches startInit as
 * a startup failure. getConnectionTimeOut pulls the Connect Timeout value out of each connection
 * string.
 */
using System;
using System.Xml;

using com.dratetor.server.config;
using com.dratetor.util;

namespace com.dratetor.server.xml
{
	/// <summary>
	/// Configファイルその中XMLファイルを解析マネージャ
	///	サーバファイルマネージャ
	/// </summary>
	/// <version>
	/// 	1.0.0
	/// </version>
	/// <seealso cref="com.dratetor.server.xml.DratetorXMLParser">
	/// 起動XMLファイルパースマネージャ</seealso>
	/// <seealso cref="com.dratetor.server.xml.PageXMLParser">
	/// フォワードXMLファイルマネージャ</seealso>
	/// <seealso cref="com.dratetor.server.xml.LogXMLParser">
	/// ログXMLファイルマネージャ</seealso>
	/// <remarks>
	/// サーバ関連XMLファイル解析処理クラス
	/// サーバ全体設定値取得
	/// 【サーバパーズ規則】
	/// サポートタイプ
	/// 	Document,Elemente,Text Section
	/// <Server Name="Dratetor">
	/// 	<!-- サーバのログ関連設定-->
	/// 	<Log Path ="C:\LogPatterns.ini" [Debug="true|false"] [Sql="true|false"] [Format="plain|html"]/>
	/// 		Debug=trueまたはfalse トレース情報を記録させるか設定です。オプション項目です デフォールトはDebug=false
	/// 		Sql=trueまたはfalse SQLトレース情報を記録させるか設定です。オプション項目です デフォールトはSql=true
	/// 		Format=plainタイプはログパターンのフォマットプレーンタイプとして処理します、htmlタイプ場合HTMLタイプとして処理します。
	/// オプション項目です デフォールトはFormat=plain
	/// 	<!-- SMTPサーバ関連設定-->
	/// 	<Mail><SMTPServer IP="SMTPServerIP"/></Mail>
	/// 	<!-- コネクションプルー関連設定-->
	/// 	<ADONETConnectionPool ConnectionPoolName="SampleDBConnPool" CapacityIncrement="?" InitialCapacity="?" MaxCapacit="?" ConnectionString="?" DataBaseType="oraclecli|oledb" IsolationLevel="Unspecified|Chaos|ReadCommitted|ReadUncommitted|RepeatableRead|Serializable|Snapshot"/>
	/// 		ConnectionPoolName コネクションプルー名称
	/// 		CapacityIncrement 増加度合
	/// 		InitialCapacity 初期コネクション数
	/// 		MaxCapacit 最大コネクション数
	/// 		ConnectionString コネクションストリング
	/// 		DataBaseType oraclecli Oracleデータベース　oledb oledbデータベース
	/// 		IsolationLevel データベーストランザクションが参照した行を、トランザクションが完了するまで変更できない
	/// <Server>
	/// </remarks>
	class ServerXMLParser : XMLParser
	{
		/// <summary>
		/// サーバ起動XMLファイルを解析マネージャコンストラクタ
		/// </summary>
		/// <remarks>
		/// 初期化
		/// </remarks>
		public ServerXMLParser() : base()
		{
			
		}


		/// <summary>
		/// サーバ起動XMLファイルを解析操作マネージャ
		/// </summary>
		/// <remarks>
		/// サーバ起動XMLファイルを解析します。
		///	処理内容
		///	</remarks>
		/// <param name="fileXML">起動XMLファイル</param>
		/// <exception cref="System.Exception">
		/// すべての一般的なエラー
		/// </exception>
		public override void parseXML(string fileXML)
		{
			// Reused for every attribute read and holds whichever value was read last.
			string path = "";
			ServerLog moServerLog = new ServerLog();
			Mail moMail = new Mail();
			ADONETConnectionPool moADONETConnectionPool = new ADONETConnectionPool();

			System.Xml.XmlTextReader moXmlTextReader = null ;
			try
			{ 
				moXmlTextReader = new System.Xml.XmlTextReader(fileXML);
				// External resources such as DTDs are not resolved while reading.
				moXmlTextReader.XmlResolver = null;
				while(moXmlTextReader.Read())
				{ 
					switch(moXmlTextReader.NodeType)
					{
						case XmlNodeType.Element:

							// Pushed before matching so the current path includes this element.
							// The case labels compare it with dotted forms such as SERVER.LOG for
							// a Log element inside Server.
							addNode(moXmlTextReader.Name);

							switch( getCurPath().ToUpper())
							{

								case "SERVER" :

									path = moXmlTextReader.GetAttribute("Name");
									// A missing Name attribute gives an empty server name.
									path = path == null ? "" : path;
                                    ApplicationConfig.ServerName = path;

									break;

								case "SERVER.LOG" :
							
									//ログ 
									moServerLog = new ServerLog();
									moServerLog.LogPath= moXmlTextReader.GetAttribute("Path");
									// Path is required, and a missing or whitespace-only value
									// throws.
									moServerLog.LogPath = (moServerLog.LogPath == null)?"":moServerLog.LogPath.Trim();
									if(moServerLog.LogPath.Trim().Length == 0)
									{
										throw new Exception("サーバ.ログ.パースは空値です。");
									}
									//ログファイル
									moServerLog.LogPath = FileUtil.convertFilePath(moServerLog.LogPath.Trim());
									//Debug
									moServerLog.Debug = moXmlTextReader.GetAttribute("Debug");
									// Debug and Sql are upper-cased. A missing Debug becomes
									// "FALSE" and a missing Sql becomes "TRUE", so Debug="true" is
									// stored as "TRUE".
									moServerLog.Debug = (moServerLog.Debug == null)?"":moServerLog.Debug.Trim().ToUpper();
									if ( moServerLog.Debug.Trim().Length == 0 )
									{
										moServerLog.Debug = "FALSE";
									}
									//Sql
									moServerLog.Sql= moXmlTextReader.GetAttribute("Sql");
									moServerLog.Sql = (moServerLog.Sql == null) ? "" : moServerLog.Sql.Trim().ToUpper();
									if( moServerLog.Sql.Trim().Length == 0 )
									{
										moServerLog.Sql = "TRUE";
									}
									//Format
									moServerLog.Format= moXmlTextReader.GetAttribute("Format");
									// Format is also upper-cased, and a missing Format becomes
									// ServerLog.PLAIN.
									moServerLog.Format = (moServerLog.Format == null) ? "" : moServerLog.Format.Trim().ToUpper();
									if( moServerLog.Format.Trim().Length == 0 )
									{
										moServerLog.Format = ServerLog.PLAIN;
									}

									// Replaces the whole log setting, so a later Server.Log
									// element overrides an earlier one.
									ApplicationConfig.ServerLogSetup = moServerLog;

									// Plain concatenation, so a LogPath of "C:\logs\" gives
									// "C:\logs\appserver.log". From here on, Application writes
									// its own messages to this file.
									Application.AppServerLogPath = moServerLog.LogPath + Application.DefaultAppServerLogPath;

									break;

								case "SERVER.MAIL.SMTPSERVER" :

									moMail = new Mail();
									path = moXmlTextReader.GetAttribute("IP");
									path = (path == null)?"":path.Trim();
									moMail.SMTPServerIP = path;
									// A missing IP attribute is stored as "".
									ApplicationConfig.MailSetup = moMail;

									break;

								case "SERVER.ADONETCONNECTIONPOOL":

									moADONETConnectionPool = new ADONETConnectionPool();
									path = moXmlTextReader.GetAttribute("ConnectionPoolName");
									path = (path == null)?"":path.Trim();
									if (path.Trim().Length== 0)
									{
										throw new Exception("コネクションプルー名称(ConnectionPoolName)は空値です。");
									}
									// The name stored is the raw attribute value, so any spaces
									// around it stay part of the pool key.
									moADONETConnectionPool.ConnectionPoolName = moXmlTextReader.GetAttribute("ConnectionPoolName");

									path = moXmlTextReader.GetAttribute("CapacityIncrement");
									path = (path == null)?"":path.Trim();
									if (path.Trim().Length == 0)
									{
										// A blank CapacityIncrement defaults to 1. Any other value
										// must pass NumberUtil.isInteger before int.Parse runs.
										path = "1";
									}
									else if (!NumberUtil.isInteger(path))
									{
										throw new Exception("コネクションプルーに増加度合(CapacityIncrement)は数値形ではありません。");
									}
									moADONETConnectionPool.CapacityIncrement = int.Parse(path);

									path = moXmlTextReader.GetAttribute("InitialCapacity");
									path = (path == null)?"":path.Trim();
									if (path.Trim().Length == 0)
									{
										// A blank InitialCapacity also defaults to 1.
										path = "1";
									}
									else if (!NumberUtil.isInteger(path))
									{
										throw new Exception("初期コネクション数(InitialCapacity)は数値形ではありません。");
									}
									moADONETConnectionPool.InitialCapacity= int.Parse(path);

									path = moXmlTextReader.GetAttribute("MaxCapacit");
									path = (path == null)?"":path.Trim();
									if (path.Trim().Length== 0)
									{
										// The attribute is read under the spelling MaxCapacit and
										// also defaults to 1. A pool with no sizes given therefore
										// ends with InitialCapacity and MaxCapacity both at 1.
										path = "1";
									}
									else if (!NumberUtil.isInteger(path))
									{
										throw new Exception("最大コネクション数(MaxCapacit)は数値形ではありません。");
									}
									moADONETConnectionPool.MaxCapacity = int.Parse(path);
 
									path = moXmlTextReader.GetAttribute("ConnectionString");
									path = (path == null)?"":path.Trim();
									if ( path.Trim().Length == 0)
									{
										throw new Exception("コネクションストリング(ConnectionString)は空値です。");
									}
									moADONETConnectionPool.ConnectionString = path;
									// The timeout is taken from the connection string itself, and
									// is 120 when the string has none.
									moADONETConnectionPool.CommandTimeOut = getConnectionTimeOut(moADONETConnectionPool.ConnectionPoolName , path);


									path = moXmlTextReader.GetAttribute("DataBaseType");
									path = (path == null) ? "" : path.Trim();
									if( path.Trim().Length == 0 )
									{
										throw new Exception("データベースタイプ(DataBaseType)は空値です。");
									}
									// DataBaseType must be present, and its text is mapped by
									// DBUtil.getDBType.
									moADONETConnectionPool.DataBaseType = DBUtil.getDBType(path);

									path = moXmlTextReader.GetAttribute("IsolationLevel");
									path = (path == null) ? "" : path.Trim();
									// IsolationLevel may be empty, and the empty string is still
									// passed to DBUtil.
									moADONETConnectionPool.DataBaseTransactionIsolationLevel = DBUtil.getDBTransactionIsolationLevel(path);

									// ApplicationConfig keeps the first pool for each name and
									// ignores later pools with the same name.
									ApplicationConfig.addConnectionPool(moADONETConnectionPool);

									break;

							}
							//空要素（<X .../>）は終わりのタグとして処理する
							if(moXmlTextReader.IsEmptyElement)
							{
								// XmlTextReader reports an empty element such as <X .../> as one
								// Element with no EndElement. Jumping here pops the path; without
								// it, the next sibling would be matched under the wrong path.
								goto case XmlNodeType.EndElement;
							}

							break;

						case XmlNodeType.EndElement:
							switch( getCurPath().ToUpper())
							{
								case "SERVER.LOG" :
									// Only the local reference is dropped; the object already
									// stored in ApplicationConfig stays.
									moServerLog = null;
									break;
								case "SERVER.ADONETCONNECTIONPOOL":
									moADONETConnectionPool = null;
									break;
							}
							// The pop comes after the switch so the cases above still see this
							// element's path.
							removeNode();
							break;

						//エンティティ参照の終わり
						case XmlNodeType.EndEntity :
							// These node types, including text and comments, carry nothing this
							// parser reads.
							break;

						//ノードなし
						case XmlNodeType.None : 
							break;

						//属性値
						case XmlNodeType.Attribute:
							break;
						
						//CDATAセクション
						case XmlNodeType.CDATA:
							break;
						
						//注釈
						case XmlNodeType.Comment:
							break;
						
						//DOCUMENT要素　アクセスポイント
						case XmlNodeType.Document:
							break;
						
						//ドキュメントフラグメント
						case XmlNodeType.DocumentFragment:
							break;
						
						//DOCTYPE宣言
						case XmlNodeType.DocumentType:
							break;
						
						//エンティティ宣言
						case XmlNodeType.Entity:
							break;
						
						//エンティティ参照
						case XmlNodeType.EntityReference:
							break;
						
						//表記法宣言
						case XmlNodeType.Notation :
							break;
						
						//処理命令
						case XmlNodeType.ProcessingInstruction:
							break;

						//有意な空白文字
						case XmlNodeType.SignificantWhitespace:
							break;
						
						//テキスト
						case XmlNodeType.Text:
							break;

						//空白文字
						case XmlNodeType.Whitespace:
							break;

						//XML宣言
						case XmlNodeType.XmlDeclaration:
							break;
						
						default :
							// Any node type not listed above ends parsing with an exception.
							throw new Exception("XMLタイプ：「" + moXmlTextReader.NodeType + "」サポートできません。");
				
					}
				 
				}

			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{

				if ( moXmlTextReader != null )
				{
					// Runs on success and on failure, so the file is closed even when a required
					// attribute throws.
					moXmlTextReader.Close();
					moXmlTextReader = null ;
				}
			
			}

		}

		/// <summary>
		/// コネクションタイムアウト時間取得
		/// </summary>
		/// <remarks>
		/// 設定されたコネクションタイムアウト時間取得
		///	処理内容
		/// </remarks>
		/// <param name="connpoolname"></param>
		/// <param name="connstring"></param>
		/// <returns>取れたタイムアウト時間取得</returns>
		/// <exception cref="System.Exception">
		/// すべての一般的なエラー
		/// </exception>
		private int getConnectionTimeOut(string connpoolname , string connstring)
		{
			// Returns 120 when the string is empty, does not contain "Connect Timeout=" in exactly
			// that spelling and case, or holds a value int.Parse rejects.
			string timeout = "120";
			int intTimeOut = 120;

			if(StringUtil.isNullOrZeroLength(connstring))
			{
				return intTimeOut;
			}

			if(connstring.IndexOf("Connect Timeout=") == -1)
			{
				return intTimeOut;
			}

			// 16 is the length of "Connect Timeout=". For "Data Source=x;Connect Timeout=30;User
			// Id=y" this leaves "30;User Id=y", which is cut at ";" to give "30".
			connstring = connstring.Substring(connstring.IndexOf("Connect Timeout=") + 16);

			if(connstring.IndexOf(";") == -1)
			{
				// When the setting comes last, as in a string ending "Connect Timeout=45", the
				// whole remainder is the value.
				timeout = connstring.Trim();
			}
			else
			{
				timeout = connstring.Substring(0 ,connstring.IndexOf(";")).Trim();
			}

			try
			{
				// Parse failures are swallowed, so the value stays at 120.
				intTimeOut = int.Parse(timeout);
			}
			catch{}

			// The timeout chosen for each pool is logged.
			SystemUtil.WriteLogger("コネクション[" + connpoolname + "]タイムアウト時間：" + intTimeOut);

			return intTimeOut;
		}

	}
}
