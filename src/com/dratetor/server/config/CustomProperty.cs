namespace com.dratetor.server.config
{
	/// <summary>
	/// カスタムXMLのプロパティ（Key, Value）を格納するクラスです。
	/// </summary>
	public class CustomProperty
	{
		private string stKey = "";
		private string stValue = "";

		/// <summary>
		/// CustomPropertyを初期化
		/// </summary>
		public CustomProperty()
		{
		}

		/// <summary>
		/// キー
		/// </summary>
		public string Key
		{
			get
			{
				return stKey;
			}
			set
			{
				stKey = value;
			}
		}

		/// <summary>
		/// 値
		/// </summary>
		public string Value
		{
			get
			{
				return stValue;
			}
			set
			{
				stValue = value;
			}
		}
	}
}
