/*
 * Walks an XML file node by node and keeps soNodePath, a stack of the names of the currently open
 * elements. Subclasses that override parseXML or call the helpers can read the current location as
 * a dotted path through getCurPath. Only element starts and ends change the stack; the other
 * listed node types are passed over.
 */
using System;
using System.Collections;
using System.Xml;

namespace com.dratetor.server.xml
{
	/// <summary>
	/// 共通初期値定義XMLパース
	/// </summary>
	internal class XMLParser
	{
		/// XMLノードパス
		protected ArrayList soNodePath;		
		
		public XMLParser()
		{
			soNodePath = new ArrayList();			
		}
		
		~XMLParser()
		{
			soNodePath = null;						
		}
		
		/// <summary>
		/// XMLの情報を読む
		/// 	XMLの情報ループで読込み
		/// </summary>
		public virtual void  parseXML(string fileXML)
		{
			XmlTextReader objXmlTextReader = null;
			try
			{
                objXmlTextReader = new XmlTextReader(fileXML);
                // With no resolver, external DTDs and entities are not fetched.
                objXmlTextReader.XmlResolver = null;
				while (objXmlTextReader.Read())
				{
					switch (objXmlTextReader.NodeType)
					{
						//　Node値読み込む
						case XmlNodeType.Element : 
							addNode(objXmlTextReader.Name);
							//空要素（<X .../>）は終わりのタグとして処理する
							if (objXmlTextReader.IsEmptyElement)
							{
								// An empty element produces no EndElement node, so it is popped
								// here; for <a><b/></a> the path reads a.b, then a, then empty.
								goto case XmlNodeType.EndElement;
							}
							break;
						
						//　Node値終わり
						case XmlNodeType.EndElement : 
							removeNode();
							break;
						
						case XmlNodeType.None :break;
						case XmlNodeType.Attribute        : break;
						case XmlNodeType.Text             : break;
						case XmlNodeType.CDATA            : break;
						case XmlNodeType.EntityReference  : break;
						case XmlNodeType.Entity           : break;
						case XmlNodeType.ProcessingInstruction: break;
						case XmlNodeType.Comment: break;
						case XmlNodeType.Document: break;
						case XmlNodeType.DocumentType: break;
						case XmlNodeType.DocumentFragment: break;
						case XmlNodeType.Notation: break;
						case XmlNodeType.Whitespace: break;
						case XmlNodeType.SignificantWhitespace: break;
						case XmlNodeType.EndEntity: break;
						case XmlNodeType.XmlDeclaration: break;
						
						default: 
							throw new System.Exception("XMLタイプ：「" + objXmlTextReader.NodeType + "」サポートできません。"); 
					}
				}
			}
			catch (Exception exception)
			{
				throw exception;
			}
			finally
			{
				if (objXmlTextReader != null)
				{
					// The reader is closed on every path, releasing the file.
					objXmlTextReader.Close();
				}
			}
		}
		
		/// <summary>
		/// XMLのpathにノードを追加する
		/// 
		/// 2003.06.01
		/// </summary>
		protected void  addNode(string ptNodeName)
		{
			try
			{
				soNodePath.Add(ptNodeName);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
		
		/// <summary>
		/// XMLのpathからノードを削除する
		/// 
		/// 最後のところから削除する
		/// 
		/// 2003.06.01
		/// </summary>
		protected void  removeNode()
		{
			try
			{
				//　最後のところから削除する
				if (soNodePath.Count > 0)
				{
					soNodePath.RemoveAt(soNodePath.Count - 1);
				}
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
		
		/// <summary>
		/// 　XMLからPath値取得
		/// 　/xml/test/value/AAA
		/// 	or
		/// 　xml.test.value.AAA
		/// 　AAAため、、、
		/// </summary>
		protected string getCurPath()
		{
			int li_i = 0;
			string ls_retVal = "";
			
			try
			{
				for (li_i = 0; li_i < soNodePath.Count; li_i++)
				{
					// Names are joined with dots and no trailing dot: [xml, test, value] gives
					// xml.test.value, and an empty stack gives an empty string.
					if (li_i == soNodePath.Count - 1)
					{
						ls_retVal += soNodePath[li_i].ToString();
					}
					else
					{
						ls_retVal = ls_retVal + soNodePath[li_i].ToString() + ".";
					}
				}
				
				return ls_retVal;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
	}
}
