/*
 * Console entry point that reads app.xml, starts the server Application with the server XML path,
 * runs every configured module marked to run, then shuts Application down. Modules run in sorted
 * group and module order. For each group, the group's assembly is loaded and App_Load is invoked
 * on a new instance by reflection.
 */
using System;
using System.Reflection;
using System.IO;

using com.dratetor.server;
using com.dratetor.util;
using com.dratetor.exception;

namespace com.dratetor.framework.app
{
	/// <summary>
	/// App起動するクラス
	/// </summary>
	public class AppMain
	{
        [STAThread]
		public static void Main(string[] args)
		{
			try
			{
				//　app xml 値読取
				AppEnv.initEnv();
				
				//　初期起動
				Application_Start(args);
				
				//　実行
				Application_Run(args);
				
				//　終了
				Application_End(args);
			}
			catch (Exception ex)
			{
				// An exception in config reading or startup lands here, skipping the module run
				// and Application.destroy.
				Console.WriteLine(ex.ToString());
			}
		}
		
		/// <summary>
		/// Applicationを開く
		/// </summary>
		/// <param name="args">引数</param>
		protected static void  Application_Start(string[] args)
		{
			Application.startInit(AppEnv.ServerXMLPath);
		}
		
		/// <summary>
		/// Applicationを終了
		/// </summary>
		/// <param name="args">引数</param>
		protected static void  Application_End(string[] args)
		{
			Application.destroy();
		}
		
		/// <summary>
		/// Applicationを実行
		/// </summary>
		/// <param name="args">引数</param>
		protected static void  Application_Run(string[] args)
		{
			Object loObject;
			// A one-element array reused for every call, holding args as App_Load's single
			// argument.
			Object[] loObjects = new Object[1];
			AppModules loAppModules;
			AppModule loAppModule;
			Assembly loAssembly;
			MethodInfo loMethodInfo;

			//　容器内C#を起動
			System.Collections.ICollection lcICol = AppEnv.AppModuleses.Keys;
			foreach (string key in lcICol)
			{
				try
				{
					loAppModules = (AppModules) AppEnv.AppModuleses[key];
					if (loAppModules != null)
					{
						//ASの動的ライブラリを取得
						loAssembly = Assembly.LoadFrom(loAppModules.Path);
						
						System.Collections.ICollection lcICol2 = loAppModules.Modules.Keys;
						foreach (string key2 in lcICol2)
						{
							try
							{
								loAppModule = (AppModule) loAppModules.Modules[key2];
								if (loAppModule != null)
								{
									// Run must be exactly "true"; any other value, including a
									// different letter case, skips the module.
									if (loAppModule.Run.Equals("true"))
                                    {
                                        // Name must be a full type name in the group's assembly;
                                        // CreateInstance returns null for an unknown name, which
                                        // then fails at GetType and is printed.
                                        loObject = loAssembly.CreateInstance(loAppModule.Name);
                                        loMethodInfo = loObject.GetType().GetMethod("App_Load");
                                        loObjects[0] = args;
                                        // Modules run one after another on this thread; an error
                                        // in one module is printed and the remaining modules still
                                        // run.
                                        loMethodInfo.Invoke(loObject, loObjects);
									}
								}
							}
							catch (Exception ex)
							{
								Console.WriteLine(ex.ToString());
							}
						}
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.ToString());
				}
			}
        }
	}
}
