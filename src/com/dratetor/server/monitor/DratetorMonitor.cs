/*
 * Reports the base directory and the server, log, page and custom XML file paths held in the
 * static DratetorConfig, which DratetorXMLParser fills with trimmed, non-empty attribute values.
 * Each getter reads the static value on every call.
 */
namespace com.dratetor.server.monitor
{
	/// <summary>
	/// 断開サーバの情報をマンネージメントします。
	/// </summary>
	public class DratetorMonitor
	{
		//属性名称
		public const string NAME = "DratetorMonitor_83465467567847673654611344";
		
		/// <summary>
		/// DratetorMonitorを初期化
		/// </summary>
		public DratetorMonitor(){}

		//ディレクトリパース
		public string DirPath
		{
			get
			{
				return DratetorConfig.DirPath;
			}
		}
		//サーバプロパティ
		public string Server
		{
			get
			{
				return DratetorConfig.Server.Path;
			}
		}

		//ログプロパティ
		public string Log
		{
			get
			{
				return DratetorConfig.Log.Path;
			}
		}

		//ページプロパティ
		public string Page
		{
			get
			{
				return DratetorConfig.Page.Path;
			}
		}

		//カスタムXMLプロパティ
		public string CustomXML
		{
			get
			{
				return DratetorConfig.CustomXML.Path;
			}
		}
	}
}
