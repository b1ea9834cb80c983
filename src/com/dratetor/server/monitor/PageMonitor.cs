using System.Collections;
using com.dratetor.server.config;
namespace com.dratetor.server.monitor
{
	/// <summary>
	/// ページ遷移の情報を格納します。
	/// </summary>
	public class PageMonitor
	{
		//属性名称
		public const string NAME = "PageMonitor_81834432534123677878685634";

		/// <summary>
		/// PageMonitorを初期化
		/// </summary>
		public PageMonitor(){}
		/// <summary>
		/// Forwardsを取りできる
		/// </summary>
		public PageForwards Forwards
		{
			get
			{	
				// Both getters read PageConfig on each call; this monitor has no fields of its
				// own.
				return PageConfig.Forwards;
			}
		}
		/// <summary>
		/// フォワーズ（複数の場合）を得ます。
		/// </summary>
		public Hashtable Forwardses
		{
			get
			{	
				return PageConfig.Forwardses;
			}
		}
	}
}
