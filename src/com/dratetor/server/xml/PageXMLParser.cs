/*
 * Reads the page transition configuration file into the static PageConfig. Each Forwards block
 * under PAGE-CONFIG starts a fresh PageForwards named by its Name attribute, every Forward inside
 * adds a name-to-path entry, and the closing Forwards tag stores the block as the unnamed default
 * or under its name. Element paths come from addNode, removeNode and getCurPath, upper-cased so
 * tag case does not matter.
 */
using System;
using System.Xml;
using com.dratetor.server.config;

namespace com.dratetor.server.xml
{
	/// <summary>
	/// PageXMLの解決クラス
	/// </summary>
	class PageXMLParser : XMLParser
	{
		/// <summary>
		/// PageXMLParserを初期化
		/// </summary>
		public PageXMLParser()
		{
		}	
		/// <summary>
		/// ページ遷移設定ファイル解決用メソッド
		/// </summary>
		/// <exception cref="System.Exception">
		/// 1.XMLタイプ：「" Exception.Message + XmlNodeTypeに一致できない場合、Exception発生
		/// 2.解決に失敗した場合、Exception発生
		/// 3.Exception発生した場合、上にthrow
		/// </exception>
		public override void parseXML(string fileXML)
		{
			string strName = "";
			string strMapName = "";
			string strMapPath = "";
			PageForwards objPageForwards = new PageForwards();
			PageForward objPageForward;
			XmlTextReader xtrPageXML = null;
			try
			{
				//解決用インスタンスを初期化
				xtrPageXML = new XmlTextReader(fileXML);
				// Clearing the resolver stops the reader from fetching external DTDs or entities
				// referenced by the file.
				xtrPageXML.XmlResolver = null;
				while(xtrPageXML.Read())
				{
					switch(xtrPageXML.NodeType)
					{
						//ノーマルの始まり
						case XmlNodeType.Element:
							//ノードは処理中の設計
							addNode(xtrPageXML.Name);
							switch(getCurPath().ToUpper())
							{
								case "PAGE-CONFIG.FORWARDS":
									objPageForwards = new PageForwards();
									//テイメ名（XMLのForwards）を取りできる
									strName = xtrPageXML.GetAttribute("Name");
									strName = strName == null ? "":strName.Trim();
									//テイメ名（XMLのForwards）を設定
									objPageForwards.Name = strName;
									break;
								case "PAGE-CONFIG.FORWARDS.FORWARD":
									objPageForward = new PageForward();
									//キーを取得
									strMapName = xtrPageXML.GetAttribute("Name");
									strMapName = strMapName==null ? "":strMapName.Trim();
									//値を取得
									strMapPath = xtrPageXML.GetAttribute("Path");
									strMapPath = strMapPath == null ? "":strMapPath.Trim();
									//キー値を設定
									objPageForward.Name = strMapName;
									//バリューを設定
									objPageForward.Path = strMapPath;
									//フォワードを追加
									objPageForwards.addForward(strMapName,objPageForward);
									break;
								default:
									break;
							}
							//空要素（<X .../>）は終わりのタグとして処理する
							if(xtrPageXML.IsEmptyElement)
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
									//テイメ名（XMLのForwards）タグの場合
								case "PAGE-CONFIG.FORWARDS":
									// strName still holds this block's trimmed Name because only a
									// new Forwards start tag changes it.
									if(strName.Trim().Length == 0)
									{
										PageConfig.Forwards = objPageForwards;
									}
									else
									{
										//テイメ名（XMLのForwards）を設定する
										PageConfig.addForwards(strName,objPageForwards);
									}
									// The next Forwards start tag assigns a new instance before
									// any Forward in it is added.
									objPageForwards = null;
									break;

								case "PAGE-CONFIG.FORWARDS.FORWARD":
									strMapName = "";
									strMapPath = "";
									objPageForward = null;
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
							throw new Exception("XMLタイプ：「" + xtrPageXML.NodeType + "」サポートできません。");
					}
				}
			}
			catch(Exception exception)
			{
				throw exception;
			}
			finally
			{
				if(xtrPageXML != null)
				{
					xtrPageXML.Close();
					xtrPageXML = null;
				}
			}
		}
	}
}
