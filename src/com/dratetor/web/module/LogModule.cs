/*
 * An HTTP module that appends text to a daily log file at the start and end of each request and
 * when an unhandled error is raised. Each entry begins with a bracketed timestamp and the request
 * path and client address. Start entries add the posted form fields, and error entries add form
 * fields, session keys and the last server exception. Writes go through one static lock, so
 * concurrent requests in the process append one at a time.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using com.dratetor.io.file;
using com.dratetor.server;
using com.dratetor.util;

namespace com.dratetor.web.module
{
    /// <summary>
    /// ログモジュール
    /// </summary>
    public class LogModule : IHttpModule
    {
        /// <summary>
        /// Static, so the lock is shared by every module instance the runtime creates.
        /// </summary>
        private static readonly object logLock = new object();

        public LogModule()
        {
        }
        public void Dispose()
        {
        }

        public void Init(HttpApplication application)
        {
            // Hooks the three application events this module logs on.
            application.BeginRequest +=
              new EventHandler(this.OnBeginRequest);
            application.EndRequest +=
              new EventHandler(this.OnEndRequest);

             application.Error +=
              new EventHandler(this.OnError);


        }

        /// <summary>
        /// エラー発生時
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private void OnError(object obj, EventArgs args)
        {
            HttpApplication application = (HttpApplication)obj;
            string msg = "";
            msg = msg + getBaseContent(application) + "\r\n";
            msg = msg + getFormContent(application) + "\r\n";
            msg = msg + getSessionContent(application) + "\r\n";
            // The last error's ToString text includes the exception message and stack trace.
            msg += application.Server.GetLastError().ToString();

            // The exception text has no trailing line break, so one is added here; the begin and
            // end messages already end with one.
            this.LogOut(getDate() + "エラー開始：" + msg + "\r\n");
        }

        /// <summary>
        /// リクエスト開始
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private void OnBeginRequest(object obj, EventArgs args)
        {
            HttpApplication application = (HttpApplication)obj;
            string msg = "";
            msg = msg + getBaseContent(application) + "\r\n";
            msg = msg + getFormContent(application) + "\r\n";

            this.LogOut(getDate() + "リクエスト開始：" + msg);
        }
        /// <summary>
        /// リクエスト終了
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private void OnEndRequest(object obj, EventArgs args)
        {
            HttpApplication application = (HttpApplication)obj;
            string msg = "";
            msg = msg + getBaseContent(application) + "\r\n";

            this.LogOut(getDate() + "リクエスト終了：" + msg);
        }

        /// <summary>
        /// ログを出力
        /// </summary>
        /// <param name="content">ログ</param>
        private void LogOut(string content)
        {
            FileIO fileIO = new FileIO();

            // Serialises appends so entries from parallel requests do not interleave in the file.
            lock (logLock)
            {
                fileIO.OStringFileDefault(getLogPath(), content, FileMode.Append);
            }
        }

        /// <summary>
        /// セッションの中のパラメータを取得
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        private string getSessionContent(HttpApplication application)
        {
            string result = "";
            //セッションがない場合（静的ファイル、存在しないページ、セッション取得前）はnull
            HttpSessionState session = application.Context.Session;
            // Only the session key names are logged, not their values; a missing session and an
            // empty one both end up as "Session is null".
            for (int i = 0; session != null && i < session.Contents.Count; i++)
            {
                result = result + session.Contents.Keys[i] + "|";
            }
            if (result.Trim().Length == 0)
            {
                result = "Session is null";
            }

            return result;
        }

        /// <summary>
        /// リクエストのパラメータを取得
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        private string getFormContent(HttpApplication application)
        {
            string result = "";
            for (int i = 0; i < application.Request.Form.Count; i++)
            {
                string key = application.Request.Form.GetKey(i);
                // Any field whose key contains "password" in any letter case, such as
                // "UserPassword", is written as ****.
                string value = (key != null && key.ToLowerInvariant().Contains("password")) ? "****" : application.Request.Form.Get(i);
                result = result + key + "=" + value + "|";
            }
            if (result.Trim().Length == 0)
            {
                // A request with no form fields, such as a plain GET, is logged with this
                // placeholder.
                result = "GetSubmit";
            }

            return result;
        }


        /// <summary>
        /// リクエストのぼ基本内容を取得
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        private string getBaseContent(HttpApplication application)
        {
            string result = "";
            result = result + application.Request.Path + "；";//アドレス
            result = result + "クライアントIP：" + application.Request.UserHostAddress;

            return result;
        }

        /// <summary>
        /// ログファイルパス
        /// </summary>
        /// <returns></returns>
        private string getLogPath()
        {
            // LogPath is joined directly to the name, so it must end with a separator; the file
            // name follows the pattern DebugyyyyMMdd.log, giving one file per day.
            return ApplicationConfig.LogPath + "Debug" + DateTimeUtil.convertDateTime(DateTime.Now,"yyyyMMdd") + ".log";
        }

        /// <summary>
        /// 日本語の現在時刻を返す。
        /// </summary>
        /// <returns></returns>
        private string getDate()
        {
            // Wraps the current time, formatted as yyyy/MM/dd HH:mm:ss, in square brackets.
            return "[" + DateTimeUtil.convertDateTime(DateTime.Now, "yyyy/MM/dd HH:mm:ss") + "]";
        }

    }
}
