using com.dratetor.exception ;

namespace com.dratetor.log{
	/// <summary>
	/// Summary description for LogHandling.
	/// </summary>
	public delegate void LogHandling( LZException lzex ) ;
}
