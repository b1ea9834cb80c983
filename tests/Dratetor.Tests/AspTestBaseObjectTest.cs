using System;
using NUnit.Framework;

using com.dratetor.server;
using com.dratetor.server.monitor;

namespace com.dratetor.test
{
	/// <summary>The project's web test base class, against the example site.</summary>
	[TestFixture]
	public class AspTestBaseObjectTest : AspTestBaseObject
	{
		public AspTestBaseObjectTest() : base(TestConfig.DratetorXml)
		{
		}

		[Test]
		public void FillsTheFormPostsBackAndFollowsTheForward()
		{
			Assert.AreEqual(AppServerStateEnum.Success, new ApplicationMonitor().AppServerStateEnum);
			GetPage(WebSiteTest.SiteUrl + "Default.aspx");
			Assert.AreEqual("Dratetor web sample", GetLabelText("lblTitle"));
			Assert.AreEqual("Agree", GetCheckBoxText("chkAgree"));
			Assert.AreEqual("Red", GetDropDownListSelectedItemText("ddlColor"));

			SetTextBoxText("txtName", "Hanako");
			SetCheckBoxChecked("chkAgree", true);
			SetDropDownListSelectedIndex("ddlColor", 1);
			ButtionClick("btnReload");
			Assert.AreEqual("1", GetLabelText("lblCounter"));
			Assert.AreEqual("Hanako", GetTextBoxText("txtName"));
			Assert.IsTrue(GetCheckBoxChecked("chkAgree"));
			Assert.AreEqual(1, GetDropDownListSelectedIndex("ddlColor"));
			Assert.AreEqual("Blue", GetDropDownListSelectedItemText("ddlColor"));
			Assert.AreEqual("ASP.NET_SessionId", Cookies.GetCookies(CurrentUrl)[0].Name);

			SetCheckBoxChecked("chkAgree", false);
			SetTextBoxText("txtNumber_lzNumberTextBox", "7");
			ButtionClick("btnNext");
			Assert.AreEqual("/Second.aspx", CurrentUrl.AbsolutePath);
			Assert.AreEqual("Arrived through the forward Second.aspx", GetLabelText("lblArrived"));
			StringAssert.Contains("<title>Second</title>", CurrentPageText);
		}
	}
}
