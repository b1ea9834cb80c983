/*
 * Exception for a failed file upload, with an upload-failure default message.
 */
namespace com.dratetor.exception
{
	/// <summary>
	/// UploadFileException の概要の説明です。
	/// </summary>
	public class UploadFileException:BaseException
	{
		
		public UploadFileException():base("ファイルがアプロッド失敗しました。")
		{
		}
		
		public UploadFileException(string message):base(message)
		{
		}
	}
}
