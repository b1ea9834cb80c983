/*
 * Holds custom configuration values in memory and writes changes back to their XML files. One
 * unnamed default section and a table of named sections map keys to CustomProperty objects.
 * getKeyValueCutNull returns "" for any blank input, unknown section or missing key, while
 * getKeyValue throws in those cases. setKeyValue first changes the in-memory property and then
 * calls saveKeyValue, which reopens the section's file, finds the matching Section and Property
 * elements, rewrites the Value attribute and saves. A separate static table records link paths
 * added through addLink.
 */
using System;
using System.Collections;
using System.Xml;

using com.dratetor.util;

namespace com.dratetor.server
{

	/// <summary>
	/// カスタムXMLファイル属性管理クラス
	/// </summary>
	/// <remarks>
	///カスタムXMLファイル属性管理クラス
	///処理内容
	///サーバー全体の設定値
	///</remarks>
	internal class CustomXMLConfig
	{

		//カスタムXMLファイルプロパティ
		private static  com.dratetor.server.config.CustomSection soCustomSection = new com.dratetor.server.config.CustomSection() ;
		//カスタムXMLファイルプロパティ
		private static Hashtable soCustomSectiones = Hashtable.Synchronized(new Hashtable())  ;
		//リンク属性マネージャ
		private static Hashtable mobjLinks = Hashtable.Synchronized(new Hashtable());

		/*************
		* property area start
		*************/

		/// <summary>
		/// リンクプロパティ
		/// </summary>
		/// <remarks>
		/// この属性はアプリケーションが読み込んだリンク情報一覧を持ちます
		/// </remarks>
		public static Hashtable Links
		{
			get{ return mobjLinks ;}
			set{ mobjLinks = value; }
		}
		

		/// <summary>
		/// カスタムXMLファイル解析
		/// </summary>
		/// <remarks>
		/// カスタムXMLファイルを解析して-カスタムXMLファイルオブジェクトをカスタムXMLファイルコレクションへ増加します。
		/// </remarks>
		public static com.dratetor.server.config.CustomSection CustomXMLSection 
		{
			get{ return soCustomSection; }
			set{ soCustomSection = value; }
		}

		/// <summary>
		/// カスタムXMLファイルが設定してある解析されたコレクション
		/// </summary>
		public static Hashtable CustomXMLSectiones
		{
			get{ return soCustomSectiones ;}
			set{ soCustomSectiones = value;}
		}
		/*************
		* property area end
		*************/



		/*************
		* method area start
		*************/

		/// <summary>
		/// リンク登録操作
		/// </summary>
		/// <remarks>
		///　この操作を実行すると、コードビハインド上でリンクプロパティを参照し、
		///　このコレクション中で一致するリンクファイルがあるかどうかを判定します。
		///　存在する場合は通過し、またなければリンクプロパティにて登録を行います。
		///　処理の末時にはコレクションにて当該リンクファイルが記録されているはずです。
		/// </remarks>
		/// <param name="path">リンクパス</param>
		public static void addLink(string path)
		{
			// The path is stored as both key and value. Paths rejected by
			// StringUtil.isNullOrZeroLength are skipped, and so are repeats, so adding a path
			// twice has no further effect.
			if(!StringUtil.isNullOrZeroLength(path) && !CustomXMLConfig.Links.ContainsKey(path))
			{
				CustomXMLConfig.Links.Add(path , path);
			}
		}

		/// <summary>
		/// リンク存在確認操作
		/// </summary>
		/// <remarks>
		/// この操作を実行すると、リンクプロパティの中に設定したリンクがあるかどうかを
		/// 判定します。
		/// </remarks>
		/// <param name="path">リンクパス</param>
		/// <returns>あるかどうか結果: true|false</returns>
		public static bool isLinkExist(string path)
		{
			// Each entry's key equals its value, so checking values gives the same answer as
			// checking keys, although it scans every entry.
			return CustomXMLConfig.Links.ContainsValue(path);
		}

		/// <summary>
		/// カスタムXMLファイルセクション追加マネージャ
		/// </summary>
		/// <remarks>
		/// カスタムXMLファイルセクションしながら、コレクションに追加することができます
		/// </remarks>
		/// <param name="key">
		/// キー：カスタムXMLファイルセクション名称<c>com.dratetor.server.config.CustomSection</c>
		/// </param>
		/// <param name="poCustomSection">
		/// 値：カスタムXMLファイルセクション名称
		/// </param>
		public static void addCustomXMLSection(string key,com.dratetor.server.config.CustomSection poCustomSection)
		{
			// A null key or a null section is ignored without error, and an existing key keeps the
			// section it was first given.
			if ( key != null && poCustomSection != null )
			{
				if ( !soCustomSectiones.ContainsKey(key) )
				{
					soCustomSectiones.Add(key,poCustomSection);
				}
			}
		}

		/// <summary>
		///  カスタムXMLファイルプロパティフィールド値取得マネージャ
		/// </summary>
		/// <remarks>
		/// キーの値を取得し、無い場合はExceptionせず空文字を返します。
		/// </remarks>
		/// <param name="key">カスタムXMLファイルプロパティフィールド属性名称設定</param>
		/// <returns>キーの値を取得し</returns>
		public static string getKeyValueCutNull(string key)
		{
			// The key is trimmed only for the blank test and is looked up as passed. So " port"
			// does not find an entry stored as "port" and returns "".
			if( key != null && key.Trim().Length != 0 )
			{
				if( CustomXMLConfig.CustomXMLSection.Section.ContainsKey(key) )
				{
					return ((com.dratetor.server.config.CustomProperty)CustomXMLConfig.CustomXMLSection.Section[key]).Value;
				}
				else
				{
					return "";
				}
			}
			return "";
		}

		/// <summary>
		/// セクション：カスタムXMLファイルプロパティフィールド値取得マネージャ
		/// </summary>
		/// <remarks>
		/// キーの値を取得し、無い場合はExceptionせず空文字を返します。
		/// </remarks>
		/// <param name="section">セクション属性名称設定</param>
		/// <param name="key">カスタムXMLファイルプロパティフィールド属性名称設定</param>
		/// <returns>キーの値を取得し</returns>
		public static string getKeyValueCutNull(string section,string key)
		{
			if(section != null && section.Trim().Length != 0 && key != null && key.Trim().Length != 0)
			{
				// An unknown section name gives null from the Hashtable indexer, which is turned
				// into "" below.
				com.dratetor.server.config.CustomSection moCustomSection= (com.dratetor.server.config.CustomSection)soCustomSectiones[section];
				if( moCustomSection != null)
				{
					if( moCustomSection.Section.ContainsKey(key) )
					{
						return ((com.dratetor.server.config.CustomProperty)moCustomSection.Section[key]).Value;
					}
					else
					{
						return "";
					}
				}
				else
				{
					return "";
				}
			}
			return "";
		}

		/// <summary>
		///  カスタムXMLファイルプロパティフィールド値取得マネージャ
		/// </summary>
		/// <remarks>
		/// キーの値なし、Exception例外を送出する
		/// Exception： Customプロパティ
		/// Exceptionメッセージ：値は空値です。
		/// </remarks>
		/// <param name="key">カスタムXMLファイルプロパティフィールド属性名称設定</param>
		/// <returns>キーの値を取得し</returns>
		public static string getKeyValue(string key)
		{
			// A null key, a blank key, a missing key and a key mapped to null all end in the same
			// exception.
			if( key != null && key.Trim().Length != 0 && CustomXMLConfig.CustomXMLSection.Section[key] != null )
			{
				return ((com.dratetor.server.config.CustomProperty)CustomXMLConfig.CustomXMLSection.Section[key]).Value;
			}
			else
			{
				throw new Exception("「" + key + "」値は空値です。");
			}
		}

		/// <summary>
		/// セクション：カスタムXMLファイルプロパティフィールド値取得マネージャ
		/// </summary>
		/// <remarks>
		/// キーの値なし、Exception例外を送出する
		/// Exception： Customプロパティ
		/// Exceptionメッセージ：値は空値です。
		/// </remarks>
		/// <param name="section">セクション属性名称設定</param>
		/// <param name="key">カスタムXMLファイルプロパティフィールド属性名称設定</param>
		/// <returns>キーの値を取得し</returns>
		public static string getKeyValue(string section,string key)
		{
			if(section != null && section.Trim().Length != 0 && key != null && key.Trim().Length != 0)
			{
				com.dratetor.server.config.CustomSection moCustomSection= (com.dratetor.server.config.CustomSection)soCustomSectiones[section];
				// An unknown section and a missing key produce the same message as blank input in
				// the else branch below.
				if( moCustomSection != null && moCustomSection.Section[key] != null)
				{
					return ((com.dratetor.server.config.CustomProperty)moCustomSection.Section[key]).Value;
				}
				else
				{
					throw new Exception("「" + section + "."+ key + "」値は空値です。");
				}
			}
			else
			{
				throw new Exception("「" + section + "."+ key + "」値は空値です。");
			}
		}


		/// <summary>
		/// この操作を実行すると、カスタムプロパティの値を変更し、設定ファイルへ保存します。
		/// </summary>
		/// <version>
		/// 	1.0.0
		/// </version>
		/// <remarks>
		/// メモリ上の設定値を変更し、ファイル自体へも保存します。
		/// </remarks>
		/// <param name="key">カスタムプロパティのキー</param>
		/// <param name="keyvalue">カスタムプロパティの値</param>
		/// <exception cref="System.Exception">
		/// キーは有効値でない場合
		/// </exception>
		public static void setKeyValue(string key ,string keyvalue)
		{
			if(!StringUtil.isNullOrZeroLength(key))
			{
				// The key must already exist, because setKeyValue updates properties but never
				// adds them.
				if(CustomXMLConfig.CustomXMLSection.Section[key] == null)
				{
					throw new Exception("「" + key + "」は存在していません。");
				}

				((com.dratetor.server.config.CustomProperty)CustomXMLConfig.CustomXMLSection.Section[key]).Value = keyvalue;
				// The empty section name makes saveKeyValue load the default section's file and
				// match the Section element that has no Name attribute.
				CustomXMLConfig.saveKeyValue("" ,key ,keyvalue);
			}
			else
			{
				throw new Exception("「" + key + "」値は空値です。");
			}
		}

		/// <summary>
		/// この操作を実行すると、セクション内のカスタムプロパティの値を変更し、設定ファイルへ保存します。
		/// </summary>
		/// <version>
		/// 	1.0.0
		/// </version>
		/// <remarks>
		/// メモリ上の設定値を変更し、ファイル自体へも保存します。
		/// </remarks>
		/// <param name="section">セクション名称</param>
		/// <param name="key">カスタムプロパティのキー</param>
		/// <param name="keyvalue">カスタムプロパティの値</param>
		/// <exception cref="System.Exception">
		/// キーは有効値でない場合
		/// </exception>
		public static void setKeyValue(string  section , string key ,string keyvalue)
		{
			if(section != null && section.Trim().Length != 0 && key != null && key.Trim().Length != 0)
			{

				com.dratetor.server.config.CustomSection moCustomSection= (com.dratetor.server.config.CustomSection)soCustomSectiones[section];
				if( moCustomSection != null)
				{
					if(moCustomSection.Section[key] == null)
					{
						throw new Exception("「" + section + "."+ key + "」は存在していません。");
					}

					((com.dratetor.server.config.CustomProperty)moCustomSection.Section[key]).Value = keyvalue;
					// The in-memory value is already changed when the save runs. If saving throws,
					// the new value exists only in memory.
					CustomXMLConfig.saveKeyValue(section , key , keyvalue);
				}
				else
				{
					throw new Exception("「" + section + "."+ key + "」値は空値です。");
				}
			}
			else
			{
				throw new Exception("「" + section + "."+ key + "」値は空値です。");
			}
		}

		/// <summary>
		/// 保存カスタムプロパティの値マネージャ
		/// </summary>
		/// <version>
		/// 	1.0.0
		/// </version>
		/// <remarks>
		/// 保存カスタムプロパティの値
		/// </remarks>
		/// <param name="section">セクション名称</param>
		/// <param name="key">カスタムプロパティのキー</param>
		/// <param name="keyvalue">カスタムプロパティの値</param>
		/// <exception cref="System.Exception">
		/// 予期しないエラー
		/// </exception> 
		private static void saveKeyValue(string section, string key ,string keyvalue)
		{
			
			XmlDocument xmlDocH = new XmlDocument() ;
			// External resources such as DTDs are not resolved while the document loads.
			xmlDocH.XmlResolver = null;

			//Document読み込み
			//カスタム設定情報保存Document読み込み
			if(StringUtil.isNullOrZeroLength(section))
			{
				xmlDocH.Load( CustomXMLConfig.CustomXMLSection.Path );				
			}
			//カスタム設定情報マルチ保存Document読み込み
			else
			{
				// A named section must have been registered through addCustomXMLSection, because
				// its file Path comes from that registered object.
				if(CustomXMLSectiones[section] == null)
				{
					throw new Exception("「" + section + "」は存在していません。");
				}

				xmlDocH.Load( ((com.dratetor.server.config.CustomSection)CustomXMLSectiones[section]).Path );	
			}

			//カスタム設定情報ルト走査
			XmlNode nodeH = xmlDocH.DocumentElement;

			//Nodeチェック終わり判定
			bool bEnd = true;

			//セクションチェック
			foreach(XmlNode nodeCS in nodeH.ChildNodes)
			{
				//セクションNode ある
				if(nodeCS.Name.Trim().ToUpper() == "SECTION")
				{
					//チェック
					bool bCheck = false;

					//ターゲットセクションあるかどうかチェック
					if(nodeCS.Attributes["Name"] == null)
					{
						// A Section element with no Name attribute matches only when saving to the
						// default, unnamed section.
						if(StringUtil.isNullOrZeroLength(section))
						{
							bCheck = true;
						}
					}
					//属性存在する
					else 
					{
						// Section names are compared exactly, while element names are matched
						// case-insensitively after trimming. Name="Db" matches section "Db" but
						// not "db".
						if(nodeCS.Attributes["Name"].Value == section)
						{
							bCheck = true;
						}
					}

					//属性があります
					if(bCheck)
					{
						//ターゲットプロパティあるかどうかチェック
						foreach(XmlNode nodePS in nodeCS.ChildNodes)
						{
							//属性存在する
							if(nodePS.Name.Trim().ToUpper() == "PROPERTY" && nodePS.Attributes["Key"].Value == key)
							{
								//保存
								nodePS.Attributes["Value"].Value = keyvalue;
								// The file is saved as soon as the matching Property is changed.
								// If no Property with that Key exists, nothing is written and no
								// error is raised.
								if(StringUtil.isNullOrZeroLength(section))
								{
									xmlDocH.Save( CustomXMLConfig.CustomXMLSection.Path );
								}
								else
								{	
									if(CustomXMLSectiones[section] == null)
									{
										throw new Exception("「" + section + "」は存在していません。");
									}
									
									xmlDocH.Save( ((com.dratetor.server.config.CustomSection)CustomXMLSectiones[section]).Path );	
								
								}
								//チェック
								break;																	
							}

						}

						// Set once a matching Section has been processed, whether or not the key
						// was found. Only the first matching Section in the file is ever examined.
						bEnd = false;
					}
				}

				//操作終了
				if(!bEnd)
				{
					// Stops the scan of the root's children after that first matching Section.
					break;
				}
			}
		}

		/*************
		* method area end
		*************/
	}
}
