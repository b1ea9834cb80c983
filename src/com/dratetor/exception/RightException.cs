/*
 * Exception for a missing permission, with a no-permission default message.
 */
namespace com.dratetor.exception{
	/// <summary>
	/// RightException の概要の説明です。
	/// </summary>
	public class RightException:BaseException
	{
		public RightException():base("権限なし。")
		{}
		
		public RightException(string message):base(message)
		{}
	}
}
