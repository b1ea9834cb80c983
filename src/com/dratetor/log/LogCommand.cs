/*
 * Holds string constants, each a percent-delimited token whose name matches a LoggerVO property,
 * such as %PgID% for PgID.
 */
namespace com.dratetor.log
{
	using System;
	
	class LogCommand
	{
		public const string PgID = "%PgID%";
		public const string FuncName = "%FuncName%";
		public const string ErrDate = "%ErrDate%";
		public const string SqlString = "%SqlString%";
		public const string Description = "%Description%";
		public const string ExceptionObj = "%Exception%";
		
		public LogCommand()
		{
		}
	}
}
