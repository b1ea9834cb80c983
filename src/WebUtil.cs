using System;
using System.Web;

using com.dratetor.server;

namespace com.dratetor.web
{
	/// <summary>
	/// Webページ共通処理
	/// </summary>
	/// <remarks>
	/// page.xmlのフォワードとカスタムXMLの値を取得し、フォワードへリダイレクトする
	/// </remarks>
	public class WebUtil
	{
		public WebUtil()
		{
		}

		/// <summary>
		/// フォワードのパスを取得する
		/// </summary>
		/// <param name="forwardName">フォワード名称</param>
		/// <returns>URLパス</returns>
		public static string findForward(string forwardName)
		{
			try
			{
				return PageConfig.getPageForward(forwardName);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// フォワードズのフォワードのパスを取得する
		/// </summary>
		/// <param name="forwardsName">フォワードズ名称</param>
		/// <param name="forwardName">フォワード名称</param>
		/// <returns>URLパス</returns>
		public static string findForward(string forwardsName, string forwardName)
		{
			try
			{
				return PageConfig.getPageForward(forwardsName, forwardName);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// カスタムXMLのキーの値を取得する
		/// </summary>
		/// <param name="key">キー</param>
		/// <returns>キーの値</returns>
		public static string findKeyValue(string key)
		{
			try
			{
				return CustomXMLConfig.getKeyValue(key);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// カスタムXMLのセクションのキーの値を取得する
		/// </summary>
		/// <param name="section">セクション名称</param>
		/// <param name="key">キー</param>
		/// <returns>キーの値</returns>
		public static string findKeyValue(string section, string key)
		{
			try
			{
				return CustomXMLConfig.getKeyValue(section, key);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// page.xmlのパス（サイトのルートから）をサイト内のURLにする
		/// </summary>
		private static string getSitePath(HttpRequest request, string path)
		{
			return request.ApplicationPath.TrimEnd('/') + "/" + path.TrimStart('/');
		}

		/// <summary>
		/// フォワードへリダイレクトする
		/// </summary>
		public static void sendRedirect(HttpServerUtility server, HttpResponse response, HttpRequest request, string forwardName)
		{
			try
			{
				response.Redirect(getSitePath(request, findForward(forwardName)));
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// フォワードズのフォワードへリダイレクトする
		/// </summary>
		public static void sendRedirect(HttpServerUtility server, HttpResponse response, HttpRequest request, string forwardsName, string forwardName)
		{
			try
			{
				response.Redirect(getSitePath(request, findForward(forwardsName, forwardName)));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	}
}
