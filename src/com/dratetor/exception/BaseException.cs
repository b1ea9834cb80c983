/*
 * Base for the application's exceptions. At construction it captures a text stack trace of the
 * code that created it and exposes it through TrackPath.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace com.dratetor.exception{
	/// <summary>
	/// BaseException の概要の説明です。
	/// </summary>
	public class BaseException :System.Exception
	{
        private string mstrTrackPath = "";

		public BaseException()
		{
            TrackPath = GetTracePath();
        }
		
		public BaseException(string message):base(message)
		{
            TrackPath = GetTracePath();
        }
		
		public BaseException(string message, System.Exception exp):base(message, exp)
		{
            TrackPath = GetTracePath();
        }
        
        
        /// <summary>
        /// トレースパス取得
        /// </summary>
        /// <returns>トレースパス</returns>
        private String GetTracePath()
        {
            StringBuilder trackPath = new StringBuilder();
            // Skips the first three frames, starting with GetTracePath and the constructor; true
            // requests file and line data, which exist only when debug symbols are available.
            StackTrace stackTrace = new StackTrace(3, true);
            for(int i = 0; i < stackTrace.FrameCount; i++)
            {
                StackFrame frame = stackTrace.GetFrame(i);
                // Each frame becomes one line with type, method signature, file and line; without
                // symbols the file is blank and the line is 0.
                trackPath.Append("   at " 
                       + frame.GetMethod().ReflectedType.FullName + "." + frame.GetMethod() + " in " + frame.GetFileName() + " line " + frame.GetFileLineNumber() + " \r\n");
            }
            // TrimEnd drops the trailing line break after the last frame.
            return trackPath.ToString().TrimEnd();
        }

        /// <summary>
        /// トレースパス
        /// </summary>
        public String TrackPath
        {
            get
            {
                return mstrTrackPath;
            }
            set
            {
                mstrTrackPath = value;
            }
        }
    }
}
