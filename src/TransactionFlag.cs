namespace com.dratetor.db{
	/// <summary>
	/// Summary description for TransactionFlag.
	/// </summary>
	public enum TransactionFlag
	{
		Begin = 0 ,
		RollBack = 1 ,
		Commit = 2 
	}
}
