// Stand-in for NUnitAsp (NUnit.Extensions.Asp), which no registry serves: the fixture base
// class and the browser that com.dratetor.test.AspTestBaseObject calls. The browser makes real
// HTTP requests with HttpWebRequest and a cookie container; the HTML side is in HtmlTester.
using System;
using System.IO;
using System.Net;
using System.Text;
using NUnit.Framework;
using NUnit.Extensions.Asp.AspTester;
using NUnit.Extensions.Asp.HtmlTester;

namespace NUnit.Extensions.Asp
{
	/// <summary>An NUnit fixture base that gives each test a fresh browser and its current web form.</summary>
	public abstract class WebFormTestCase
	{
		protected HttpClient Browser { get; private set; }

		protected WebFormTester CurrentWebForm { get; private set; }

		[SetUp]
		public void NewBrowser()
		{
			Browser = new HttpClient();
			CurrentWebForm = new WebFormTester(Browser);
		}
	}

	/// <summary>The browser: the current page, its cookies, and the form posted back to the server.</summary>
	public class HttpClient
	{
		private readonly CookieContainer cookies = new CookieContainer();

		public Uri CurrentUrl { get; private set; }

		public string CurrentPageText { get; private set; }

		public CookieContainer Cookies
		{
			get { return cookies; }
		}

		/// <summary>The form of the current page, as the user has filled it in so far.</summary>
		internal HtmlFormTester CurrentForm { get; private set; }

		public void GetPage(string url)
		{
			Load(Resolve(url), null);
		}

		internal void Submit(string action, string body)
		{
			Load(Resolve(action), body);
		}

		private Uri Resolve(string url)
		{
			return CurrentUrl == null ? new Uri(url) : new Uri(CurrentUrl, url);
		}

		// Redirects are followed, so the answer's own address becomes the current URL.
		private void Load(Uri url, string body)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.CookieContainer = cookies;
			if (body != null)
			{
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				byte[] bytes = Encoding.UTF8.GetBytes(body);
				using (Stream stream = request.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
				}
			}
			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
			{
				CurrentPageText = reader.ReadToEnd();
				CurrentUrl = response.ResponseUri;
			}
			CurrentForm = new HtmlFormTester(this, CurrentPageText);
		}
	}
}
