using System;
using System.IO;
using NUnit.Framework;

using com.dratetor.exception;
using com.dratetor.server;
using com.dratetor.win;

namespace com.dratetor.test
{
	public class LoggingForm : WinForm
	{
		public LoggingForm()
		{
			PgID = "FORM01";
		}

		public void Write(string content)
		{
			writeLogger(content);
		}

		public void Write(string prefix, string content)
		{
			writeLogger(prefix, content);
		}

		public void Write(LZException lz)
		{
			writeLogger(lz);
		}

		public void Write(string logName, LZException lz)
		{
			writeLogger(logName, lz);
		}
	}

	/// <summary>Runs under xvfb-run: constructing a Form needs a display.</summary>
	[TestFixture]
	public class WinFormTest
	{
		[TearDown]
		public void Stop()
		{
			Application.destroy();
		}

		[Test]
		public void WriteLoggerWritesLinesAndExceptionsWithThePgID()
		{
			Application.startInit(TestConfig.DratetorXml);
			using (LoggingForm form = new LoggingForm())
			{
				string marker = Guid.NewGuid().ToString("N");
				form.Write("line " + marker);
				form.Write("form_", "prefixed " + marker);
				LZException lz = new LZException("Form.Func()", new Exception("form-ex"));
				form.Write(lz);
				LZException named = new LZException("Form.Named()", new Exception("named-ex"));
				named.PgID = "OWN";
				form.Write("Upper", named);

				Assert.AreEqual("FORM01", lz.PgID);
				string log = TestConfig.ReadDayLog("");
				StringAssert.IsMatch(@"\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\]「FORM01」line " + marker + "\r\n", log);
				StringAssert.Contains("[FORM01] Form.Func() ", log);
				StringAssert.Contains("EX=System.Exception: form-ex", log);
				StringAssert.Contains("UPPER [OWN] Form.Named()", log);
				StringAssert.IsMatch(@"\]「FORM01」prefixed " + marker + "\r\n", TestConfig.ReadDayLog("form_"));
			}
		}

		[Test]
		public void DebugFalseWritesNothing()
		{
			Application.startInit("config/dratetor_nodebug.xml");
			using (LoggingForm form = new LoggingForm())
			{
				form.Write("quiet");
				form.Write(new LZException("Form.Func()", new Exception("quiet")));
			}
			Assert.IsFalse(File.Exists(Path.Combine(TestConfig.LogFolder, "quiet", DateTime.Now.ToString("yyyyMMdd") + ".log")));
		}
	}
}
