/*
 * Resolves page forward names to paths, using either one default PageForwards set or named sets
 * kept in a Hashtable. addForwards registers the named sets and keeps the first set given for each
 * key. Both getPageForward overloads log the request and the resolved path through
 * SystemUtil.WriteLogger, then return the PageForward's Path. Blank names throw instead of
 * returning a value.
 */
using System;
using System.Collections;

using com.dratetor.server.config;

namespace com.dratetor.server
{
	/// <summary>
	/// フォワード属性管理クラス
	/// </summary>
	/// <version>
	/// 	1.0.0
	/// </version>
	/// <remarks>
	///フォワード属性管理クラス
	///処理内容
	///サーバー全体の設定値取得
	///</remarks>
	internal class PageConfig
	{

		//フォワードクラスマネージャ
		private static com.dratetor.server.config.PageForwards  soPageForwards= new com.dratetor.server.config.PageForwards() ;
		//フォワードズクラスマネージャ
		private static Hashtable soPageForwardses = new Hashtable() ;

		/*************
		* property area start
		*************/
		/// <summary>
		/// フォワードドプロパティ
		/// </summary>
		/// <remarks>
		///フォワード解析を属性と定義する場合に解析するフォワードプロパティを取得する<c>PageForwards</c>
		/// </remarks>
		public static com.dratetor.server.config.PageForwards Forwards 
		{
			get{ return soPageForwards; }
			set{ soPageForwards = value; }
		}

		/// <summary>
		/// フォワードドズプロパティ
		/// </summary>
		/// <remarks>
		///フォワード解析を属性と定義する場合に解析するフォワードプロパティのセクションを取得する<c>PageForwards</c>
		/// </remarks>
		public static Hashtable Forwardses
		{
			get{ return soPageForwardses ;}
			set{ soPageForwardses = value;}
		}
		/*************
		* property area end
		*************/

		/*************
		* method area start
		*************/
		/// <summary>
		/// フォワードドズ増加マネージャ
		/// </summary>
		/// <remarks>
		/// フォワードドズ増やし、フォワードコレクションに増加することができます
		/// </remarks>
		/// <param name="key">
		/// キー：フォワード解析セクション名称<c>PageForwards</c></param>
		/// <param name="poPageForwards">
		/// 値：フォワード解析セクション名称<c>PageForwards</c></param>
		/// <exception cref="System.Exception">
		/// すべての一般的なエラー
		/// </exception>
		public static void addForwards(string key,com.dratetor.server.config.PageForwards poPageForwards)
		{
			try
			{
				if (key != null && poPageForwards != null)
				{
					// A duplicate key is ignored without error, so the set registered first stays
					// in place.
					if (!soPageForwardses.ContainsKey(key))
					{
						soPageForwardses.Add(key,poPageForwards);
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// フォワードプロパティ確認マネージャー
		/// </summary>
		/// <param name="forwardName">ターゲットフォワード名称</param>
		/// <returns>URLパス</returns>
		public static string getPageForward(string forwardName)
		{

			// Logged before validation, so null and blank names are recorded too.
			com.dratetor.util.SystemUtil.WriteLogger("PageConfig.getPageForward(" + forwardName + ")");
			if(forwardName != null && forwardName.Trim().Length !=0 )
			{
				com.dratetor.util.SystemUtil.WriteLogger(((com.dratetor.server.config.PageForward)PageConfig.Forwards.Forwards[forwardName]).Path);
				// Reads only the default set; named sets are reached through the two-argument
				// overload.
				return ((com.dratetor.server.config.PageForward)PageConfig.Forwards.Forwards[forwardName]).Path;
			}
			else
			{
				throw new Exception("「"+ forwardName + "」ページフォワードは空値です。");
			}
		}

		/// <summary>
		/// セクションポインタ：フォワードプロパティ確認マネージャ
		/// </summary>
		/// <param name="forwardsName">フォワードズ名称</param>
		/// <param name="forwardName">ターゲットフォワード名称</param>
		/// <returns>URLパス</returns>
		public static string getPageForward(string forwardsName , string forwardName)
		{

			com.dratetor.util.SystemUtil.WriteLogger("PageConfig.getPageForward(" + forwardsName + ", " + forwardName + ")");
			// Both names must be non-blank. They are trimmed only for this test and are looked up
			// exactly as passed.
			if(forwardsName != null && forwardsName.Trim().Length != 0 && forwardName != null && forwardName.Trim().Length !=0 )
			{
				
				com.dratetor.server.config.PageForwards moPageForwards= (com.dratetor.server.config.PageForwards)soPageForwardses[forwardsName];
				// An unregistered set name gives null from the Hashtable and leads to the
				// exception below.
				if(moPageForwards != null)
				{
					com.dratetor.util.SystemUtil.WriteLogger(((com.dratetor.server.config.PageForward)moPageForwards.Forwards[forwardName]).Path);
					return ((com.dratetor.server.config.PageForward)moPageForwards.Forwards[forwardName]).Path;
				}
				else
				{
					throw new Exception("「"+ forwardsName +"."+ forwardName + "」ページフォワードズは空値です。");
				}
			}
			else
			{
				// Blank input gets a message in the same "set.forward" form as a missing set.
				throw new Exception("「"+ forwardsName +"."+ forwardName + "」ページフォワードは空値です。");
			}
		}
		/*************
		* method area end
		*************/

	}
}
