/*
 * A base Windows form that gives subclasses a page ID and logging helpers. The text overloads
 * stamp each entry with the current time and the page ID and end it with CRLF. The exception
 * overloads pass the exception to the logger, first giving it the form's ID if its own is blank.
 */
using System;

namespace com.dratetor.win
{
	/// <summary>
	/// WinForm 的摘要描述。
	/// </summary>
	public class WinForm:System.Windows.Forms.Form
	{
    private string stPgID = "" ; 
    protected string PgID
    {
      get
      {
        // A null or whitespace-only ID is read as an empty string.
        if ((stPgID != null) && (stPgID.Trim().Length > 0))
        {
          return stPgID ;
        }
        return "";
      }
      set
      {
        stPgID = value ;
      }
    }

    protected void writeLogger( string content )
    {
      log.Logger.writeLogger( "[" + com.dratetor.util.DateTimeUtil.convertDateTime( System.DateTime.Now , "yyyy-MM-dd HH:mm:ss" ) + "]「" + PgID + "」" + content + "\r\n" );
    }

    protected void writeLogger( string logFilePre, string logContent )
    {
      log.Logger.writeLogger( 
        logFilePre,
        "["+com.dratetor.util.DateTimeUtil.convertDateTime( System.DateTime.Now , "yyyy-MM-dd HH:mm:ss" ) 
        + "]「" + PgID 
        + "」" + logContent + "\r\n" ) ;

    }

    protected void writeLogger( string logName, exception.LZException lzException )
    {
      // This writes the ID into the caller's exception object itself, and keeps any ID the
      // exception already carries.
      if ( lzException.PgID == null || lzException.PgID.Trim().Length == 0 ) 
      {
        lzException.PgID = PgID ;
      }
      log.Logger.writeLogger( logName, lzException );
    }

    protected void writeLogger( exception.LZException lzException )
    {
      if ( lzException.PgID == null || lzException.PgID.Trim().Length == 0 ) 
      {
        lzException.PgID = PgID ;
      }
      log.Logger.writeLogger( lzException );
    }
	}
}
