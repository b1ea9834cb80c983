/*
 * Reads the log configuration file and stores the CDATA text of each Log element under LOG-CONFIG
 * in the static LogConfig. The Log start tag captures its Name attribute, CDATA nodes set the
 * pending value, and the Log end tag saves it as the unnamed default or under its name before
 * clearing both. Plain text nodes are ignored, so log content has to be wrapped in CDATA.
 */
using System;
using System.Xml;
using com.dratetor.server.config;


namespace com.dratetor.server.xml
{
	/// <summary>
	/// LogXMLの解決クラス
	/// </summary>
	class LogXMLParser : XMLParser
	{
		/// <summary>
		/// LogXMLParserを初期化
		/// </summary>
		public LogXMLParser()
		{
		}
		/// <summary>
		/// Log設定ファイル解決用メソッド
		/// </summary>
		/// <exception cref="System.Exception">
		/// 1.XMLタイプ：「" Exception.Message + XmlNodeTypeに一致できない場合、Exception発生
		/// 2.解決に失敗した場合、Exception発生
		/// 3.Exception発生した場合、上にthrow
		/// </exception>
		public override void parseXML(string fileXML)
		{
			string strName = "";
			string strValue = "";
			XmlTextReader xtrPageXML = null;
			try
			{
				//解決用インスタンスを初期化
				xtrPageXML = new XmlTextReader(fileXML);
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
								case "LOG-CONFIG.LOG":
									//テイメ名（XMLのLog）を取りできる
									strName = xtrPageXML.GetAttribute("Name");
									strName = strName == null ? "":strName.Trim();
									break;

								// Any other start tag, including one nested inside a Log, clears
								// the captured name, so the enclosing Log is then saved as the
								// unnamed content.
								default:
									//テイメ名（XMLのLog）を初期する
									strName = "";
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
									//テイメ名（XMLのLog）タグの場合
								case "LOG-CONFIG.LOG":
									// With <Log Name="err"><![CDATA[msg]]></Log> this calls
									// addLog("err", "msg"), while a Log without Name assigns its
									// text to LogContent.
									if(strName.Trim().Length == 0)
									{
										LogConfig.LogContent = strValue;
									}
									else
									{
										//テイメ名（XMLのLog）を設定する
										LogConfig.addLog(strName,strValue);
									}
									strName ="";
									strValue ="";
									break;
								default:
									strName ="";
									break;
							}
							removeNode();
							//次のノードへ
							break;

						case XmlNodeType.CDATA:
							// strValue is cleared only when a Log closes, so a Log takes the last
							// CDATA seen since the previous Log closed, including CDATA outside
							// any Log.
							strValue = xtrPageXML.Value;
							//次のノードへ
							break;

						case XmlNodeType.None:
							//次のノードへ
							break;

						case XmlNodeType.Text:
							//次のノードへ
							break;

						//属性
						case XmlNodeType.Attribute:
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
