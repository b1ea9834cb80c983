/*
 * Exposes the running server's name, log and mail settings, connection pool table and server state
 * as read-only properties by reading the static ApplicationConfig on each access, so a monitor
 * instance holds no state of its own and reports the values current at the time of the call. The
 * in-use connection count for one pool is fetched from ConnectionFactory by pool name.
 */
using System;
using System.Collections;
using com.dratetor.db.connpool;
namespace com.dratetor.server.monitor
{
	/// <summary>
	/// ApplicationConfigの情報をマンネージメントします。
	/// </summary>
	public class ApplicationMonitor
	{
		//属性名称
		public const string NAME = "ApplicationMonitor_81452534523456467645677234";
		
		/// <summary>
		/// ApplicationMonitorを初期化
		/// </summary>
		public ApplicationMonitor(){}

		//サーバ名
		public string ServerName
		{
			get
			{
				return ApplicationConfig.ServerName;
			}
		}

		//ServerLogのプロパティ(ApplicationConfigで定義)
		public com.dratetor.server.config.ServerLog ServerLogSetup
		{
			get
			{
				return ApplicationConfig.ServerLogSetup;
			}
		}

		//Email送信用のプロパティ(ApplicationConfigで定義)
		public com.dratetor.server.config.Mail MailSetUp
		{
			get
			{
				return ApplicationConfig.MailSetup;
			}
		}

		//プールの情報
		public System.Collections.Hashtable ConnectionPools
		{
			get
			{
				return ApplicationConfig.ConnectionPools;				
			}
		}

		//プールのために、使用しているコネクションの数
		public int getConnectionInUseCount(String connectionPoolName)
		{
			return ConnectionFactory.getConnectionInUseCount(connectionPoolName);
		}
		//サーバの状態を管理を行う
		public AppServerStateEnum AppServerStateEnum
		{
			get
			{
				return ApplicationConfig.AppServerState;
			}
		}
	}
}
