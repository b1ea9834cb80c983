namespace com.dratetor.server{
	/// <summary>
	/// AppServerStateEnum enum
	/// Suspend/Starting/Success/Failure
	/// </summary>
	public enum AppServerStateEnum
	{
		Suspend = 0,
		Starting = 1,
		Success = 2,
		Failure = 3
	}

}
