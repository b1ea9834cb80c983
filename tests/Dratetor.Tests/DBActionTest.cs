using System;
using System.Data;
using NUnit.Framework;

using com.dratetor.db;
using com.dratetor.framework.action;
using com.dratetor.server;
using com.dratetor.server.monitor;
using com.dratetor.util.sql;

namespace com.dratetor.test
{
	public class ItemAction : DBComAction
	{
		public ItemAction()
		{
			moDBExe = DBExeFactory.getDBExe(TestConfig.MySQLPool);
		}

		public int RenameInTransaction(string name)
		{
			beginTransaction();
			int count = moDBExe.executeUpdate("UPDATE ITEM SET NAME = '" + name + "'");
			rollbackTransaction();
			return count;
		}

		public DataSet Names()
		{
			moDBExe.openConnection();
			return moDBExe.getDataSet("SELECT NAME FROM ITEM ORDER BY ID");
		}
	}

	[TestFixture]
	public class DBActionTest
	{
		[TearDown]
		public void Stop()
		{
			Application.destroy();
		}

		[Test]
		public void RollbackLeavesTheTableAndDisposeReturnsTheConnection()
		{
			Application.startInit(TestConfig.DratetorXml);
			ApplicationMonitor monitor = new ApplicationMonitor();
			ItemAction action = new ItemAction();
			string before = action.Names().GetXml();
			Assert.AreEqual(1, monitor.getConnectionInUseCount(TestConfig.MySQLPool));

			action.Dispose();
			Assert.AreEqual(0, monitor.getConnectionInUseCount(TestConfig.MySQLPool));

			action = new ItemAction();
			action.RenameInTransaction("Changed");
			Assert.AreEqual(0, monitor.getConnectionInUseCount(TestConfig.MySQLPool));
			Assert.AreEqual(before, action.Names().GetXml());
			action.Dispose();
		}

		[Test]
		public void ExecutedSqlIsLoggedInTheServerLogFormat()
		{
			string sql = "SELECT ID,\r\n       NAME\r\nFROM ITEM WHERE ID = 1 AND NAME = 'Format'";
			foreach (string format in new string[] { "single", "multi", "plain" })
			{
				Application.startInit("config/dratetor_" + format + ".xml");
				DBExe exe = DBExeFactory.getDBExe(TestConfig.MySQLPool);
				exe.openConnection();
				exe.getDataSet(sql);
				exe.closeConnection();
				Application.destroy();
			}
			string log = TestConfig.ReadDayLog("");
			StringAssert.Contains("]" + SQLUtil.SQLToSingleLine(sql) + "\r\n", log);
			StringAssert.Contains("]\r\n" + SQLUtil.SQLToMultiLine(sql, true) + "\r\n", log);
			StringAssert.Contains("]" + sql + "\r\n", log);
			Assert.IsFalse(SQLUtil.SQLToSingleLine(sql).Contains("\n"));
		}
	}
}
