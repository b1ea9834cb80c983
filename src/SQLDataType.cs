/*
 * Internal codes that classify SQL values as boolean, number, string or date, or mark them as not
 * supported.
 */
namespace com.dratetor.util.sql
{
	/// <summary>
	/// SQLDataType
	/// </summary>
	internal enum SQLDataType
	{
		BOOLEAN = 0 ,
		NUMBER = 1 ,
		STRING = 2 ,
		DATE = 3 ,
		NOTSUPPORTED = 4
	}
}
