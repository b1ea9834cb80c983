/*
 * Exception for a failure during startup, with a startup-error default message.
 */
namespace com.dratetor.exception
{
	/// <summary>
	/// StartUpException の概要の説明です。
	/// </summary>
	public class StartUpException:BaseException
	{
		public StartUpException():base("起動例外が発生しました。")
		{}
		
		public StartUpException(string message):base(message)
		{}
	}
}
