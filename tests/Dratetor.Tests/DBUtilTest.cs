using System;
using System.Data;
using NUnit.Framework;

using com.dratetor.db;
using com.dratetor.db.oo;
using com.dratetor.framework.action;
using com.dratetor.server;
using com.dratetor.util;

namespace com.dratetor.test
{
	[TestFixture]
	public class DBUtilTest
	{
		[Test]
		public void ConvertNullGivesEachKindItsEmptyValue()
		{
			foreach (string kind in new string[] { "INTEGER", "BOOLEAN", "BYTE", "DOUBLE", "LONG", "SINGLE", "decimal" })
			{
				Assert.AreEqual("0", DBUtil.convertNull(DBNull.Value, kind), kind);
				Assert.AreEqual("0", DBUtil.convertNull(null, kind), kind);
				Assert.AreEqual("0", DBUtil.convertNull(" ", kind), kind);
			}
			Assert.AreEqual("12", DBUtil.convertNull(12, "INTEGER"));
			Assert.AreEqual("", DBUtil.convertNull(DBNull.Value, "STRING"));
			Assert.AreEqual("", DBUtil.convertNull(null, "OBJECT"));
			Assert.AreEqual("abc", DBUtil.convertNull("abc", "STRING"));
			Assert.AreEqual(DateTime.MinValue, DBUtil.convertNull(DBNull.Value, "DATE"));
			DateTime now = DateTime.Now;
			Assert.AreEqual(now, DBUtil.convertNull(now, "DATE"));
			Assert.AreEqual(new byte[0], DBUtil.convertNull(DBNull.Value, "BYTEARRAY"));
			Assert.AreEqual(0UL, DBUtil.convertNull(DBNull.Value, "TIMESTAMP"));
			Assert.AreEqual(0x0102UL, DBUtil.convertNull(new byte[] { 0, 0, 0, 0, 0, 0, 1, 2 }, "TIMESTAMP"));
			Assert.AreEqual(0x8000000000000001UL, DBUtil.convertNull(new byte[] { 0x80, 0, 0, 0, 0, 0, 0, 1 }, "TIMESTAMP"));
			Assert.AreEqual("", DBUtil.convertNull(1, "UNKNOWN"));
		}

		[Test]
		public void CutDBNullFromDataSetFillsNumbersAndStrings()
		{
			DataSet set = new DataSet();
			DataTable table = set.Tables.Add();
			table.Columns.Add("N", typeof(int));
			table.Columns.Add("S", typeof(string));
			table.Columns.Add("D", typeof(DateTime));
			table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value);
			DBUtil.CutDBNullFromDataSet(set);
			Assert.AreEqual(0, table.Rows[0]["N"]);
			Assert.AreEqual("", table.Rows[0]["S"]);
			Assert.AreEqual(DBNull.Value, table.Rows[0]["D"]);
			Assert.IsNull(DBUtil.CutDBNullFromDataSet(null));
		}

		[Test]
		public void DatabaseTypeAndIsolationLevelNames()
		{
			Assert.AreEqual(DBType.SQLServer, DBUtil.getDBType("sqlserver"));
			Assert.AreEqual(DBType.Oracle, DBUtil.getDBType("Oracle"));
			Assert.AreEqual(DBType.OleDB, DBUtil.getDBType("OLEDB"));
			Assert.AreEqual(DBType.MySQL, DBUtil.getDBType("MySQL"));
			Assert.AreEqual(DBType.PostgreSQL, DBUtil.getDBType("PostgreSQL"));
			Assert.AreEqual(DBType.ODBC, DBUtil.getDBType("odbc"));
			Assert.AreEqual(DBType.None, DBUtil.getDBType("db2"));
			Assert.AreEqual(DBType.None, DBUtil.getDBType(null));
			Assert.AreEqual(TransactionIsolationLevel.ReadCommitted, DBUtil.getDBTransactionIsolationLevel(" readcommitted "));
			Assert.AreEqual(TransactionIsolationLevel.ReadUncommitted, DBUtil.getDBTransactionIsolationLevel("ReadUncommitted"));
			Assert.AreEqual(TransactionIsolationLevel.RepeatableRead, DBUtil.getDBTransactionIsolationLevel("RepeatableRead"));
			Assert.AreEqual(TransactionIsolationLevel.Serializable, DBUtil.getDBTransactionIsolationLevel("Serializable"));
			Assert.AreEqual(TransactionIsolationLevel.DBDefault, DBUtil.getDBTransactionIsolationLevel("Snapshot"));
			Assert.AreEqual(TransactionIsolationLevel.DBDefault, DBUtil.getDBTransactionIsolationLevel(null));
		}

		[Test]
		public void DBExeFactoryHandsOutTheDriverOfThePoolType()
		{
			Application.startInit(TestConfig.DratetorXml);
			try
			{
				Assert.AreEqual("DBExeMySQL", DBExeFactory.getDBExe(TestConfig.MySQLPool).GetType().Name);
				Assert.AreEqual("DBExePostgreSQL", DBExeFactory.getDBExe("PostgreSQLPool").GetType().Name);
				Assert.AreEqual("DBExeODBC", DBExeFactory.getDBExe("ODBCPool").GetType().Name);
				StringAssert.Contains("「NoPool」", Assert.Catch(() => DBExeFactory.getDBExe("NoPool")).Message);
			}
			finally
			{
				Application.destroy();
			}
		}

		[Test]
		public void ChgQuoteDoublesQuotes()
		{
			Assert.AreEqual("O''Neil''s", DBUtil.chgQuote("O'Neil's"));
			Assert.AreEqual("", DBUtil.chgQuote(null));
		}

		[Test]
		public void ZOActionsHaveAUniqueIdAndPersistOnlyInThePool()
		{
			DBZOAction action = new DBZOAction();
			DBZOAction other = new DBZOAction();
			Assert.AreEqual(128, action.HashCodeID_Unique.Length);
			Assert.AreNotEqual(action.HashCodeID_Unique, other.HashCodeID_Unique);
			action.SetTableName("ITEM");
			Assert.AreEqual("ITEM", action.GetTableName());
			action.ObjectCreateTime = new DateTime(2005, 4, 1);
			Assert.AreEqual(new DateTime(2005, 4, 1), action.ObjectCreateTime);

			Assert.IsFalse(DBUtil.IsPersistObject(action));
			Assert.IsFalse(DBUtil.IsPersistObject(null));
			ZOPool.addZOPool(action);
			Assert.IsTrue(DBUtil.IsPersistObject(action));
			Assert.AreSame(action, ZOPool.getZOPool(action.HashCodeID_Unique));
			ZOPool.removeZOPool(action.HashCodeID_Unique);
			Assert.IsFalse(DBUtil.IsPersistObject(action));
		}

		[Test]
		public void NUAssertComparesTheDirtyFieldsWithTheKey()
		{
			ItemZ z = new ItemZ();
			z.ID = 7;
			z.NAME = "Apple";
			z.KEY.ID = 7;
			z.KEY.NAME = "Apple";
			z.DIRTY.ID = true;
			z.DIRTY.NAME = true;
			z.KEY.DIRTY = z.DIRTY;
			NUAssert.AreEqualZByKEY(z);

			z.KEY.NAME = "Pear";
			Assert.Throws<AssertionException>(() => NUAssert.AreEqualZByKEY(z));
			z.DIRTY.NAME = false;
			NUAssert.AreEqualZByKEY(z);

			z.DIRTY.ID = false;
			z.DIRTY.NAME = true;
			z.NAME = z.KEY.NAME;
			NUAssert.AreSameZByKEY(z);
			z.NAME = new string("Pear".ToCharArray());
			Assert.Throws<AssertionException>(() => NUAssert.AreSameZByKEY(z));
		}
	}

	/// <summary>A fixture deriving from TestBaseObject starts the server around its tests.</summary>
	[TestFixture]
	public class TestBaseObjectTest : TestBaseObject
	{
		public TestBaseObjectTest() : base(TestConfig.DratetorXml)
		{
		}

		[Test]
		public void TheServerRunsInsideTheFixture()
		{
			Application.checkApplicationServerState();
			Assert.AreEqual(AppServerStateEnum.Success, new com.dratetor.server.monitor.ApplicationMonitor().AppServerStateEnum);
		}
	}
}
