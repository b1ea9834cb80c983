/*
 * Collects the forward entries of one forwards block from the page transition configuration,
 * storing each PageForward under its name in a Hashtable together with the block's optional name.
 * PageXMLParser builds one instance per block and fills it through addForward, which throws on a
 * repeated name so one block cannot map a name to two paths.
 */
using System;
using System.Collections;
using com.dratetor.util;
namespace com.dratetor.server.config
{
	/// <summary>
	/// PageForwardsはサーバの設定ファイルの<forwards>タグを格納するクラスを表します。
	/// </summary>
	public class PageForwards
	{
		//テイメ名（XMLのForwards）
		private string stName = null;

		//プロパティ
		private Hashtable soForwards = null;
		/// <summary>
		/// PageForwardsを初期化
		/// </summary>
		public PageForwards()
		{
			soForwards = new Hashtable();
		}
		/// <summary>
		/// PageForwardsを開放
		/// </summary>
		~PageForwards()
		{
			soForwards = null;
		}
		/// <summary>
		/// テイメ名（XMLのForwards）
		/// </summary>
		public string Name
		{
			get
			{
				return stName;
			}
			set
			{
				stName = value;
			}
		}
		/// <summary>
		/// プロパティ
		/// </summary>
		public Hashtable Forwards
		{
			get
			{
				return soForwards;
			}
			set
			{
				soForwards = value;
			}
		}
		/// <summary>
		/// プロパティを追加
		/// </summary>
		/// <param name="key">キー</param>
		/// <param name="poPageForward">プロパティ</param>
		/// <exception cref="System.Exception">
		/// 1.key重複した場合、Exception発生
		/// 2.Exception発生した場合、上にthrow
		/// </exception>
		public void addForward(string key,com.dratetor.server.config.PageForward poPageForward)
		{
			try
			{
				// A null key or null forward is ignored without error; only a duplicate among
				// non-null keys raises an exception.
				if(key != null && poPageForward != null)
				{
					if(!soForwards.ContainsKey(key))
					{
						soForwards.Add(key,poPageForward);
					}
					else
					{
						string strMessage = "";
						// Without a block name only the key appears in the message, otherwise it
						// reads as Name.key.
						if(StringUtil.isNullOrZeroLength(stName))
						{
							strMessage = "ページ遷移「" + key + "」もう存在しています。";
						}
						else
						{
							strMessage = "ページ遷移「" + stName + "." + key + "」もう存在しています。";
						}
						throw new Exception(strMessage);
					}
				}
			}	
			catch(Exception exception)
			{
				throw exception;
			}
		}
	}
}
