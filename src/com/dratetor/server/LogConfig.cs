using System;
using System.Collections;

namespace com.dratetor.server
{
	/// <summary>
	/// ログ設定属性管理クラス
	/// </summary>
	/// <remarks>
	///ログ属性管理クラス
	///処理内容
	///ログ設定情報の取得
	///</remarks>
	internal class LogConfig
	{

		//ログ解析設定情報フォマットコンテント属性マネージャ
		private static string stLogContent = "";
		//ログ解析設定情報フォマットコレクション属性マネージャ
		//Key：キー
		//value：ログコンテント
		private static Hashtable soLogContent = new Hashtable();

		/*************
		* property area start
		*************/

		/// <summary>
		/// ログパターン：デフォールト
		/// </summary>
		/// <remarks>
		/// 未設定の場合、空文字を返します。
		/// </remarks>
		internal static string LogContent
		{
			get{ return stLogContent ;}
			set{ stLogContent = value;}
		}

		/// <summary>
		/// ログパターンコレクション取得
		/// </summary>
		/// <remarks>
		/// 登録されたログパターンのコレクションを返します。
		/// </remarks>
		internal static Hashtable LogContents
		{
			get{ return soLogContent ;}
			set{ soLogContent = value;}
		}
		/*************
		* property area end
		*************/

		/*************
		* method area start
		*************/

		/// <summary>
		///  ログ解析設定情報フォレトマット増加操作
		/// </summary>
		/// <exception cref="System.Exception">
		/// すべての一般的なエラー
		/// </exception>
		internal static void addLog(string key , string content)
		{
			try
			{

				if(key != null && content != null)
				{
					if(!LogConfig.LogContents.ContainsKey(key))
					{
						LogConfig.LogContents.Add(key ,content);
					}
				}
			}
			catch(Exception e)
			{
				throw e;	
			}
		}

		/// <summary>
		///  ログ解析設定情報フォレトマット取得
		/// </summary>
		/// <returns>デフォールトログコンテント</returns>
		/// <exception cref="System.Exception">
		/// ログ情報無し
		/// </exception>
		public static string getLog()
		{
			if(LogConfig.LogContent == null || LogConfig.LogContent.Trim().Length == 0)
			{
				throw new Exception("デフォールトログパターンは空値です。");
			}

			return LogConfig.LogContent;
		}

		/// <summary>
		///  ログ解析設定情報フォレトマット取得
		/// </summary>
		/// <param name="logName">キー</param>
		/// <returns>ログコンテント</returns>
		/// <exception cref="System.Exception">
		/// ログ情報無し
		/// </exception>
		public static string getLog(string logName)
		{
			if(logName != null && logName.Trim().Length != 0)
			{
				string logContent = (string)LogConfig.LogContents[logName] ;
				if(logContent != null && logContent.Trim().Length != 0)
				{
					return logContent;
				}

				throw new Exception("「" + logName+ "」ログパターンは空値です。");
			}

			throw new Exception("「" + logName+ "」ログパターンは空値です。");
				
		}

		/*************
		* method area end
		*************/

	}
}
