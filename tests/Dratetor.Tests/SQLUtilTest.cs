using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using NUnit.Framework;

using com.dratetor.db;
using com.dratetor.util.sql;

namespace com.dratetor.test
{
	[TestFixture]
	public class SQLUtilTest
	{
		private const string Sql = "select a.ID, a.NAME, b.QTY -- the columns\r\n"
			+ "from ITEM a inner join STOCK b on a.ID = b.ID\r\n"
			+ "where a.NAME = 'x, y -- z' and a.ID in (select ID from SALE where QTY > 1) order by a.ID";

		private CultureInfo culture;

		[SetUp]
		public void Japanese()
		{
			culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
		}

		[TearDown]
		public void Restore()
		{
			Thread.CurrentThread.CurrentCulture = culture;
		}

		[Test]
		public void SingleLineDropsCommentsAndLineBreaksButKeepsLiterals()
		{
			string line = SQLUtil.SQLToSingleLine(Sql);
			StringAssert.DoesNotContain("the columns", line);
			StringAssert.DoesNotContain("\n", line);
			StringAssert.Contains("a.NAME = 'x, y -- z' and", line);
			StringAssert.Contains("in (select ID from SALE where QTY > 1) order by a.ID", line);
			Assert.AreEqual("", SQLUtil.SQLToSingleLine(""));
			StringAssert.EndsWith("select a from T", SQLUtil.SQLToSingleLine("select a-- c\nfrom T"));
			Assert.Throws<InvalidOperationException>(() => SQLUtil.SQLToSingleLine("select 'x from T"));
		}

		[Test]
		public void MultiLinePutsTheCommaInFrontOrBehindAndIndentsSubQueries()
		{
			string front = SQLUtil.SQLToMultiLine(Sql, true);
			StringAssert.StartsWith("select\r\n    a.ID\r\n    ,a.NAME\r\n    ,b.QTY\r\nfrom\r\n", front);
			StringAssert.Contains("\r\n    inner join\r\n", front);
			StringAssert.Contains("\r\n        a.NAME = 'x, y -- z'\r\n    and a.ID\r\n", front);
			StringAssert.Contains("\r\n    (\r\n        select\r\n            ID\r\n        from\r\n            SALE\r\n", front);
			StringAssert.EndsWith("\r\n    )\r\norder by\r\n    a.ID", front);
			StringAssert.DoesNotContain("the columns", front);

			string behind = SQLUtil.SQLToMultiLine(Sql, false);
			StringAssert.StartsWith("select\r\n    a.ID,\r\n    a.NAME,\r\n    b.QTY\r\nfrom\r\n", behind);
			StringAssert.StartsWith("select\r\n    SQRT( b.QTY )\r\nfrom\r\n", SQLUtil.SQLToMultiLine("select SQRT(b.QTY) from STOCK b", true));
		}

		private static ItemZ NewItem()
		{
			ItemZ z = new ItemZ();
			z.ID = 7;
			z.NAME = "O'Neil";
			z.PRICE = 1.5m;
			z.CREATED = new DateTime(2005, 4, 1, 9, 30, 0);
			z.DIRTY.NAME = true;
			z.DIRTY.PRICE = true;
			z.DIRTY.CREATED = true;
			z.KEY.ID = 7;
			z.KEY.DIRTY.ID = true;
			return z;
		}

		[Test]
		public void SQLServerStatementsFromTheDirtyFields()
		{
			ItemZ z = NewItem();
			Assert.AreEqual("SELECT NAME, PRICE, CREATED FROM ITEM", SQLUtil.SQLServerSelect(z));
			Assert.AreEqual("INSERT INTO ITEM (NAME, PRICE, CREATED )  VALUES ('O''Neil', 1.5, '2005/04/01 9:30:00' )", SQLUtil.SQLServerInsert(z));
			Assert.AreEqual("UPDATE ITEM SET NAME = 'O''Neil', PRICE = 1.5, CREATED = '2005/04/01 9:30:00' WHERE 1 = 1 AND ID = 7 ", SQLUtil.SQLServerUpdate(z));
			Assert.AreEqual("DELETE FROM ITEM WHERE 1 = 1 AND NAME = 'O''Neil' AND PRICE = 1.5 AND CREATED = '2005/04/01 9:30:00' ", SQLUtil.SQLServerDelete(z));
			Assert.AreEqual("", SQLUtil.SQLServerSelect(new ItemZ()));
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			Assert.AreEqual("INSERT INTO ITEM (NAME, PRICE, CREATED )  VALUES ('O''Neil', 1.5, '2005/04/01 9:30:00' )", SQLUtil.SQLServerInsert(z));
		}

		[Test]
		public void OracleStatementsWriteDatesWithToDate()
		{
			ItemZ z = NewItem();
			string date = "TO_DATE('2005/04/01 9:30:00', 'YYYY/MM/DD HH24:MI:SS')";
			Assert.AreEqual("SELECT NAME, PRICE, CREATED FROM ITEM", SQLUtil.OracleSelect(z));
			Assert.AreEqual("INSERT INTO ITEM (NAME, PRICE, CREATED )  VALUES ('O''Neil', 1.5, " + date + " )", SQLUtil.OracleInsert(z));
			Assert.AreEqual("UPDATE ITEM SET NAME = 'O''Neil', PRICE = 1.5, CREATED = " + date + " WHERE 1 = 1 AND ID = 7 ", SQLUtil.OracleUpdate(z));
			Assert.AreEqual("DELETE FROM ITEM WHERE 1 = 1 AND NAME = 'O''Neil' AND PRICE = 1.5 AND CREATED = " + date + " ", SQLUtil.OracleDelete(z));
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			Assert.AreEqual("INSERT INTO ITEM (NAME, PRICE, CREATED )  VALUES ('O''Neil', 1.5, " + date + " )", SQLUtil.OracleInsert(z));
		}

		[Test]
		public void DataSetToInsertSQLWritesAFileOfInserts()
		{
			DataSet set = new DataSet();
			DataTable table = set.Tables.Add("ITEM");
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("NAME", typeof(string));
			table.Columns.Add("CREATED", typeof(DateTime));
			table.Columns.Add("PRICE", typeof(decimal));
			table.Columns.Add("SOLD", typeof(bool));
			table.Rows.Add(1, "O'Neil", new DateTime(2005, 4, 1), 1.5m, true);
			table.Rows.Add(2, DBNull.Value, DBNull.Value, DBNull.Value, false);
			string file = Path.GetTempFileName();

			SQLUtil.DataSetToInsertSQL("ITEM", file, set, DBType.MySQL);
			string text = File.ReadAllText(file);
			StringAssert.Contains("TRUNCATE TABLE ITEM;\r\n", text);
			StringAssert.Contains("INSERT INTO ITEM (ID, NAME, CREATED, PRICE, SOLD) VALUES (1, 'O''Neil', '2005/04/01 0:00:00', 1.5, '1');\r\n", text);
			StringAssert.Contains("INSERT INTO ITEM (ID, NAME, CREATED, PRICE, SOLD) VALUES (2, '', NULL, NULL, '0');\r\n", text);

			SQLUtil.DataSetToInsertSQL("ITEM", file, set, DBType.Oracle);
			StringAssert.Contains("VALUES (1, 'O''Neil', TO_DATE('2005/04/01 0:00:00', 'yyyy/mm/dd hh24:mi:ss'), 1.5, '1');", File.ReadAllText(file));
			StringAssert.Contains("VALUES (2, '', NULL, NULL, '0');", File.ReadAllText(file));
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			SQLUtil.DataSetToInsertSQL("ITEM", file, set, DBType.Oracle);
			StringAssert.Contains("VALUES (1, 'O''Neil', TO_DATE('2005/04/01 0:00:00', 'yyyy/mm/dd hh24:mi:ss'), 1.5, '1');", File.ReadAllText(file));
			Assert.Throws<NotSupportedException>(() => SQLUtil.DataSetToInsertSQL("ITEM", file, set, DBType.OleDB));
			File.Delete(file);
		}
	}
}
