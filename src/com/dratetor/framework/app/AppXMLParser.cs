/*
 * Reads an application XML file with a forward-only XmlTextReader and stores what it finds in the
 * static AppEnv settings. Each start tag is pushed onto the base parser's element path, and each
 * end tag pops it. The upper-cased path decides which element is being handled. Start tags collect
 * trimmed attribute values into pending objects. The matching end tags commit them: the server XML
 * path goes to AppEnv.ServerXMLPath, and each named module group, with its modules, goes into
 * AppEnv.
 */
namespace com.dratetor.framework.app
{
	using System;
	using com.dratetor.server.xml;
	using System.Xml;
	
	/// Title: AppXMLParser
	/// Version: 1.0
	class AppXMLParser : XMLParser {
		public AppXMLParser() {
		}
		
		/// Method: parseXML
		/// Description:
		///   解析機能を実装。
		/// Ver: 1.0
		public override void parseXML(string fileXML) {
			// Attribute values are held here between a start tag and its end tag; a missing
			// attribute is stored as an empty string, never null.
			string mstrModulesName = "";
			string mstrModulesPath = "";
			string mstrModuleName = "";
			string mstrModuleRun = "";
			string mstrServerXml = "";
			AppModules mobjAppModules = new AppModules();
			AppModule mobjAppModule = new AppModule();
			XmlTextReader mobjReader = null;
			try {
				mobjReader = new XmlTextReader(fileXML);
				// With no resolver, external DTDs and entities referenced by the file are not
				// fetched.
				mobjReader.XmlResolver = null;
				while (mobjReader.Read()) {
					switch (mobjReader.NodeType) {
						case XmlNodeType.Element:
							addNode(mobjReader.Name);
							// The path is compared upper-cased, so element names match regardless
							// of case; e.g. a Module element inside Modules inside App matches
							// APP.MODULES.MODULE.
							switch (getCurPath().ToUpper()) {
								case "APP.SERVERXML":
									mstrServerXml = mobjReader.GetAttribute("Path");
									mstrServerXml = (mstrServerXml == null ? "":mstrServerXml.Trim());
									break;
								case "APP.MODULES":
									// A fresh group is created for every Modules element, so
									// modules from an earlier group are not carried over.
									mobjAppModules = new AppModules();
									mstrModulesName = mobjReader.GetAttribute("Name");
									mstrModulesName = (mstrModulesName == null ? "":mstrModulesName.Trim());
									mobjAppModules.Name = mstrModulesName;
									mstrModulesPath = mobjReader.GetAttribute("Path");
									mstrModulesPath = (mstrModulesPath == null ? "":mstrModulesPath.Trim());
									mobjAppModules.Path = mstrModulesPath;
									break;
								case "APP.MODULES.MODULE":
									mobjAppModule = new AppModule();
									mstrModuleName = mobjReader.GetAttribute("Name");
									mstrModuleName = (mstrModuleName == null ? "":mstrModuleName.Trim());
									mobjAppModule.Name = mstrModuleName;
									mstrModuleRun	= mobjReader.GetAttribute("Run");
									mstrModuleRun = (mstrModuleRun == null ? "":mstrModuleRun.Trim());
									mobjAppModule.Run = mstrModuleRun;
									// Modules are keyed by Name, and the name is also appended to
									// the ordered Names list; a module without a Name attribute is
									// stored under an empty string.
									mobjAppModules.addModule(mstrModuleName, mobjAppModule);
									mobjAppModules.Names.Add(mstrModuleName);
									break;
							}
							//空要素（<X .../>）は終わりのタグとして処理する
							if (mobjReader.IsEmptyElement) {
								// XmlTextReader reports no EndElement for a self-closing tag, so
								// jumping to the end handling is what commits its data and pops it
								// from the path; without it the path would keep the element and
								// later paths would not match.
								goto case XmlNodeType.EndElement;
							}
							break;
						case XmlNodeType.EndElement:
							// This is matched before removeNode, so the path still ends with the
							// element being closed.
							switch (getCurPath().ToUpper()) {
								case "APP.SERVERXML":
									AppEnv.ServerXMLPath = mstrServerXml;
									break;
								case "APP.MODULES":
									// A group whose Name is blank is parsed but never registered
									// in AppEnv.
									if (mstrModulesName.Trim().Length != 0) {
										AppEnv.addAppModules(mstrModulesName, mobjAppModules);
										AppEnv.Names.Add(mstrModulesName);
									}
									mobjAppModules = null;
									break;
								case "APP.MODULES.MODULE":
									mstrModuleName = "";
									mobjAppModule = null;
									break;
							}
							removeNode();
							break;
						case XmlNodeType.None:
						case XmlNodeType.Attribute:
						case XmlNodeType.Text:
						case XmlNodeType.CDATA:
						case XmlNodeType.EntityReference:
						case XmlNodeType.Entity:
						case XmlNodeType.ProcessingInstruction:
						case XmlNodeType.Comment:
						case XmlNodeType.Document:
						case XmlNodeType.DocumentType:
						case XmlNodeType.DocumentFragment:
						case XmlNodeType.Notation:
						case XmlNodeType.Whitespace:
						case XmlNodeType.SignificantWhitespace:
						case XmlNodeType.EndEntity:
						case XmlNodeType.XmlDeclaration:
							break;
						// Any node type not listed above aborts the parse with an exception naming
						// that type.
						default:
							throw new Exception("XMLタイプ：「" + mobjReader.NodeType + "」サポートできません。");
					}
				}
			} catch(Exception caught) {
				throw caught;
			} finally {
				// The reader is closed whether parsing succeeded or threw, which releases the
				// file.
				if (mobjReader != null) {
					mobjReader.Close();
				}
			}
		}
	}
}
