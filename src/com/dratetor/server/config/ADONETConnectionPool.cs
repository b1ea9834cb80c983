using com.dratetor.db;

namespace com.dratetor.server.config
{
	/// <summary>
	/// server.xmlの&lt;ADONETConnectionPool&gt;タグを格納するクラスです。
	/// </summary>
	public class ADONETConnectionPool
	{
		//コネクションプルー名称
		private string stConnectionPoolName = "";
		//増加度合
		private int miCapacityIncrement = 1;
		//初期コネクション数
		private int miInitialCapacity = 1;
		//最大コネクション数
		private int miMaxCapacity = 1;
		//コネクションストリング
		private string stConnectionString = "";
		//コマンドタイムアウト
		private int miCommandTimeOut = 120;
		//データベースタイプ
		private DBType moDataBaseType = DBType.None;
		//トランザクション分離レベル
		private TransactionIsolationLevel moDataBaseTransactionIsolationLevel = TransactionIsolationLevel.DBDefault;

		/// <summary>
		/// ADONETConnectionPoolを初期化
		/// </summary>
		public ADONETConnectionPool()
		{
		}

		/// <summary>
		/// コネクションプルー名称
		/// </summary>
		public string ConnectionPoolName
		{
			get
			{
				return stConnectionPoolName;
			}
			set
			{
				stConnectionPoolName = value;
			}
		}

		/// <summary>
		/// 増加度合
		/// </summary>
		public int CapacityIncrement
		{
			get
			{
				return miCapacityIncrement;
			}
			set
			{
				miCapacityIncrement = value;
			}
		}

		/// <summary>
		/// 初期コネクション数
		/// </summary>
		public int InitialCapacity
		{
			get
			{
				return miInitialCapacity;
			}
			set
			{
				miInitialCapacity = value;
			}
		}

		/// <summary>
		/// 最大コネクション数
		/// </summary>
		public int MaxCapacity
		{
			get
			{
				return miMaxCapacity;
			}
			set
			{
				miMaxCapacity = value;
			}
		}

		/// <summary>
		/// コネクションストリング
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return stConnectionString;
			}
			set
			{
				stConnectionString = value;
			}
		}

		/// <summary>
		/// コマンドタイムアウト（秒）
		/// </summary>
		public int CommandTimeOut
		{
			get
			{
				return miCommandTimeOut;
			}
			set
			{
				miCommandTimeOut = value;
			}
		}

		/// <summary>
		/// データベースタイプ
		/// </summary>
		public DBType DataBaseType
		{
			get
			{
				return moDataBaseType;
			}
			set
			{
				moDataBaseType = value;
			}
		}

		/// <summary>
		/// トランザクション分離レベル
		/// </summary>
		public TransactionIsolationLevel DataBaseTransactionIsolationLevel
		{
			get
			{
				return moDataBaseTransactionIsolationLevel;
			}
			set
			{
				moDataBaseTransactionIsolationLevel = value;
			}
		}
	}
}
