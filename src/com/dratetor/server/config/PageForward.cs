namespace com.dratetor.server.config
{
	/// <summary>
	/// PageForwardは設定ファイルの<forward>タグを格納するクラスを表します。
	/// </summary>
	/// <remarks>
	/// 汎用クラスのため定義外では使用しない。
	/// </remarks>
	public class PageForward
	{
		/// <summary>
		/// If never set, Name and Path return an empty string, not null.
		/// </summary>
		private string stName = "";
		private string stPath = "";
		/// <summary>
		/// PageForwardを初期化
		/// </summary>
		public PageForward()
		{
		}
		/// <summary>
		/// <forward>タグの[Name]属性の値を返します。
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
		/// <forward>タグの[Path]属性の値を返します。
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
	}
}
