namespace com.dratetor.web.controls.dialog
{
	/// <summary>
	/// 对话框事件
	/// </summary>
	public delegate void DialogResultEventHandler(object sender, DialogResultEventArgs e) ;
}
