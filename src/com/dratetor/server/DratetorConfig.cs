using System;

namespace com.dratetor.server
{
	/// <summary>
	/// Primos属性管理クラス
	/// </summary>
	/// <version>
	/// 	1.0.0
	/// </version>
	/// <remarks>
	///属性管理クラス
	///処理内容
	///属性の設定値の取得
	///サーバ、ページ、ログ、カスタムXMLの各設定ファイルのパスを保持します。
	///</remarks>
	///<seealso cref="com.dratetor.server.ApplicationConfig" />
	///<seealso cref="com.dratetor.server.LogConfig" />
	///<seealso cref="com.dratetor.server.PageConfig" />
	///<seealso cref="com.dratetor.server.CustomXMLConfig" />
	internal class DratetorConfig
	{
		//フォルダ属性マネージャ
		private static string stDirPath = "";

		/// <summary>
		/// フォルダプロパティ
		/// </summary>
		/// <remarks>
		///各設定ファイルパスの前に付けるフォルダパス
		/// </remarks>
		public static string DirPath
		{
			get{ return stDirPath ;}
			// Path properties join this directly to the file name with no separator added, so it
			// must already end with one.
			set{ stDirPath = com.dratetor.util.FileUtil.convertFilePath(value);}
		}

		/// <summary>
		/// サーバファイルプロパティ
		/// </summary>
		/// <version>
		/// 	1.0.0
		/// </version>
		public class Server
		{
			//サーバーパス名およびサーバのファイル属性マネージャ
			private static string stPath = "";
			/// <summary>
			/// サーバファイルプロパティ
			/// </summary>
			/// <remarks>
			///設定されたサーバファイル名を取得します。
			///</remarks>
			/// <seealso cref="com.dratetor.server.ApplicationConfig" />
			public static string FileName 
			{
				// Raw name without the folder; it is null if Path was set to null.
				get{ return stPath ;}
			}
			
			/// <summary>
			/// サーバファイルプロパティ
			/// </summary>
			/// <remarks>
			///サーバファイルパス取得先属性
			///フォルダパスとサーバファイル名を合わせたパスを返します。未設定の場合は空文字を返します。
			/// </remarks>
			/// <seealso cref="com.dratetor.server.ApplicationConfig" />
			public static string Path 
			{
				get
				{
					// A null or whitespace-only name returns "" instead of the bare folder, so an
					// empty result means the file is unset.
					if(stPath == null || stPath.Trim().Length == 0)
					{
						return "";	
					}
					else
					{
						// The folder is read at call time, so a later DirPath change also changes
						// this result. Example: DirPath "conf/" and name "server.xml" give
						// "conf/server.xml".
						return  DratetorConfig.stDirPath + stPath;
					}
				}
				// Stored as given and not trimmed; only the getter tests for blank.
				set{ stPath = value ;}
			}
		}
		
		/// <summary>
		/// ページフォワードファイルプロパティ
		/// </summary>
		/// <version>
		/// 	1.0.0
		/// </version>
		public class Page
		{
			//ページファイル属性マネージャ
			private static string stPath = "";

			/// <summary>
			/// ページフォワードファイルプロパティ
			/// </summary>
			/// <remarks>
			///設定されたページフォワードファイル名を取得します。
			///</remarks>
			/// <seealso cref="com.dratetor.server.PageConfig" />
			public static string FileName 
			{
				get{ return stPath ;}
			}
	
			/// <summary>
			/// ページフォワードファイルパスプロパティ
			/// </summary>
			/// <remarks>
			///ページフォワードファイルパス取得先属性
			///フォルダパスとページフォワードファイル名を合わせたパスを返します。未設定の場合は空文字を返します。
			/// </remarks>
			/// <seealso cref="com.dratetor.server.PageConfig" />
			public static string  Path 
			{
				get
				{
					if(stPath == null || stPath.Trim().Length == 0)
					{
						return "";	
					}
					else
					{
						// Same rule as Server.Path: blank name gives "", otherwise the folder is
						// prefixed.
						return  DratetorConfig.stDirPath + stPath;
					}

				}
				set{  stPath = value ;}
			}

		}

		/// <summary>
		/// ログタイプファイルプロパティ
		/// </summary>
		/// <version>
		/// 	1.0.0
		/// </version>
		public class Log
		{
			//ログファイル属性マネージャ
			private static string stPath = "";

			/// <summary>
			/// ログファイルプロパティ
			/// </summary>
			/// <remarks>
			///設定されたログファイル名を取得します。
			///</remarks>
			/// <seealso cref="com.dratetor.server.LogConfig" />
			public static string FileName 
			{
				get{ return stPath ;}
			}
			
			/// <summary>
			/// ログファイルパスプロパティ
			/// </summary>
			/// <remarks>
			///ログファイルパス取得先属性
			///フォルダパスとログファイル名を合わせたパスを返します。未設定の場合は空文字を返します。
			/// </remarks>
			/// <seealso cref="com.dratetor.server.LogConfig" />
			public static string Path 
			{
				get
				{
					if(stPath == null || stPath.Trim().Length == 0)
					{
						return "";	
					}
					else
					{
						// Same rule as Server.Path: blank name gives "", otherwise the folder is
						// prefixed.
						return  DratetorConfig.stDirPath + stPath;
					}

				}
				set{  stPath = value ;}
			}
		}
		
		
		/// <summary>
		/// ターゲットXMLファイルプロパティ
		/// </summary>
		/// <version>
		/// 	1.0.0
		/// </version>
		public class CustomXML
		{
			//カスタムXMLファイル属性マネージャ
			private static string stPath = "";

			/// <summary>
			/// ターゲットXMLファイルプロパティ
			/// </summary>
			/// <remarks>
			///設定されたカスタムXMLファイル名を取得します。
			///</remarks>
			/// <seealso cref="com.dratetor.server.CustomXMLConfig" />
			public static string FileName 
			{
				get{ return stPath ;}
			}
			
			/// <summary>
			/// カスタムXMLファイルプロパティ
			/// </summary>
			/// <remarks>
			///カスタムXMLファイルパス取得先属性
			///フォルダパスとカスタムXMLファイル名を合わせたパスを返します。未設定の場合は空文字を返します。
			/// </remarks>
			/// <seealso cref="com.dratetor.server.CustomXMLConfig" />
			public static string Path 
			{
				get
				{
					if(stPath == null || stPath.Trim().Length == 0)
					{
						return "";	
					}
					else
					{
						// Same rule as Server.Path: blank name gives "", otherwise the folder is
						// prefixed.
						return  DratetorConfig.stDirPath + stPath;
					}

				}
				set{  stPath = value ;}
			}
		}

	}
}
