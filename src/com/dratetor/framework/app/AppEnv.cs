/*
 * Holds static application configuration: the server XML path and a sorted table of named
 * AppModules groups, filled by AppXMLParser when initEnv parses an app XML file. getAppModule then
 * looks up a module by group name and module name.
 */
using System;
using System.Collections;

namespace com.dratetor.framework.app
{
	/// <summary>
	/// app側の初期情報読取り処理
	/// </summary>
	public class AppEnv
	{
		protected const string AppXML = "app.xml";
		
		public static string ServerXMLPath = "";
		
		/// <summary>
		/// Keys are group names; the table stays sorted by key, which sets the order in which
		/// AppMain runs the groups.
		/// </summary>
		private static SortedList mobjAppModuleses = new SortedList();
		
		public static ArrayList Names = new ArrayList();
		public AppEnv()
		{
		}
		
		public static SortedList AppModuleses
		{
			get
			{
				return mobjAppModuleses;
			}
			set
			{
				mobjAppModuleses = value;
			}
		}
		
		/// <summary>
		/// AppModuleの追加
		/// </summary>
		public static void addAppModules(string name, AppModules pobjAppModules)
		{
			try
			{
				// Null names or groups are ignored, and a group whose name already exists is
				// silently dropped, so the first one wins.
				if (!(name == null || pobjAppModules == null))
				{
					if (!mobjAppModuleses.ContainsKey(name))
					{
						mobjAppModuleses.Add(name, pobjAppModules);
					}
				}
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
		
		/// <summary>
		/// AppModule を返し
		/// </summary>
		/// <param name="AppModulesName">AppModulesの名前</param>
		/// <param name="AppModuleName">AppModulestの名前</param>
		/// <returns>AppModule</returns>
		public static AppModule getAppModule(string AppModulesName, string AppModuleName)
		{
			//　AppModulesを取得する
			AppModules loAppModules;
			
			// Both names must be non-blank after trimming; otherwise an exception naming
			// "Group.Module" is thrown.
			if (!(AppModulesName == null || AppModulesName.Trim().Length == 0 ||
				AppModuleName == null || AppModuleName.Trim().Length == 0))
			{
				//　AppModulesを取得する
				loAppModules = (AppModules) mobjAppModuleses[AppModulesName];
				
				if (loAppModules != null)
				{
					// An unknown module name within a known group returns null rather than
					// throwing.
					return (AppModule) loAppModules.Modules[AppModuleName];
				}
				else
				{
                    throw new Exception("「" + AppModulesName + "." + AppModuleName + "」値は空値です。");
				}
			}
            else
            {
                throw new Exception("「" + AppModulesName + "." + AppModuleName + "」値は空値です。");
			}
		}
		
		
		/// <summary>
		///  Applicationの初期化
		/// </summary>
		public static void  initEnv()
		{
			//　AppXML処理を開く
			AppXMLParser objAppXMLParser = new AppXMLParser();
			// Uses the fixed AppXML name; the overload below accepts any path.
			objAppXMLParser.parseXML(AppXML);
		}

        /// <summary>
        /// Applicationの初期化
        /// </summary>
        public static void initEnv(String strAppXML)
        {
            //　AppXML処理を開く
            AppXMLParser objAppXMLParser = new AppXMLParser();
            objAppXMLParser.parseXML(strAppXML);
        }
	}
}
