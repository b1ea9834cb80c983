namespace com.dratetor.web.controls.textbox
{
	/// <summary>
	/// AlignmentEnum 的摘要描述。
	/// </summary>
	public enum AlignmentEnum
	{
		Left, Center, Right
	}
}
