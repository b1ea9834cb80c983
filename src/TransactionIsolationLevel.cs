using System;

namespace com.dratetor.db{
	/// <summary>
	/// Summary description for TransactionIsolationLevel.
	/// </summary>
	public enum TransactionIsolationLevel 
	{
		DBDefault = 0 ,
		ReadCommitted = 1 ,
		ReadUncommitted = 2 ,
		RepeatableRead = 3 ,
		Serializable = 4 
	}
}
