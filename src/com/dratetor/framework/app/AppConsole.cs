/*
 * Base class for console programs. An App_Load entry stores the command-line arguments, and
 * optionally a config XML path and an init object, then calls the overridable App_Run. An
 * exception escaping App_Run is passed to OnError instead of propagating. The default OnError
 * wraps the exception in an LZException, sends it to the log handler and prints its fields to the
 * console.
 */
using System;
using com.dratetor.log;
using com.dratetor.exception;
using com.dratetor.util;

namespace com.dratetor.framework.app
{
    public class AppConsole : BaseObject
    {
        private String[] astrArgs;
        private object mobjInitParameter = null;
        private string mstrDratetorXMLPath = "";
        private string stPgID = "";
        private string mstrPgID_NM = "";
        /// <summary>
        /// Starts with the shared handler from the server Application; OnError builds one around
        /// Logger.writeLogger if it is null.
        /// </summary>
        protected com.dratetor.log.LogHandling moLogHandling = com.dratetor.server.Application.moLogHandling;
        
        public AppConsole()
        {
        }


        /// <summary>
        /// InitParameter　値取得
        /// </summary>
        protected object InitParameter
        {
            get
            {
                return mobjInitParameter;
            }
        }

        /// <summary>
        /// DratetorXMLPath　値取得
        /// </summary>
        protected string DratetorXMLPath
        {
            get
            {
                return mstrDratetorXMLPath;
            }
        }

        /// <summary>
        /// PgID
        /// </summary>
        protected string PgID
        {
            get
            {
                // Null and empty ids both read as an empty string.
                if (StringUtil.isNullOrZeroLength(stPgID))
                {
                    return "";
                }
                else
                {
                    return stPgID;
                }
            }
            set
            {
                this.stPgID = value;
            }
        }

        /// <summary>
        /// PgID_NM
        /// </summary>
        protected string PgID_NM
        {
            get
            {
                if (StringUtil.isNullOrZeroLength(mstrPgID_NM))
                {
                    return "";
                }
                else
                {
                    return mstrPgID_NM;
                }
            }
            set
            {
                this.mstrPgID_NM = value;
            }
        }

        /// <summary>
        /// 引数 値取得
        /// </summary>
        protected string[] CommandArgs
        {
            get
            {
                return astrArgs;
            }
        }

        /// <summary>
        /// App LOAD
        /// </summary>
        /// <param name="args"></param>
        public void App_Load(string[] args)
        {
            try
            {
                //　引数値保存
                astrArgs = args;
                //　開始
                App_Run();
            }
            catch (Exception ptEx)
            {
                // The default OnError reports the failure without rethrowing it, so App_Load
                // returns normally.
                this.OnError(ptEx);
            }
        }

        /// <summary>
        /// App LOAD (コマンドパラメータ)
        /// </summary>
        /// <param name="args"></param>
        public void App_Load_02(string[] args, string pstrDratetorXMLPath)
        {
            try
            {
                //　引数値保存
                astrArgs = args;

                // Stored before App_Run so the subclass can read DratetorXMLPath while running.
                this.mstrDratetorXMLPath = pstrDratetorXMLPath;
                //　開始
                App_Run();
            }
            catch (Exception ptEx)
            {
                this.OnError(ptEx);
            }
        }

        /// <summary>
        /// App LOAD (コマンドパラメータ, InitParam)
        /// </summary>
        /// <param name="args"></param>
        /// <param name="pstrDratetorXMLPath"></param>
        /// <param name="pobjInitParameter"></param>
        public void App_Load_03(string[] args, string pstrDratetorXMLPath, object pobjInitParameter)
        {
            try
            {
                //　引数値保存
                astrArgs = args;

                this.mstrDratetorXMLPath = pstrDratetorXMLPath;

                // Only this overload sets InitParameter; after the other two it stays null.
                this.mobjInitParameter = pobjInitParameter;
                //　開始
                App_Run();
            }
            catch (Exception ptEx)
            {
                this.OnError(ptEx);
            }
        }

        /// <summary>
        /// 起動
        /// </summary>
        protected virtual void App_Run()
        {
        }


        protected virtual void OnError(Exception objEx)
        {
            try
            {
                if (this.moLogHandling == null)
                {
                    this.moLogHandling = new LogHandling(com.dratetor.log.Logger.writeLogger);
                }

                // Dispatch is by simple type name in upper case, so only plain System.Exception
                // matches the first case and a class named LZException matches the second;
                // subclasses of either go to default.
                switch (objEx.GetType().Name.ToUpper())
                {
                    case "EXCEPTION":
                        {
                            LZException lzex = new LZException(objEx);
                            lzex.PgID = this.PgID;
                            // FuncName is a fixed label naming this handler, not the place where
                            // the error arose.
                            lzex.FuncName = "AppConsole.OnError(EventArgs e)";
                            lzex.ErrDate = System.DateTime.Now;
                            moLogHandling(lzex);
                            Console_Out(lzex);
                        }
                        break;
                    case "LZEXCEPTION":
                        {
                            // An existing LZException keeps its function name, date and
                            // description; only a missing program id is filled in.
                            LZException lzex = (LZException)objEx;
                            if (StringUtil.isNullOrZeroLength(lzex.PgID))
                            {
                                lzex.PgID = this.PgID;
                            }
                            moLogHandling(lzex);
                            Console_Out(lzex);
                        }
                        break;
                    default:
                        {
                            LZException lzex = new LZException(objEx);
                            lzex.PgID = this.PgID;
                            lzex.FuncName = "AppConsole.OnError(EventArgs e)";
                            lzex.ErrDate = System.DateTime.Now;
                            // The description records the unexpected type name, e.g. ending with
                            // "---> NullReferenceException".
                            lzex.Description = "不正常な例外は発生しました。---> " + objEx.GetType().Name;
                            moLogHandling(lzex);
                            Console_Out(lzex);
                        }
                        break;
                }
            }
            catch (Exception ex1)
            {
                // If handling itself fails, the exception raised by the handling is wrapped,
                // logged and printed in its place.
                LZException ex = new LZException(ex1);
                ex.PgID = this.PgID;
                ex.FuncName = "AppConsole.OnError(EventArgs e)";
                ex.ErrDate = System.DateTime.Now;
                moLogHandling(ex);
                Console_Out(ex);
            }
        }

        private void Console_Out(LZException lzException)
        {
            try
            {
                System.Console.WriteLine("PgID = " + lzException.PgID);
                System.Console.WriteLine("Func = " + lzException.FuncName);
                // Prints the current time, not the ErrDate stored in the exception.
                System.Console.WriteLine("Date = " + System.DateTime.Now);
                System.Console.WriteLine("SQL  = " + lzException.SqlString);
                System.Console.WriteLine("Desc = " + lzException.Description);
                // A null ExceptionObj throws here, and the empty catch swallows it, ending output
                // after the description line.
                System.Console.WriteLine(lzException.ExceptionObj.ToString());
            }
            catch
            {
            }
        }
    }
}
