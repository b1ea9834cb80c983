namespace com.dratetor.db.sql.impl
{
	internal class ConnectionPostgreSQL : ConnectionImpl
	{
		public ConnectionPostgreSQL(string ptConnectionString)
		{
		}
		public ConnectionPostgreSQL(string ptConnectionString,TransactionIsolationLevel transactionIsolationLevel)
		{
		}
	}
}
