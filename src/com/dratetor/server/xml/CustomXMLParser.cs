/*
 * Reads a custom XML file with a forward-only XmlTextReader and loads its sections into the static
 * CustomXMLConfig. The upper-cased element path picks the action: a Section start begins a new
 * CustomSection, each Property inside it adds a key/value pair, and the Section end stores the
 * finished section as the unnamed default or under its name. A Link element makes a separate
 * parser load another file before this one continues, so linked sections land in the same shared
 * configuration.
 */
using System;
using System.Xml;
using com.dratetor.server.config;
using com.dratetor.util;

namespace com.dratetor.server.xml
{
	/// <summary>
	/// CustomXMLの解決クラス
	/// </summary>
	class CustomXMLParser : XMLParser
	{
		/// <summary>
		/// CustomXMLParserを初期化
		/// </summary>
		public CustomXMLParser()
		{
		}
		/// <summary>
		/// サーバの設定ファイル解決用メソッド
		/// </summary>
		/// <exception cref="System.Exception">
		/// 1.XMLタイプ：「" Exception.Message + XmlNodeTypeに一致できない場合、Exception発生
		/// 2.解決に失敗した場合、Exception発生
		/// 3.Exception発生した場合、上にthrow
		/// </exception>
		public override void parseXML(string fileXML)
		{
			string strName = "";
			string strKey = "";
			string strValue = "";
			CustomSection objCustomSection = new CustomSection();
			CustomProperty objCustomProperty = new CustomProperty();
			XmlTextReader xtrCustomXML = null;
			//リランクへ
			CustomXMLConfig.addLink(fileXML);
			try
			{
				//解決用インスタンスを初期化
				xtrCustomXML = new XmlTextReader(fileXML);
				// Clearing the resolver stops the reader from fetching external DTDs or entities
				// referenced by the file.
				xtrCustomXML.XmlResolver = null;
				while(xtrCustomXML.Read())
				{
					switch(xtrCustomXML.NodeType)
					{
						//ノーマルの始まり
						case XmlNodeType.Element:
							//ノードは処理中の設計
							addNode(xtrCustomXML.Name);
							// Upper-casing makes tag matching case-insensitive, so
							// <customxml><section> matches CUSTOMXML.SECTION; attribute names such
							// as Name and Key are still matched exactly.
							switch(getCurPath().ToUpper())
							{
								case "CUSTOMXML.SECTION":
									objCustomSection = new CustomSection();
									//テイメ名（XMLのSection）を取りできる
									strName = xtrCustomXML.GetAttribute("Name");
									strName = strName == null ? "":strName.Trim();
									//テイメ名（XMLのSection）を設定
									objCustomSection.Name = strName;
									break;
								case "CUSTOMXML.SECTION.PROPERTY":
									objCustomProperty = new CustomProperty();
									//キーを取得
									strKey = xtrCustomXML.GetAttribute("Key");
									strKey = strKey==null ? "":strKey.Trim();
									//値を取得
									strValue = xtrCustomXML.GetAttribute("Value");
									strValue = strValue == null ? "":strValue.Trim();
									//キー値を設定
									objCustomProperty.Key = strKey;
									//バリューを設定
									objCustomProperty.Value = strValue;
									//プロパティを追加
									objCustomSection.addProperty(strKey,objCustomProperty);
									break;

								case "CUSTOMXML.LINK":
									string strPath = "";
									//ファイル名を得る
									strPath = xtrCustomXML.GetAttribute("path");
									if(!StringUtil.isNullOrZeroLength(strPath))
									{
										CustomXMLParser objCustomXMLParser = new CustomXMLParser();
										objCustomXMLParser.parseXML(strPath);
									}
									break;
								default:
									break;
							}
							//空要素（<X .../>）は終わりのタグとして処理する
							if(xtrCustomXML.IsEmptyElement)
							{
								goto case XmlNodeType.EndElement;
							}
							//次のノードへ
							break;

						//ノーマルのエンド
						case XmlNodeType.EndElement:
							//ノードは処理中の設計
							switch(getCurPath().ToUpper())
							{
									//テイメ名（CustomXMLのSection）タグの場合
								case "CUSTOMXML.SECTION":
									// Each section records the file it came from, which tells
									// sections from linked files apart.
									objCustomSection.Path = fileXML;
									// A section without a Name attribute becomes
									// CustomXMLConfig.CustomXMLSection; named ones go to the
									// named-section table.
									if(strName.Trim().Length == 0)
									{
										//CustomXMLを設定する
										CustomXMLConfig.CustomXMLSection = objCustomSection;
									}
									else
									{
										//テイメ名（CustomXMLのSection）を設定する
										CustomXMLConfig.addCustomXMLSection(strName,objCustomSection);
									}
									objCustomSection = null;
									break;

								case "CUSTOMXML.SECTION.PROPERTY":
									strKey = "";
									strValue = "";
									objCustomProperty = null;
									break;
								default:
									break;
							}
							removeNode();
							//次のノードへ
							break;

						case XmlNodeType.None:
							//次のノードへ
							break;

						//属性
						case XmlNodeType.Attribute:
							//次のノードへ
							break;

						case XmlNodeType.Text:
							//次のノードへ
							break;
						case XmlNodeType.CDATA:
							//次のノードへ
							break;
						case XmlNodeType.EntityReference:
							//次のノードへ
							break;
						case XmlNodeType.Entity:
							//次のノードへ
							break;
						case XmlNodeType.ProcessingInstruction:
							//次のノードへ
							break;
						case XmlNodeType.Comment:
							//次のノードへ
							break;
						case XmlNodeType.Document:
							//次のノードへ
							break;
						case XmlNodeType.DocumentType:
							//次のノードへ
							break;
						case XmlNodeType.DocumentFragment:
							//次のノードへ
							break;
						case XmlNodeType.Notation:
							//次のノードへ
							break;
						case XmlNodeType.Whitespace:
							//次のノードへ
							break;
						case XmlNodeType.SignificantWhitespace:
							//次のノードへ
							break;
						case XmlNodeType.XmlDeclaration:
							//次のノードへ
							break;
						// Any node type not listed above ends the parse with an exception naming
						// that type.
						default:
							//余は設計しない
							throw new Exception("XMLタイプ：「" + xtrCustomXML.NodeType + "」サポートできません。");
					}
				}
			}
			catch(Exception exception)
			{
				throw exception;
			}
			finally
			{
				// The reader is closed on success and on failure before the exception propagates.
				if(xtrCustomXML != null)
				{
					xtrCustomXML.Close();
					xtrCustomXML = null;
				}
			}
		}
	}
}
