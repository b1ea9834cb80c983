/*
 * One module entry: the type name to create and a Run flag string compared with "true".
 */
using System;

namespace com.dratetor.framework.app
{
	/// <summary>
	/// App・モジュール
	/// </summary>
	public class AppModule
	{
		public String Name = "";
		public String Run = "";
		
		public AppModule()
		{}
	}
}
