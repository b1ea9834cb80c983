namespace com.dratetor.net.ftp{
	/// <summary>
	/// Summary description for FTPMode.
	/// </summary>
	public enum FTPMode
	{
		Passive = 1 , 
		Active = 2
	}
}
