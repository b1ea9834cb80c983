namespace com.dratetor.net.ftp{
	/// <summary>
	/// Summary description for FTPFileTransferType.
	/// </summary>
	public enum FTPFileTransferType
	{
		ASCII = 1 ,
		Binary = 2
	}
}
