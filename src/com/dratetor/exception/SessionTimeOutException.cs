/*
 * Exception for an expired session, with a session-timeout default message.
 */
namespace com.dratetor.exception
{
	/// <summary>
	/// SessionTimeOutException の概要の説明です。
	/// </summary>
	public class SessionTimeOutException:BaseException
	{
		
		public SessionTimeOutException():base("セッションタイムアウト。")
		{}
		
		public SessionTimeOutException(string message):base(message)
		{}
	}
}
