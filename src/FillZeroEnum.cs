namespace com.dratetor.web.controls.number
{
	/// <summary>
	/// Position where zeros are filled in.
	/// </summary>
	public enum FillZeroEnum
	{
		FillNone,
		FillFront,
		FillBack
	}
}
