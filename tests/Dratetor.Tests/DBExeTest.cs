using System;
using System.Data;
using System.Data.Odbc;
using MySql.Data.MySqlClient;
using Npgsql;
using NUnit.Framework;

using com.dratetor.db;
using com.dratetor.db.connpool;
using com.dratetor.db.sql;
using com.dratetor.server;

namespace com.dratetor.test
{
	/// <summary>
	/// Each driver through DBExeFactory.getDBExe on the pools of the test configuration.
	/// </summary>
	[TestFixture]
	public class DBExeTest : TestBaseObject
	{
		public DBExeTest() : base(TestConfig.DratetorXml)
		{
		}

		private static DBExe Open(string pool, string table)
		{
			DBExe exe = DBExeFactory.getDBExe(pool);
			exe.openConnection();
			exe.executeUpdate("DELETE FROM " + table);
			return exe;
		}

		private static int Count(DBExe exe, string table)
		{
			return Convert.ToInt32(exe.getDataSet("SELECT COUNT(*) FROM " + table).Tables[0].Rows[0][0]);
		}

		/// <summary>Insert with a parameter, read back three ways, roll back and commit.</summary>
		private static void CheckRowsAndTransactions(DBExe exe, string table, string insert, Func<string, object, MarshalByRefObject> parameter, string p1, string p2)
		{
			exe.addParameter(parameter(p1, 1));
			exe.addParameter(parameter(p2, "Apple"));
			Assert.AreEqual(1, exe.executeUpdate(insert));

			DataSet set = exe.getDataSet("SELECT ID, NAME, PRICE, CREATED FROM " + table);
			Assert.AreEqual("Apple", set.Tables[0].Rows[0]["NAME"]);

			IDataReader plain = (IDataReader)exe.getDataReader("SELECT NAME FROM " + table);
			Assert.IsTrue(plain.Read());
			Assert.AreEqual("Apple", plain.GetString(0));
			plain.Close();

			DataReader reader = exe.getStdDataReader("SELECT ID, NAME, PRICE, CREATED FROM " + table);
			Assert.IsTrue(reader.Read());
			Assert.AreEqual(1, reader.GetInt32(0));
			Assert.AreEqual("Apple", reader.GetString(reader.GetOrdinal("NAME")));
			Assert.AreEqual(1.25m, reader.GetDecimal(2));
			Assert.AreEqual(new DateTime(2005, 4, 1, 9, 30, 0), reader.GetDateTime(3));
			Assert.IsFalse(reader.Read());
			reader.Close();
			exe.closeConnection();

			exe.Transaction = TransactionFlag.Begin;
			Assert.Throws<Exception>(() => exe.Transaction = TransactionFlag.Begin);
			exe.closeConnection();
			exe.executeUpdate("INSERT INTO " + table + " (ID, NAME) VALUES (2, 'Rolled')");
			exe.Transaction = TransactionFlag.RollBack;
			exe.Transaction = TransactionFlag.Begin;
			exe.executeUpdate("INSERT INTO " + table + " (ID, NAME) VALUES (3, 'Kept')");
			exe.Transaction = TransactionFlag.Commit;

			exe.openConnection();
			Assert.AreEqual(2, Count(exe, table));
			Assert.AreEqual(0, Count(exe, table + " WHERE ID = 2"));
		}

		[Test]
		public void MySQL()
		{
			DBExe exe = Open(TestConfig.MySQLPool, "ITEM");
			CheckRowsAndTransactions(exe, "ITEM", "INSERT INTO ITEM VALUES (@ID, @NAME, 1.25, '2005-04-01 09:30:00')",
				(name, value) => new MySqlParameter(name, value), "@ID", "@NAME");

			exe.addParameter(new MySqlParameter("P_MIN", 2));
			MySqlParameter count = new MySqlParameter("P_COUNT", MySqlDbType.Int32);
			count.Direction = ParameterDirection.Output;
			exe.addParameter(count);
			Assert.AreEqual("Kept", exe.getDataSetSP("ITEM_LIST").Tables[0].Rows[0]["NAME"]);
			Assert.AreEqual(1, Convert.ToInt32(exe.getCommandParameterValue("P_COUNT")));
			exe.addParameter(new MySqlParameter("P_MIN", 1));
			Assert.AreEqual(2, exe.executeUpdateSP("ITEM_COUNT"));
			exe.closeConnection();
		}

		[Test]
		public void PostgreSQL()
		{
			DBExe exe = Open("PostgreSQLPool", "item");
			CheckRowsAndTransactions(exe, "item", "INSERT INTO item VALUES (@id, @name, 1.25, '2005-04-01 09:30:00')",
				(name, value) => new NpgsqlParameter(name, value), "id", "name");

			exe.addParameter(new NpgsqlParameter("p_min", 2));
			Assert.AreEqual("Kept", exe.getDataSetSP("item_list").Tables[0].Rows[0]["name"]);
			exe.addParameter(new NpgsqlParameter("p_min", 1));
			Assert.AreEqual(2, exe.executeUpdateSP("item_count"));
			Assert.AreEqual(2, Convert.ToInt32(exe.getCommandParameterValue("@RetVal_0980827381")));
			exe.closeConnection();
		}

		[Test]
		public void ODBC()
		{
			DBExe exe = Open("ODBCPool", "item");
			CheckRowsAndTransactions(exe, "item", "INSERT INTO item VALUES (?, ?, 1.25, '2005-04-01 09:30:00')",
				(name, value) => new OdbcParameter(name, value), "id", "name");

			exe.addParameter(new OdbcParameter("p_min", 2));
			Assert.AreEqual("Kept", exe.getDataSetSP("{call item_list(?)}").Tables[0].Rows[0]["name"]);
			exe.addParameter(new OdbcParameter("p_min", 1));
			Assert.AreEqual(2, exe.executeUpdateSP("{? = call item_count(?)}"));
			exe.closeConnection();
		}

		[Test]
		public void AFailedCommitGivesTheConnectionBackToThePool()
		{
			DBExe exe = DBExeFactory.getDBExe("PostgreSQLPool");
			exe.Transaction = TransactionFlag.Begin;
			exe.executeUpdate("CREATE TEMP TABLE once_only (id INT UNIQUE DEFERRABLE INITIALLY DEFERRED)");
			exe.executeUpdate("INSERT INTO once_only VALUES (1), (1)");
			Assert.Catch(() => exe.Transaction = TransactionFlag.Commit);
			Assert.AreEqual(0, ConnectionFactory.getConnectionInUseCount("PostgreSQLPool"));
		}

		[Test]
		public void ExecuteUpdateWithoutAnOpenConnectionThrows()
		{
			foreach (string pool in new string[] { TestConfig.MySQLPool, "PostgreSQLPool", "ODBCPool" })
			{
				Exception e = Assert.Catch(() => DBExeFactory.getDBExe(pool).executeUpdate("DELETE FROM ITEM"));
				StringAssert.Contains("コネクション対象はNULLです", e.Message);
			}
		}
	}
}
