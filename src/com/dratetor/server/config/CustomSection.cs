/*
 * Holds one group of CustomProperty entries read from a custom XML file, keyed by property key in
 * a Hashtable, along with the group name and source file path that CustomXMLParser assigns to it.
 * Entries go in through addProperty, which throws on a repeated key.
 */
using System;
using System.Collections;
using com.dratetor.util;
namespace com.dratetor.server.config
{
	public class CustomSection
	{
		/// <summary>
		/// Source XML file the section was read from; CustomXMLParser assigns it when the section's
		/// closing tag is reached.
		/// </summary>
		private string mstrPath = "";
		public string Path
		{
			get
			{
				return mstrPath;
			}
			set
			{
				mstrPath = value;
			}
		}

		//テイメ名（XMLのSection）
		private string stName = null;

		//プロパティ
		private Hashtable soSection = null;
		/// <summary>
		/// Customセクションを初期化
		/// </summary>
		public CustomSection()
		{
			soSection = new Hashtable();
		}
		/// <summary>
		/// Customセクションを開放
		/// </summary>
		~CustomSection()
		{
			soSection = null;
		}
		/// <summary>
		/// テイメ名（XMLのSection）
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
		public Hashtable Section
		{
			get
			{
				return soSection;
			}
			set
			{
				soSection = value;
			}
		}
		/// <summary>
		/// プロパティを追加
		/// </summary>
		/// <param name="key">キー</param>
		/// <param name="poCustomProperty">プロパティ</param>
		/// <exception cref="System.Exception">
		/// 1.key重複した場合、Exception発生
		/// 2.Exception発生した場合、上にthrow
		/// </exception>
		public void addProperty(string key,com.dratetor.server.config.CustomProperty poCustomProperty)
		{
			try
			{
				// A null key or null property is skipped without error, while an empty-string key
				// passes this check and is stored.
				if(key != null && poCustomProperty != null)
				{
					if(!soSection.ContainsKey(key))
					{
						soSection.Add(key,poCustomProperty);
					}
					else
					{
						string strMessage = "";
						// The message names the key alone for an unnamed section, or qualifies it
						// as Name.key, so section mail with key host gives mail.host.
						if(StringUtil.isNullOrZeroLength(stName))
						{
							strMessage = "XML配置「" + key + "」もう存在しています。";
						}
						else
						{
							strMessage = "XML配置「" + stName + "." + key + "」もう存在しています。";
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
