namespace com.dratetor.framework.action
{
	/// <summary>
	/// DBAction を拡張する。
	/// DBComAction をそうぞくして、トランザクションを係る処理でできるようになれました。
	/// 
	/// 2008.09.09
	/// </summary>
	public class DBComAction:DBAction
	{
		public DBComAction():base()
		{
		}
		
		/// <summary>
		/// トランザクションスタート
		/// </summary>
		protected void  beginTransaction()
		{
			// These helpers only set the flag on moDBExe; what runs when it changes belongs to
			// DBExe.
			this.moDBExe.Transaction = com.dratetor.db.TransactionFlag.Begin;
		}
		
		/// <summary>
		/// トランザクションCommit
		/// </summary>
		protected void  commitTransaction()
		{
			this.moDBExe.Transaction = com.dratetor.db.TransactionFlag.Commit;
		}
		
		/// <summary>
		/// トランザクションRollback
		/// </summary>
		protected void  rollbackTransaction()
		{
			this.moDBExe.Transaction = com.dratetor.db.TransactionFlag.RollBack;
		}
		
		/// <summary>
		/// DBExe 解放
		/// 接続解除
		/// </summary>
		public override void Dispose()
		{
            // Base cleanup runs before the connection is closed; a null moDBExe skips the close.
            base.Dispose();
			if (moDBExe != null)
			{
				moDBExe.closeConnection();
            }
		}
	}
}
