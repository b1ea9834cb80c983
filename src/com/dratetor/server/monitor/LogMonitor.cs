using System.Collections;
using com.dratetor.server.config;
namespace com.dratetor.server.monitor
{
	/// <summary>
	/// Logの情報を格納します。
	/// </summary>
	public class LogMonitor
	{
		//属性名称

		public const string NAME = "LogMonitor_81834734534505982308578934";
		/// <summary>
		/// LogMonitorを初期化
		/// </summary>
		public LogMonitor(){}

		/// <summary>
		/// 「Log」を取りできる
		/// </summary>
		public string LogContent
		{
			get
			{	
				// Read from LogConfig on every call; the monitor has no fields and caches nothing.
				return LogConfig.LogContent;
			}
		}

		/// <summary>
		/// 「Logs」を取りできる
		/// </summary>
		public Hashtable LogContents
		{
			get
			{	
				return LogConfig.LogContents;
			}
		}
	}
}
