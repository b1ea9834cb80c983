using System;

namespace com.dratetor
{
	/// <summary>
	/// 全クラスのベースクラス
	/// </summary>
	/// <remarks>
	/// サーバーログ(Server.Log)へログを出力する共通処理を持つ
	/// </remarks>
	[Serializable]
	public abstract class BaseObject
	{
		public BaseObject()
		{
		}

		/// <summary>
		/// ログを書く
		/// </summary>
		/// <param name="content">ログの本文</param>
		protected void writeLogger(string content)
		{
			com.dratetor.util.SystemUtil.WriteLogger(content);
		}
	}
}
