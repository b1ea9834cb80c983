using System;
using System.IO;
using NUnit.Framework;

using com.dratetor.server;

namespace com.dratetor.test
{
	/// <summary>
	/// The tests of one run share one configuration (config/), read relative to the test folder.
	/// </summary>
	[SetUpFixture]
	public class TestConfig
	{
		public const string DratetorXml = "config/dratetor.xml";
		public const string MySQLPool = "MySQLPool";

		[OneTimeSetUp]
		public void GoToTestFolder()
		{
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
		}

		public static string LogFolder
		{
			get { return Path.Combine(TestContext.CurrentContext.TestDirectory, "log"); }
		}

		/// <summary>The day's log file of the Server.Log folder, with a file name prefix.</summary>
		public static string DayLog(string prefix)
		{
			return Path.Combine(LogFolder, prefix + DateTime.Now.ToString("yyyyMMdd") + ".log");
		}

		public static string ReadDayLog(string prefix)
		{
			string path = DayLog(prefix);
			return File.Exists(path) ? File.ReadAllText(path) : "";
		}
	}
}
