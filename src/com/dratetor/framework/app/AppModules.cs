/*
 * A group of modules taken from one assembly path, with the modules kept in a SortedList keyed by
 * name.
 */
using System;
using System.Collections;

namespace com.dratetor.framework.app
{
	/// <summary>
	/// App・モジュールグループ
	/// </summary>
	public class AppModules
	{
		private string stName, stPath;
		private SortedList mobjAppModules;
		
		public ArrayList Names = new ArrayList();
		
		public AppModules()
		{
			mobjAppModules = new SortedList();
		}
		
		/// <summary>
		/// 名前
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
		/// 値
		/// </summary>
		public string Path
		{
			get
			{
				return stPath;
			}
			set
			{
				stPath = value;
			}
		}
		
		/// <summary>
		/// モジュール格納
		/// </summary>
		public SortedList Modules
		{
			get
			{
				return mobjAppModules;
			}
			set
			{
				mobjAppModules = value;
			}
		}
		
		/// <summary>
		/// モジュール格納
		/// </summary>
		public void addModule(string key, AppModule pobjAppModule)
		{
			try
			{
				// Null keys or modules are ignored, but a duplicate key throws, whereas
				// AppEnv.addAppModules silently keeps the first group.
				if (!(key == null || pobjAppModule == null))
				{
					if (!mobjAppModules.ContainsKey(key))
					{
						mobjAppModules.Add(key, pobjAppModule);
					}
					else
					{
						throw new Exception("アプリケーションモジュール「" + key + "」もう存在しています。");
					}
				}
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
	}
}
