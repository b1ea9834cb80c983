/*
 * Reads the main configuration file and copies the base directory and the paths of the server,
 * page, log and custom XML configuration files into the static DratetorConfig. Each start tag
 * pushes its name and the upper-cased element path selects which attribute to read; every end tag,
 * real or implied by an empty element, pops it again. Only elements that are present get
 * validated: a listed element whose attribute is missing or blank throws, while an absent element
 * leaves its DratetorConfig value untouched.
 */
using System;
using System.Xml;
using com.dratetor.server.config;

namespace com.dratetor.server.xml
{
	/// <summary>
	/// DratetorXMLの解決クラス
	/// </summary>
	class DratetorXMLParser : XMLParser
	{
		/// <summary>
		/// DratetorXMLParserを初期化
		/// </summary>
		public DratetorXMLParser()
		{
		}
		/// <summary>
		/// Primos設定ファイル解決用メソッド
		/// </summary>
		/// <exception cref="System.Exception">
		/// 1.XMLタイプ：「" Exception.Message + XmlNodeTypeに一致できない場合、Exception発生
		/// 2.解決に失敗した場合、Exception発生
		/// 3.Exception発生した場合、上にthrow
		/// </exception>
		public override void parseXML(string dratetorXML)
		{
			XmlTextReader xtrDratetorXML = null;
			try
			{
				//解決用インスタンスを初期化
				xtrDratetorXML = new XmlTextReader(dratetorXML);
				// Clearing the resolver stops the reader from fetching external DTDs or entities
				// referenced by the file.
				xtrDratetorXML.XmlResolver = null;
				String strTmp = "";
				while(xtrDratetorXML.Read())
				{
					switch(xtrDratetorXML.NodeType)
					{
						//ノーマルの始まり
						case XmlNodeType.Element:
							//ノードは処理中の設計
							addNode(xtrDratetorXML.Name);
							// Matching is on the full upper-cased path, so <Server> counts only
							// directly under the Dratetor root; the same tag at another depth is
							// ignored.
							switch(getCurPath().ToUpper())
							{
								case "DRATETOR":
									//ディレクトリパースを取りできる
									strTmp = xtrDratetorXML.GetAttribute("DirPath");
									// Two checks give different messages, one for a missing
									// attribute and one for an empty or whitespace-only value, so
									// DirPath="  " trims to length 0 and hits the second.
									if(strTmp == null)
									{
										throw new Exception("プリモス.ディレクトリパース(Dratetor.DirPath)が見つかれません。");
									}
									else if(strTmp.Trim().Length == 0)
									{
										throw new Exception("プリモス.ディレクトリパース(Dratetor.DirPath)は空値です。");
									}
									// Only the trimmed value is stored, so surrounding spaces in
									// the file do not reach DratetorConfig.
									DratetorConfig.DirPath = strTmp.Trim();
									break;
								case "DRATETOR.SERVER":
									//サーバパースを取りできる
									strTmp = xtrDratetorXML.GetAttribute("Path");
									if(strTmp == null)
									{
										throw new Exception("サーバ.パース(Dratetor.Server.Path)が見つかれません。");
									}
									else if(strTmp.Trim().Length == 0)
									{
										throw new Exception("サーバ.パース(Dratetor.Server.Path)は空値です。");
									}
									DratetorConfig.Server.Path = strTmp.Trim();
									break;
								case "DRATETOR.PAGE":
									//ページパースを取りできる
									strTmp = xtrDratetorXML.GetAttribute("Path");
									if(strTmp == null)
									{
										throw new Exception("ページ.パース(Dratetor.Page.Path)が見つかれません。");
									}
									else if(strTmp.Trim().Length == 0)
									{
										throw new Exception("ページ.パース(Dratetor.Page.Path)は空値です。");
									}
									DratetorConfig.Page.Path = strTmp.Trim();
									break;
								case "DRATETOR.LOG":
									//ログパースを取りできる
									strTmp = xtrDratetorXML.GetAttribute("Path");
									if(strTmp == null)
									{
										throw new Exception("ログ.パース(Dratetor.Log.Path)が見つかれません。");
									}
									else if(strTmp.Trim().Length == 0)
									{
										throw new Exception("ログ.パース(Dratetor.Log.Path)は空値です。");
									}
									DratetorConfig.Log.Path = strTmp.Trim();
									break;
								case "DRATETOR.CUSTOMXML":
									//カスタムXMLパースを取りできる
									strTmp = xtrDratetorXML.GetAttribute("Path");
									if(strTmp == null)
									{
										throw new Exception("ログ.パース(Dratetor.CustomXML.Path)が見つかれません。");
									}
									else if(strTmp.Trim().Length == 0)
									{
										throw new Exception("ログ.パース(Dratetor.CustomXML.Path)は空値です。");
									}
									DratetorConfig.CustomXML.Path = strTmp.Trim();
									break;
								default:
									break;
							}
							//空要素（<X .../>）は終わりのタグとして処理する
							if(xtrDratetorXML.IsEmptyElement)
							{
								goto case XmlNodeType.EndElement;
							}
							//次のノードへ
							break;

						//ノーマルのエンド
						case XmlNodeType.EndElement:
							//ノードは処理中の設計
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
							throw new Exception("XMLタイプ：「" + xtrDratetorXML.NodeType + "」サポートできません。");
					}
				}
			}
			catch(Exception exception)
			{
				throw exception;
			}
			finally
			{
				if(xtrDratetorXML != null)
				{
					xtrDratetorXML.Close();
					xtrDratetorXML = null;
				}
			}
		}
	}
}
