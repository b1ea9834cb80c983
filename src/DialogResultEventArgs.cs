namespace com.dratetor.web.controls.dialog
{
	/// <summary>
	/// 对话框事件参数
	/// </summary>
	public class DialogResultEventArgs : System.EventArgs
	{
		public DialogResultEventArgs()
		{
		}
	}
}
