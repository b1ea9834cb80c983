using System.Collections;
using com.dratetor.server.config;
namespace com.dratetor.server.monitor
{
	/// <summary>
	/// CustomXMLの情報を格納します。
	/// </summary>
	public class CustomXMLMonitor
	{
		//属性名称
		public const string NAME = "CustomXMLMonitor_0089112037123469837123408342";

		/// <summary>
		/// CustomXMLMonitorを初期化
		/// </summary>
		public CustomXMLMonitor(){}
		/// <summary>
		/// Sectionを取りできる
		/// </summary>
		public CustomSection Section
		{
			get
			{	
				// Read from CustomXMLConfig on each call; the monitor has no fields, so values
				// reflect the configuration at the time of the call.
				return CustomXMLConfig.CustomXMLSection;
			}
		}
		/// <summary>
		/// Sectiones取りできる
		/// </summary>
		public Hashtable Sectiones
		{
			get
			{	
				return CustomXMLConfig.CustomXMLSectiones;
			}
		}
		/// <summary>
		/// Links取りできる
		/// </summary>
		public Hashtable Links
		{
			get
			{	
				return CustomXMLConfig.Links;
			}
		}
	}
}
