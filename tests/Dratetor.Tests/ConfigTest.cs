using System;
using System.IO;
using NUnit.Framework;

using com.dratetor.db;
using com.dratetor.server;
using com.dratetor.server.config;
using com.dratetor.server.monitor;
using com.dratetor.server.xml;

namespace com.dratetor.test
{
	[TestFixture]
	public class ConfigTest : TestBaseObject
	{
		public ConfigTest() : base(TestConfig.DratetorXml)
		{
		}

		[Test]
		public void PageForwards()
		{
			Assert.AreEqual("Default.aspx", PageConfig.getPageForward("Top"));
			Assert.AreEqual("admin/Menu.aspx", PageConfig.getPageForward("Admin", "Menu"));
			Assert.Catch(() => PageConfig.getPageForward(""));
			Assert.Catch(() => PageConfig.getPageForward("Unknown"));
			Assert.Catch(() => PageConfig.getPageForward("Unknown", "Menu"));
			Assert.Catch(() => PageConfig.getPageForward("Admin", ""));
		}

		[Test]
		public void CustomXmlValues()
		{
			Assert.AreEqual("Dratetor Test", CustomXMLConfig.getKeyValue("Title"));
			Assert.AreEqual("test@127.0.0.1", CustomXMLConfig.getKeyValue("Mail", "From"));
			Assert.AreEqual("Blue", CustomXMLConfig.getKeyValueCutNull("Linked", "Color"));
			Assert.AreEqual("「Missing」値は空値です。", Assert.Catch(() => CustomXMLConfig.getKeyValue("Missing")).Message);
			Assert.AreEqual("「Mail.Missing」値は空値です。", Assert.Catch(() => CustomXMLConfig.getKeyValue("Mail", "Missing")).Message);
			Assert.Catch(() => CustomXMLConfig.getKeyValue("NoSection", "From"));
			Assert.Catch(() => CustomXMLConfig.getKeyValue(""));
			Assert.AreEqual("", CustomXMLConfig.getKeyValueCutNull("Missing"));
			Assert.AreEqual("", CustomXMLConfig.getKeyValueCutNull("NoSection", "From"));
			Assert.AreEqual("", CustomXMLConfig.getKeyValueCutNull("Mail", "Missing"));
		}

		[Test]
		public void SetKeyValueChangesMemoryAndFile()
		{
			string value = Guid.NewGuid().ToString("N");
			CustomXMLConfig.setKeyValue("Counter", value);
			Assert.AreEqual(value, CustomXMLConfig.getKeyValue("Counter"));
			StringAssert.Contains("Value=\"" + value + "\"", File.ReadAllText("config/custom.xml"));

			CustomXMLConfig.setKeyValue("Linked", "Color", "Red");
			Assert.AreEqual("Red", CustomXMLConfig.getKeyValue("Linked", "Color"));
			StringAssert.Contains("Value=\"Red\"", File.ReadAllText("config/custom2.xml"));
			CustomXMLConfig.setKeyValue("Linked", "Color", "Blue");

			Assert.Catch(() => CustomXMLConfig.setKeyValue("Missing", "x"));
			Assert.Catch(() => CustomXMLConfig.setKeyValue("NoSection", "Color", "x"));
			Assert.AreEqual("「Linked.Missing」は存在していません。", Assert.Catch(() => CustomXMLConfig.setKeyValue("Linked", "Missing", "x")).Message);
		}

		[Test]
		public void TheParserClosesTheFileItRead()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "<Log-Config><Log Name=\"A\"/></Log-Config>");
			new XMLParser().parseXML(file);
			File.WriteAllText(file, "<Log-Config></Log-Config>");
			File.Delete(file);
		}

		[Test]
		public void LogTemplates()
		{
			StringAssert.StartsWith("[%PgID%]", LogConfig.getLog());
			StringAssert.StartsWith("UPPER [%PGID%]", LogConfig.getLog("Upper"));
			Assert.AreEqual("「Unknown」ログパターンは空値です。", Assert.Catch(() => LogConfig.getLog("Unknown")).Message);
			Assert.Catch(() => LogConfig.getLog(""));
		}

		[Test]
		public void MonitorsShowTheConfiguration()
		{
			DratetorMonitor dratetor = new DratetorMonitor();
			Assert.AreEqual("config/", dratetor.DirPath);
			Assert.AreEqual("config/server.xml", dratetor.Server);
			Assert.AreEqual("config/page.xml", dratetor.Page);
			Assert.AreEqual("config/log.xml", dratetor.Log);
			Assert.AreEqual("config/custom.xml", dratetor.CustomXML);

			Assert.AreEqual("Second.aspx", ((PageForward)new PageMonitor().Forwards.Forwards["Second"]).Path);
			Assert.IsTrue(new PageMonitor().Forwardses.ContainsKey("Admin"));
			StringAssert.Contains("%Exception%", new LogMonitor().LogContent);
			Assert.IsTrue(new LogMonitor().LogContents.ContainsKey("Upper"));

			CustomXMLMonitor custom = new CustomXMLMonitor();
			Assert.IsTrue(custom.Section.Section.ContainsKey("Title"));
			Assert.IsTrue(custom.Sectiones.ContainsKey("Mail"));
			Assert.IsTrue(custom.Links.ContainsKey("config/custom2.xml"));

			ApplicationMonitor application = new ApplicationMonitor();
			Assert.AreEqual("log/", application.ServerLogSetup.LogPath);
			Assert.AreEqual("127.0.0.1", application.MailSetUp.SMTPServerIP);
			ADONETConnectionPool pool = (ADONETConnectionPool)application.ConnectionPools[TestConfig.MySQLPool];
			Assert.AreEqual(DBType.MySQL, pool.DataBaseType);
			Assert.AreEqual(TransactionIsolationLevel.ReadCommitted, pool.DataBaseTransactionIsolationLevel);
			Assert.AreEqual(3, pool.MaxCapacity);
			Assert.AreEqual(30, pool.CommandTimeOut);
			Assert.AreEqual(120, ((ADONETConnectionPool)application.ConnectionPools["PostgreSQLPool"]).CommandTimeOut);
		}
	}
}
