/*
 * Serves as the base for pages: it fixes the order in which virtual hooks run, keeps chosen page
 * fields alive across postbacks in session state, blocks repeated form posts and logs errors. On a
 * first load OnLoad runs the creation and initialization hooks and puts the page id in ViewState.
 * On a postback it reads that id back and restores every field registered through addCache from a
 * session Hashtable keyed by the page id. OnUnload re-reads those fields and saves the Hashtable
 * again unless the page redirected or an error occurred, while OnInit and OnPreRender pass a
 * one-use token through a hidden field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Threading;
using System.Web.Caching;

namespace com.dratetor.web {

	/// <summary>
	/// 全ページの基管理シート
	/// </summary>
	public class WebPage : System.Web.UI.Page 
	{
		private readonly object syncObject = new object() ;

		/// <summary>
		/// Explicit page id; when it is null or blank, PgID falls back to the executing file path.
		/// </summary>
		private string stPgID = "" ; 
		protected string WebAppName
		{
			get
			{
				return this.Request.ApplicationPath ;
			}
		}
		/// <summary>
		/// Also serves as the session key for cached fields, so pages sharing an id share one
		/// cache; with nothing set it yields Request.CurrentExecutionFilePath, such as
		/// "/app/Order.aspx".
		/// </summary>
		protected string PgID
		{
			get
			{
				if ((stPgID != null) && (stPgID.Trim().Length > 0))
				{
					return stPgID ;
				}
				return Request.CurrentExecutionFilePath ;
			}
			set
			{
				stPgID = value ;
			}
		}
		
		/// <summary>
		/// Program name which is in japanese.
		/// </summary>
		private string mstrPgID_NM = "" ;
		/// <summary>
		/// Program name which is in japanese.
		/// </summary>
		protected string PgID_NM
		{
			get
			{
				return mstrPgID_NM ;
			}
			set
			{
				mstrPgID_NM = value ;
			}
		}

		/// <summary>
		/// ViewState keys that carry PgID and PgID_NM from the first load into each later postback.
		/// </summary>
		private const string PgID_NAME	= "PgID_0283570364107237423" ;
		private const string PgID_NM_NAME	= "PgID_NM_872870857098724756" ;

		//来页フラグ
		private bool isPageRedirect = false ;

		/// <summary>
		/// Taken from the application-wide handler when the page is constructed; OnError
		/// substitutes Logger.writeLogger when it is null.
		/// </summary>
		protected log.LogHandling moLogHandling = server.Application.moLogHandling ;

		// 各ページのメンバーオブジェクト
		private Hashtable moObjs = new Hashtable() ;
		/// <summary>
		/// Session key for moObjs; OnLoad replaces it with PgID on every request, so this initial
		/// text only applies before that assignment.
		/// </summary>
		private string moObjs_NAME	= "moObjs_780237458210617906776127650123129" ;
		/// <summary>
		/// Session key, so the stored error outlives the request in which it happened.
		/// </summary>
		private string ServerLastError_Name = "ServerLastError_78945214789658639582471147853753195" ;

		protected System.Exception ServerLastError
		{
			get
			{
				return (Exception)Session[ServerLastError_Name] ;
			}
			set
			{
				Session[ServerLastError_Name] = value ;
			}
		}

		// #region 要継承メソッド
			
		protected virtual void checkRight()
		{
		}

		/// <summary>
		/// Runs only when checkRight throws RightException, and OnLoad still goes on to the load
		/// hooks afterwards.
		/// </summary>
		protected virtual void checkRightHandling()
		{
		}

		/// <summary>
		/// Hook order in OnLoad is Page_Load1, then Page_Obj_New, Page_Data_Init, Page_Ctl_Init and
		/// Page_Dgd_Init on a first load, or field restore and Page_Reload on a postback, then
		/// Page_Load2.
		/// </summary>
		protected virtual void Page_Load1()
		{
		}

		protected virtual void Page_Load2()
		{
		}

		protected virtual void Page_Obj_New()
		{
		}

		protected virtual void Page_Data_Init()
		{
		}

		protected virtual void Page_Ctl_Init() 
		{
		}

		protected virtual void Page_Dgd_Init()
		{
		}

		protected virtual void Page_Reload()
		{
		}

		protected virtual void Page_Unload()
		{
		}

		/// <summary>
		/// 入力チェック
		/// </summary>
		protected bool checkInput()
		{
			// Reflects the validators' results, so it only has meaning after validation has run,
			// for example inside a postback event handler.
			if ( this.Page.IsValid ) 
			{
				return true ;
			}

			return false ;
		}

		/// <summary>
		/// 論理チェック
		/// </summary>
		protected virtual bool checkLogic()
		{
			return true ;
		}

		private void Page_Obj_New_NAIBU()
		{
		}

		/// <summary>
		/// Drops this page's field Hashtable from session so it is not left behind after a
		/// redirect.
		/// </summary>
		private void Page_Obj_Del()
		{
			if ( moObjs != null )
			{
				lock ( Session )
				{
					Session.Remove ( moObjs_NAME ) ;
				}
			}
		}

		/// <summary>
		/// Writes the live Hashtable back under the page id, replacing whatever session held there.
		/// </summary>
		private void Page_Save_Cache ()
		{
			addRequestParam ( moObjs_NAME , moObjs );
		}

		/// <summary>
		/// Must run before getCache, because the id from ViewState decides which session entry
		/// holds this page's fields.
		/// </summary>
		private void Page_Obj_Cache ()
		{
			PgID = ViewState[ PgID_NAME ] as string ;
			PgID_NM = ViewState[ PgID_NM_NAME ] as string ;
			moObjs_NAME = PgID;
			// Read without removal, so the same Hashtable is updated and saved again at unload; it
			// is null when session expired or the entry was removed.
			moObjs = getRequestParam ( moObjs_NAME , false ) as Hashtable;
			getCache () ;
		}

		// #end region 要継承メソッド

		// #region public (protected) メソッド
		
		protected void sendRedirect ( string forwardsName , string forwardName ) 
		{
			// ThreadAbortException is swallowed because a redirect ends the request by aborting
			// the thread.
			try 
			{
				// Tells OnUnload not to save fields, since the next line removes the session entry
				// and saving would put it back.
				isPageRedirect = true ;

				Page_Obj_Del() ;

				WebUtil.sendRedirect (
					Server ,
					Response,
					Request,
					forwardsName,
					forwardName
					) ;
			}
			catch ( ThreadAbortException )
			{}

		}

		protected void sendRedirect ( string forwardName ) 
		{
			try 
			{
				isPageRedirect = true ;

				Page_Obj_Del() ;

				WebUtil.sendRedirect (
					Server ,
					Response,
					Request,
					forwardName
					) ;
			}
			catch ( ThreadAbortException )
			{}
		}

		protected string findForward ( string forwardName ) 
		{
			return WebUtil.findForward ( forwardName  ) ;
		}

		protected string findForward ( string forwardsName, string forwardName ) 
		{
			return WebUtil.findForward ( forwardsName  , forwardName ) ;
		}

		protected string findKeyValue ( string key ) 
		{
			return WebUtil.findKeyValue ( key  ) ;
		}

		protected string findKeyValue ( string section , string key ) 
		{
			return WebUtil.findKeyValue ( section , key ) ;
		}

		/// <summary>
		/// add request param information
		/// </summary>
		protected void addRequestParam ( string key , object obj ) 
		{
			lock ( Session )
			{
				// A new key is always stored; an existing one is overwritten except
				// Logger.LogHandling_NAME, which keeps its first value.
				if ( Session[ key ] == null ) 
				{
					Session[ key ] = obj ;
				}
				else if ( ! key.Equals ( log.Logger.LogHandling_NAME ) )
				{
					Session[ key ] = obj ; 
				}
			}
		}
		
		/// <summary>
		/// get request param information and remove it 
		/// </summary>
		protected object getRequestParam ( string key ) 
		{
			// Read-once: a found entry is removed, so a second call with the same key returns
			// null.
			lock ( Session )
			{
				object retObj = Session[ key ] ;
				if ( retObj != null )
				{
					Session.Remove ( key ) ;
				}
				return retObj ;
			}
		}

		/// <summary>
		/// get request param information anmd remove or retain it 
		/// </summary>
		protected object getRequestParam ( string key , bool removeFlg ) 
		{
			// With removeFlg false the entry stays, so later calls see the same object.
			lock ( Session )
			{
				object retObj = Session[ key ] ;
				if ( removeFlg && ( retObj != null ) )
				{
					Session.Remove ( key ) ;
				}
				return retObj ;
			}
		}

		protected void addCache ( string key ) 
		{
			// Looks the name up as an instance field of the runtime page type, public or not;
			// addCache("orderTable") records the current value of field orderTable.
			System.Reflection.FieldInfo fieldInfo = GetType().GetField( key  , ( System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public ) ) ;
			// An unknown field name is logged and ignored instead of thrown.
			if ( fieldInfo == null ) 
			{				
				exception.LZException lzEx = new exception.LZException();
				lzEx.PgID = PgID;
				lzEx.FuncName = "WebPage.addCache(" + key + ")";
				lzEx.Description = "「" + key + "」をキャッシュに追加失敗、原因は該当オブジェクトの宣言範囲は必ずpublicとprotectedをしてください。(WebPage.addCache(string key))";
				log.Logger.writeLogger( lzEx );
				return;
			}
			// Remove then Add replaces an existing entry, since Hashtable.Add throws on a
			// duplicate key.
			if ( moObjs.ContainsKey ( key ) == true ) {
				moObjs.Remove ( key ) ;
			}
			moObjs.Add ( key , fieldInfo.GetValue ( this ) ) ;
		}

		private void getCache () 
		{
			// A null table means nothing came back from session, so the fields keep their
			// constructor values.
			if ( moObjs == null )
			{
				util.SystemUtil.WriteLogger ( "" , "[" + PgID + "/" + PgID_NAME + "]Session Timeout!(WebPage.getCache()->moObjs==null)"  ) ;
				return ;
			}
			foreach ( string key in moObjs.Keys )
			{
				System.Reflection.FieldInfo fieldInfo = GetType().GetField( key  , ( System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public ) ) ;
				if ( fieldInfo == null ) 
				{
					
					exception.LZException lzEx = new exception.LZException();
					lzEx.PgID = PgID;
					lzEx.FuncName = "WebPage.getCache()";
					lzEx.Description = "「" + key + "」からキャッシュを取得失敗。(WebPage.getCache())";
					log.Logger.writeLogger( lzEx );
					continue;
				}
				// Writes the saved object back into the field before Page_Reload runs; names with
				// no matching field were logged and skipped above.
				fieldInfo.SetValue( this , moObjs[key] ) ;
			}
		}

		
		/// <summary>
		/// OnLoad
		/// </summary>
		protected override void OnLoad ( EventArgs e ) 
		{
			try 
			{
				// A ThreadAbortException from a redirect here is ignored, and any other failure is
				// wrapped in LZException carrying the page id.
				checkRight () ;
			}
			catch ( exception.RightException )
			{
				checkRightHandling () ;
			}
			catch ( ThreadAbortException )
			{}
			catch ( Exception avE )
			{
				exception.LZException lzEx = new exception.LZException(avE);
				lzEx.PgID = PgID ;
				lzEx.FuncName = "WebPage.OnLoad(...)" ;
				lzEx.ErrDate = DateTime.Now ;
				throw lzEx ;
			}
			try 
			{
				//	执行 OnApplication Start
				server.Application.checkApplicationServerState() ;

				Page_Load1 () ;

				if ( ! IsPostBack ) 
				{
					Page_Obj_New_NAIBU () ;
					Page_Obj_New () ;
					Page_Data_Init () ;
					Page_Ctl_Init () ;
					Page_Dgd_Init () ;

					//add pgid to viewstate.
					ViewState[PgID_NAME] = PgID;
					// Stored now so Page_Obj_Cache on the next postback recovers the same id even
					// when PgID was set in code instead of taken from the path.
					ViewState[PgID_NM_NAME] = PgID_NM;
					// Field entries from here on live in session under the page id.
					moObjs_NAME = PgID;
				}
				else 
				{
					// Restores cached fields first so Page_Reload sees the values left by the
					// previous request.
					Page_Obj_Cache () ;
					Page_Reload () ;                
				}

				Page_Load2 () ;
			}
			catch ( exception.LZException lzEx )
			{
				// An LZException gets its PgID rewritten to the name[id] form before it propagates
				// to OnError.
				lzEx.PgID = GetLogPgIDFormat () ;
				throw lzEx ;
			}
			catch ( ThreadAbortException )
			{}
			catch ( Exception avE )
			{
				exception.LZException lzEx = new exception.LZException(avE);
				lzEx.PgID = GetLogPgIDFormat () ;
				lzEx.FuncName = "Page_Load(...)" ;
				lzEx.ErrDate = DateTime.Now ;
				throw lzEx ;
			}
		}

		/// <summary>
		/// PgID_NM "Order Entry" and PgID "/app/Order.aspx" give "Order Entry[/app/Order.aspx]"; an
		/// unset name gives "[/app/Order.aspx]".
		/// </summary>
		private string GetLogPgIDFormat()
		{
			return PgID_NM + "[" + PgID + "]" ;
		}

		/// <summary>
		/// OnError
		/// </summary>
		protected override void OnError ( EventArgs e ) 
		{
			
			try
			{
				// Kept in session through ServerLastError so the exception can still be read in a
				// later request.
				ServerLastError = Server.GetLastError();

				if (moLogHandling == null) 
				{
					moLogHandling = new log.LogHandling( log.Logger.writeLogger);            
				}

				// 処理を分ける
				switch( Server.GetLastError().GetType().Name.ToUpper() )
				{
					// Branches on the upper-cased simple type name, so a type from any namespace
					// with one of these names takes that branch; plain Exception and
					// UploadFileException are wrapped with this page's id and the time.
					case "EXCEPTION":
					{
						exception.LZException lExLZException = new exception.LZException( Server.GetLastError() );
						lExLZException.PgID = GetLogPgIDFormat() ;
						lExLZException.FuncName = "WebPage.OnError(EventArgs e)" ;
						lExLZException.ErrDate = DateTime.Now ;
						moLogHandling( lExLZException ); 
						break;	
					}
					// An LZException is logged as it is, receiving the page id only when it has
					// none.
					case "LZEXCEPTION":
					{
						exception.LZException LZEx = (exception.LZException)Server.GetLastError();
						if (util.StringUtil.isNullOrZeroLength(LZEx.PgID))
						{
							LZEx.PgID = GetLogPgIDFormat() ;
						}
						moLogHandling( LZEx ); 
						break;	
					}
					case "UPLOADFILEEXCEPTION":
					{
						exception.LZException lZEx = new exception.LZException( Server.GetLastError() );
						lZEx.PgID = GetLogPgIDFormat() ;
						lZEx.FuncName = "WebPage.OnError(EventArgs e)" ;
						lZEx.ErrDate = DateTime.Now ;
						moLogHandling( lZEx ); 
						break;	
					}
					// Rights failures and thread aborts from redirects are not logged.
					case "RIGHTEXCEPTION":
					case "THREADABORTEXCEPTION":
					{
						break;	
					}
					// Any other type is wrapped and its type name appended to the description.
					default:
					{
						exception.LZException lExLZException = new exception.LZException( Server.GetLastError() );
						lExLZException.PgID = GetLogPgIDFormat() ;
						lExLZException.FuncName = "WebPage.OnError(EventArgs e)" ;
						lExLZException.ErrDate = DateTime.Now ;
						lExLZException.Description = "不正常な例外は発生しました。---> " + Server.GetLastError().GetType().Name ; 
						moLogHandling( lExLZException );
						break;	
					}
				}
			}
			catch( Exception ex2 )
			{
				// A failure while logging is itself wrapped and passed to the handler; a second
				// failure there leaves OnError.
				exception.LZException LZEx = new exception.LZException( ex2 );
				LZEx.PgID = GetLogPgIDFormat() ;
				LZEx.FuncName = "WebPage.OnError(EventArgs e)" ;
				LZEx.ErrDate = DateTime.Now ;
				moLogHandling( LZEx ); 
			}
		}

		/// <summary>
		/// OnUnload
		/// </summary>
		protected override void OnUnload ( EventArgs e ) 
		{
			// Saving is skipped after sendRedirect, because that call removed the session entry on
			// purpose.
			if ( ! isPageRedirect ) 
			{
				if ( Server.GetLastError() == null ) 
				{
					// Keys are copied first because addCache removes and re-adds entries, which
					// would break enumeration over moObjs.Keys.
					ArrayList delKeys = new ArrayList() ;
					if ( moObjs == null ) 
					{
						log.Logger.outLogger( "Session Timeout!(WebPage.OnUnload()->moObjs==null)[" + PgID + "]\r\n" );
					}
					else
					{
						foreach ( string key in moObjs.Keys )
						{
							delKeys.Add ( key ) ;
						}
					}
					// Re-reads every registered field so changes made during this request are the
					// ones saved.
					foreach ( string key in delKeys )
					{
						addCache ( key ) ;
					}
				}

				// With an unhandled error nothing is re-read or saved, so the next postback
				// restores the values saved before this request.
				if ( Server.GetLastError() == null ) 
				{
					Page_Save_Cache () ;
				}
			}

			Page_Unload () ;
		}
		// #end region public (protected) メソッド

		// #region protected メソッド

		/// <summary>
		/// WriteLogger
		/// </summary>
		protected void writeLogger( string logFilePre, string content )
		{
			util.SystemUtil.WriteLogger( logFilePre, content );
		}

		/// <summary>
		/// WriteLogger
		/// </summary>
		private void writeLogger( string content )
		{
			util.SystemUtil.WriteLogger( content );
		}

		/// <summary>
		/// WriteLogger
		/// </summary>
		protected void writeLogger( string logName, exception.LZException lzException )
		{
			// Fills the page id only when blank, so an id set by the caller survives.
			if ( (lzException.PgID == null)||(lzException.PgID.Trim().Length == 0) ) 
			{
				lzException.PgID = GetLogPgIDFormat() ;
			}
			log.Logger.writeLogger( logName , lzException );
		}

		/// <summary>
		/// WriteLogger
		/// </summary>
		protected void writeLogger( exception.LZException lzException )
		{
			if ( (lzException.PgID == null)||(lzException.PgID.Trim().Length == 0) ) 
			{
				lzException.PgID = GetLogPgIDFormat() ;
			}
			log.Logger.writeLogger( lzException );
		}


		/// <summary>
		/// Form field name of the one-click token sent with each rendered page.
		/// </summary>
		private static readonly string FirstSubmitIDkey = "__Dratetor_WebControls_OneClickID_30194751639006762016659876567596555231078324";
		private string oneClickID;
		private bool isFirstSubmitValid;

		/// <summary>
		/// 二重送信のチェック
		/// </summary>
		protected bool isFirstSubmit
		{
			get
			{
				return isFirstSubmitValid;
			}
		}

		/// <summary>
		/// OnInit event handler. Checks if current post request is first submit got from client or not.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			if( Context != null )
			{
				// Null when the post carries no token, such as a first GET request.
				oneClickID = Context.Request.Form.Get( FirstSubmitIDkey );
				// The request counts as a first submit when it has no token or the token is not
				// yet in the cache.
				isFirstSubmitValid = oneClickID == null || Context.Cache.Get( oneClickID ) == null;
				if( isFirstSubmitValid && oneClickID != null )
				{
					// Remembered with an absolute expiry of ScriptTimeout seconds and no sliding
					// expiry; with a 90 second timeout, posting the same form again within 90
					// seconds makes isFirstSubmit false.
					Context.Cache.Insert( oneClickID, true, null, DateTime.Now.AddSeconds( Context.Server.ScriptTimeout ), TimeSpan.Zero );
				}
			}
			base.OnInit(e);
		}
        
		/// <summary>
		/// OnPreRender event handler. Put the oneClickID to hidden field, and sends to client browser.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender ( e ) ;
			if( Page != null )
			{
				// A fresh token per render, so each rendered form can be posted once as a first
				// submit.
				string id = Guid.NewGuid().ToString();
				Page.RegisterHiddenField(FirstSubmitIDkey, id);
				Page.Trace.Write("OneClick ID", id);
			}
		}

		public void Tab_To_Enter( WebControl webControl )
		{
			//get current OnKeyDown value
			string onkeydown = webControl.Attributes["onkeydown"];
			if( onkeydown == null )
			{
				onkeydown = "";
			}

			//remove the original
			webControl.Attributes.Remove( "onkeydown" );

			// Keeps any existing handler text and appends a script that turns the key code equal
			// to JSUtil.JS_ENT into 9, the Tab key.
			webControl.Attributes.Add("onkeydown", onkeydown + "if(event.keyCode==" + util.JSUtil.JS_ENT + ") event.keyCode=9;");
		}

		/// <summary>
		/// 添加 js 监听，当输入框中输入了事先设定的特殊按键时，
		/// 将焦点转移至事先指定的下一个控件。
		/// 
		/// !注意: 
		/// 	建议在页面的最后,定义代码段中添加此方法
		/// 	因为要确保此方法使用到的其它控件要生成完毕
		/// 		或是 IsPostBack 了也能生成相应控件的 id
		/// 
		/// 例子: 
		/// 	To_NextControl(
		///		this.txtID,
		///		getAspID(this.btnOk),	// getAspID 是取 asp.net 控件生成后的正确 id
		///		this.btnOk.UniqueID,
		///		new ArrayList( new string[]{
		///			Convert.ToString( Convert.ToInt16( System.Windows.Forms.Keys.F5 ) )
		///			, Convert.ToString( Convert.ToInt16( System.Windows.Forms.Keys.F8 ) )
		///			, Convert.ToString( Convert.ToInt16( System.Windows.Forms.Keys.F12 ) )
		///		})
		///	);
		/// 
		/// </summary>
		/// <param name="webControl">输入框</param>
		/// <param name="controlID">指定的下一个页面控件的 id</param>
		/// <param name="controlName">指定的下一个页面控件的 name</param>
		/// <param name="eventKeys">输入框中处理事件的特殊按键</param>
		protected void To_NextControl
			(
			WebControl webControl
			, string controlID
			, string controlName
			, ArrayList eventKeys
			)
		{
			// 添加监测执行焦点转移的脚本只需要添加一次, 故
			// 若事先已添加则不再重复添加
			if( ! IsStartupScriptRegistered("setFocusFunction")) 
			{
				// 将用以焦点转移的 js 方法整体添加至当前页面

				RegisterStartupScript(
					"setFocusFunction"
					, "\r\n<script language='javascript' type='text/javascript'>\r\n"
					+ "function Dratetor_setFocus( id, name)  {\r\n"
					+ "    var targetControl = Dratetor_setFocus_FindControl( id, name );\r\n"
					+ "    if ( targetControl != null && targetControl.focus ) {\r\n"
					+ "        if (targetControl.disabled == false) targetControl.focus();\r\n"
					+ "	}\r\n"
					+ "}\r\n"
					+ "function Dratetor_setFocus_FindControl( id, name ) {\r\n"
					+ "	if ( typeof(document.getElementById) != 'undefined' ) {\r\n"
					+ "			var focusControl = document.getElementById(id);\r\n"
					+ "			if ( focusControl != null ) \r\n"
					+ "			{\r\n"
					+ "				return focusControl;\r\n"
					+ "			}\r\n"
					+ "		}\r\n"
					+ "		for( var i = 0; i < document.forms.length; i++ ) \r\n"
					+ "	{\r\n"
					+ "		var theForm = document.forms[i];\r\n"
					+ "		var focusControl = theForm[name];\r\n"
					+ "		if ( focusControl != null ) \r\n"
					+ "	{\r\n"
					+ "		return focusControl;\r\n"
					+ "	}\r\n"
					+ "}\r\n"
					+ "return null;\r\n"
					+ "}\r\n"
					+ "</script>"
					);
			}
			
			// 将焦点转移事件 (按下指定按键时将焦点转移至指定控 件) 的监测脚本添加至限定的输入框中

			// get the OnKeyDown value of this text box first
			string onkeydown = webControl.Attributes["onkeydown"];
			if( onkeydown == null )
			{
				onkeydown = "";
			}

			// remove the original
			webControl.Attributes.Remove( "onkeydown" );

			// 生成事先监听设定的按键组成的字符串条件
			// 用以在 onkeydown 脚本中以判断是否执行焦点转移
			string dratetorKeyCondition = "";
			// Switches the loop from the first term to the "||" form after one key has been added.
			int dratetorKeyCount = 0;
			// Keys "116" and "120" build " event.keyCode == 116 || event.keyCode == 120".
			foreach (string each in eventKeys)
			{
				if ( dratetorKeyCount == 0 )
				{
					dratetorKeyCondition += " event.keyCode == " + each + "";
				}
				else
				{
					dratetorKeyCondition += " || event.keyCode == " + each + "";
				}
				dratetorKeyCount = 1;
			}

			// 添加 onkeydown 监听脚本代码至当前的 ComponetTextBox
			webControl.Attributes.Add
				(
				"onkeydown"
				, onkeydown
				  + "javascript:if(" + dratetorKeyCondition
				  + ") {Dratetor_setFocus('"
				  + controlID
				  + "', '"
				  + controlName
				  + "');return false;}"
				);

			// 最后形成的代码范例如下-->
			//<input 
			// autocomplete="off" 
			// maxLength="3" size="5" 
			// onkeydown="javascript:if( event.keyCode == 116 ) {Dratetor_setFocus('Button1', '外部コード');return false;}" 
			// value="111" 
			// name="txtActID" disabled="disabled" />			
		}

		/// <summary>
		/// Returns null when the key is absent from the query string.
		/// </summary>
		public string getQueryString(string keyName)
		{
			return this.Request.QueryString[keyName];
		}
		// #end region protected メソッド

	}
}
