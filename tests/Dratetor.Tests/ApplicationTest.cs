using System;
using System.IO;
using NUnit.Framework;

using com.dratetor.db;
using com.dratetor.exception;
using com.dratetor.server;
using com.dratetor.server.monitor;
using com.dratetor.web;

namespace com.dratetor.test
{
	[TestFixture]
	public class ApplicationTest
	{
		[TearDown]
		public void Destroy()
		{
			Application.destroy();
		}

		[Test]
		public void StartInitReadsTheConfigurationAndDestroySuspends()
		{
			Application.startInit(TestConfig.DratetorXml);
			ApplicationMonitor monitor = new ApplicationMonitor();
			Assert.AreEqual(AppServerStateEnum.Success, monitor.AppServerStateEnum);
			Application.checkApplicationServerState();
			Assert.AreEqual("DratetorTest", monitor.ServerName);
			Assert.AreEqual("Second.aspx", WebUtil.findForward("Second"));
			Assert.AreEqual("admin/Menu.aspx", WebUtil.findForward("Admin", "Menu"));
			Assert.AreEqual("Dratetor Test", WebUtil.findKeyValue("Title"));
			Assert.AreEqual("Blue", WebUtil.findKeyValue("Linked", "Color"));
			StringAssert.Contains("起動しました", File.ReadAllText(Path.Combine(TestConfig.LogFolder, "appserver.log")));

			Application.destroy();
			Assert.AreEqual(AppServerStateEnum.Suspend, monitor.AppServerStateEnum);
			Assert.Throws<StartUpException>(Application.checkApplicationServerState);
		}

		[Test]
		public void BadConfigurationLeavesFailure()
		{
			Assert.Throws<Exception>(() => Application.startInit("config/bad_dratetor.xml"));
			Assert.AreEqual(AppServerStateEnum.Failure, new ApplicationMonitor().AppServerStateEnum);
			Assert.Throws<StartUpException>(Application.checkApplicationServerState);
			StringAssert.Contains("ConnectionString", File.ReadAllText(Path.Combine(TestConfig.LogFolder, "appserver.log")));
		}

		[Test]
		public void PoolGrowsToMaxCapacityRefusesPastItAndEmpties()
		{
			Application.startInit(TestConfig.DratetorXml);
			ApplicationMonitor monitor = new ApplicationMonitor();
			DBExe[] exes = new DBExe[3];
			for (int i = 0; i < exes.Length; i++)
			{
				exes[i] = DBExeFactory.getDBExe(TestConfig.MySQLPool);
				exes[i].openConnection();
				Assert.AreEqual(i + 1, monitor.getConnectionInUseCount(TestConfig.MySQLPool));
			}
			Assert.Throws<Exception>(() => DBExeFactory.getDBExe(TestConfig.MySQLPool).openConnection());

			exes[0].closeConnection();
			Assert.AreEqual(2, monitor.getConnectionInUseCount(TestConfig.MySQLPool));
			DBExeFactory.getDBExe(TestConfig.MySQLPool).openConnection();
			Assert.AreEqual(3, monitor.getConnectionInUseCount(TestConfig.MySQLPool));

			Application.destroy();
			Assert.Throws<Exception>(() => monitor.getConnectionInUseCount(TestConfig.MySQLPool));
		}
	}
}
