using System;
using com.dratetor.db;

namespace com.dratetor.framework.action
{
	/// <summary>
	/// データベースを使うアクションのベースクラス
	/// </summary>
	public class DBAction : IDisposable
	{
		/// <summary>
		/// データベース実行オブジェクト
		/// </summary>
		protected DBExe moDBExe;

		public DBAction()
		{
		}

		/// <summary>
		/// DBExe 解放
		/// </summary>
		public virtual void Dispose()
		{
		}
	}
}
