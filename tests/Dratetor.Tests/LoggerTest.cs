using System;
using System.IO;
using NUnit.Framework;

using com.dratetor.exception;
using com.dratetor.log;
using com.dratetor.server;

namespace com.dratetor.test
{
	[TestFixture]
	public class LoggerTest
	{
		[TearDown]
		public void Stop()
		{
			Logger.Com_Log_Pre = "";
			Application.destroy();
		}

		private static LZException NewException(string pgid)
		{
			LZException lz = new LZException("Caller.Func()", "SELECT 1", new InvalidOperationException("inner"));
			lz.PgID = pgid;
			lz.Description = "described";
			return lz;
		}

		[Test]
		public void WriteLoggerFillsTheTemplateIntoThePrefixedDayFile()
		{
			Application.startInit(TestConfig.DratetorXml);
			Directory.Delete(TestConfig.LogFolder, true);

			LZException lz = NewException("LOG01");
			lz.LogFilePre = "pre_";
			Logger.writeLogger(lz);
			string log = TestConfig.ReadDayLog("pre_");
			StringAssert.StartsWith("[LOG01] Caller.Func() " + lz.ErrDate + " SQL=SELECT 1 DESC=described EX=System.InvalidOperationException: inner\r\n", log);
			StringAssert.Contains(lz.TrackPath, log);

			Logger.Com_Log_Pre = "com_";
			Logger.writeLogger("Upper", NewException("LOG02"));
			StringAssert.StartsWith("UPPER [LOG02] Caller.Func() SQL=SELECT 1 DESC=described\r\n", TestConfig.ReadDayLog("com_"));
		}

		[Test]
		public void DebugFalseWritesNothing()
		{
			Application.startInit("config/dratetor_nodebug.xml");
			Logger.writeLogger(NewException("QUIET"));
			Logger.writeLogger("Upper", NewException("QUIET"));
			Logger.writeLogger("pre_", "line");
			Assert.IsFalse(File.Exists(Path.Combine(TestConfig.LogFolder, "quiet", DateTime.Now.ToString("yyyyMMdd") + ".log")));
			Assert.IsFalse(File.Exists(Path.Combine(TestConfig.LogFolder, "quiet", "pre_" + DateTime.Now.ToString("yyyyMMdd") + ".log")));
		}

		[Test]
		public void LZExceptionKeepsItsFieldsAndWhereItWasMade()
		{
			Exception inner = new Exception("inner");
			LZException lz = new LZException("F()", "SELECT 2", inner);
			Assert.AreEqual("F()", lz.FuncName);
			Assert.AreEqual("SELECT 2", lz.SqlString);
			Assert.AreSame(inner, lz.ExceptionObj);
			Assert.AreEqual(inner.ToString(), lz.Message);
			StringAssert.StartsWith("   at com.dratetor.test.LoggerTest.", lz.TrackPath);
			StringAssert.Contains("LZExceptionKeepsItsFieldsAndWhereItWasMade", lz.TrackPath);

			lz.PgID = "PG";
			string text = lz.ToString();
			StringAssert.Contains("プログラムID(PgID):PG\r\n", text);
			StringAssert.Contains("関数、プロシージャ名(FuncName):F()\r\n", text);
			StringAssert.Contains("例外オブジェクト(Exception):System.Exception: inner", text);

			lz = new LZException("G()", inner);
			Assert.AreEqual("G()", lz.FuncName);
			Assert.AreSame(inner, lz.ExceptionObj);
			Assert.AreNotEqual(DateTime.MinValue, lz.ErrDate);
			Assert.AreSame(inner, new LZException(inner).ExceptionObj);
		}
	}
}
