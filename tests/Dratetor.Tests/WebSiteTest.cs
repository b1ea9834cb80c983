using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using NUnit.Framework;

namespace com.dratetor.test
{
	/// <summary>
	/// Over HTTP against the example site (examples/web) that the test command starts on
	/// http://127.0.0.1:8081/ (WEB_PORT sets another port).
	/// </summary>
	[TestFixture]
	public class WebSiteTest
	{
		private CookieContainer cookies;
		private string page;
		private Uri address;

		public static string SiteUrl
		{
			get { return "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WEB_PORT") ?? "8081") + "/"; }
		}

		public static string SiteLog(string prefix)
		{
			string dir = TestContext.CurrentContext.TestDirectory;
			while (!Directory.Exists(Path.Combine(dir, "examples", "web")))
			{
				dir = Path.GetDirectoryName(dir);
			}
			string file = Path.Combine(dir, "examples", "web", "App_Data", "log", prefix + DateTime.Now.ToString("yyyyMMdd") + ".log");
			return File.Exists(file) ? File.ReadAllText(file) : "";
		}

		[SetUp]
		public void NewBrowser()
		{
			cookies = new CookieContainer();
		}

		private HttpStatusCode Send(string url, string body)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(SiteUrl), url));
			request.CookieContainer = cookies;
			if (body != null)
			{
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				byte[] bytes = Encoding.UTF8.GetBytes(body);
				request.GetRequestStream().Write(bytes, 0, bytes.Length);
			}
			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException e)
			{
				response = (HttpWebResponse)e.Response ?? throw e;
			}
			using (response)
			using (StreamReader reader = new StreamReader(response.GetResponseStream()))
			{
				page = reader.ReadToEnd();
				address = response.ResponseUri;
				return response.StatusCode;
			}
		}

		/// <summary>Posts the page's hidden fields, the given fields and the button, as a browser does.</summary>
		private HttpStatusCode Click(string button, NameValueCollection fields)
		{
			StringBuilder body = new StringBuilder();
			foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\" />"))
			{
				body.Append(hidden.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value)) + "&");
			}
			foreach (string key in fields.Keys)
			{
				body.Append(HttpUtility.UrlEncode(key) + "=" + HttpUtility.UrlEncode(fields[key]) + "&");
			}
			body.Append(button + "=" + button);
			return Send(address.AbsolutePath, body.ToString());
		}

		private static NameValueCollection Fields(string number)
		{
			NameValueCollection fields = new NameValueCollection();
			fields["txtNumber$lzNumberTextBox"] = number;
			fields["txtName"] = "Taro";
			fields["txtPassword"] = "secret-word";
			fields["chkAgree"] = "on";
			fields["ddlColor"] = "Blue";
			return fields;
		}

		private static string InputValue(string html, string name)
		{
			string input = Regex.Match(html, "<input[^>]* name=\"" + Regex.Escape(name) + "\"[^>]*>").Value;
			return Regex.Match(input, " value=\"([^\"]*)\"").Groups[1].Value;
		}

		private static string Label(string html, string id)
		{
			return Regex.Match(html, "<span id=\"" + id + "\">([^<]*)</span>").Groups[1].Value;
		}

		[Test]
		public void FirstGetFillsThePageAndCarriesTheOneClickField()
		{
			Assert.AreEqual(HttpStatusCode.OK, Send("Default.aspx", null));
			Assert.AreEqual("Dratetor web sample", Label(page, "lblTitle"));
			Assert.AreEqual("0", Label(page, "lblCounter"));
			StringAssert.Contains("name=\"__Dratetor_WebControls_OneClickID_", page);
		}

		[Test]
		public void PostBacksKeepTheCounterAndTheButtonForwardsToTheSecondPage()
		{
			Send("Default.aspx", null);
			Click("btnReload", Fields(""));
			Assert.AreEqual("1", Label(page, "lblCounter"));
			Click("btnReload", Fields(""));
			Assert.AreEqual("2", Label(page, "lblCounter"));
			Assert.AreEqual("Taro", InputValue(page, "txtName"));
			string before = page;

			Click("btnNext", Fields("42"));
			Assert.AreEqual("/Second.aspx", address.AbsolutePath);
			Assert.AreEqual("Arrived through the forward Second.aspx", Label(page, "lblArrived"));

			// the forward drops the page's cache: a post-back of the page left behind starts again
			page = before;
			address = new Uri(new Uri(SiteUrl), "Default.aspx");
			Click("btnReload", Fields(""));
			Assert.AreEqual("1", Label(page, "lblCounter"));
		}

		[Test]
		public void NumberTextBoxRefusesLettersAndFillsZeros()
		{
			Send("Default.aspx", null);
			Click("btnNext", Fields("4a"));
			Assert.AreEqual("/Default.aspx", address.AbsolutePath);
			StringAssert.Contains("Numbers only", page);

			Click("btnReload", Fields("42"));
			Assert.AreEqual("00042", InputValue(page, "txtNumber$lzNumberTextBox"));
		}

		[Test]
		public void LogModuleLogsRequestsWithMaskedPasswordsAndErrors()
		{
			Send("Default.aspx", null);
			string marker = "Log" + Guid.NewGuid().ToString("N");
			NameValueCollection fields = Fields("");
			fields["txtName"] = marker;
			Click("btnReload", fields);
			string debug = SiteLog("Debug");
			StringAssert.Contains("リクエスト開始：/Default.aspx；クライアントIP：127.0.0.1", debug);
			StringAssert.Contains("txtName=" + marker + "|txtPassword=****|", debug);
			StringAssert.DoesNotContain("secret-word", debug);
			StringAssert.Contains("リクエスト終了：/Default.aspx", debug);

			page = page.Replace("id=\"__VIEWSTATE\" value=\"", "id=\"__VIEWSTATE\" value=\"tampered" + marker);
			Assert.AreEqual(HttpStatusCode.InternalServerError, Click("btnReload", Fields("")));
			StringAssert.Contains("エラー開始：/Default.aspx", SiteLog("Debug"));
			StringAssert.Contains("WebPage.OnError(EventArgs e)", SiteLog(""));

			Assert.AreEqual(HttpStatusCode.NotFound, Send(marker + ".aspx", null));
			StringAssert.Contains("エラー開始：/" + marker + ".aspx", SiteLog("Debug"));
		}
	}
}
