using System;
using System.IO;
using NUnit.Framework;

using com.dratetor.exception;
using com.dratetor.framework.app;
using com.dratetor.server;
using com.dratetor.server.monitor;

namespace com.dratetor.test
{
	/// <summary>A module that AppMain loads from this assembly through app.xml.</summary>
	public class RecordingModule : AppConsole
	{
		public static string[] SeenArgs;
		public static AppServerStateEnum SeenState;
		public static int NotRunCalls;

		protected override void App_Run()
		{
			SeenArgs = CommandArgs;
			SeenState = new ApplicationMonitor().AppServerStateEnum;
		}
	}

	public class NotRunModule : AppConsole
	{
		protected override void App_Run()
		{
			RecordingModule.NotRunCalls++;
		}
	}

	/// <summary>A module whose App_Run hands back what AppConsole gave it, or throws.</summary>
	public class ProbeModule : AppConsole
	{
		public string[] Args;
		public string XmlPath;
		public object Parameter;
		public Exception ToThrow;

		protected override void App_Run()
		{
			PgID = "PROBE01";
			Args = CommandArgs;
			XmlPath = DratetorXMLPath;
			Parameter = InitParameter;
			if (ToThrow != null)
			{
				throw ToThrow;
			}
		}
	}

	[TestFixture]
	public class AppTest
	{
		[Test]
		public void MainStartsTheServerRunsTheModulesAndDestroys()
		{
			string folder = Path.Combine(Path.GetTempPath(), "dratetor-app-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "config"));
			foreach (string file in Directory.GetFiles(Path.Combine(TestContext.CurrentContext.TestDirectory, "config")))
			{
				File.Copy(file, Path.Combine(folder, "config", Path.GetFileName(file)));
			}
			File.WriteAllText(Path.Combine(folder, "app.xml"),
				"<App><ServerXML Path=\"config/dratetor.xml\"/>"
				+ "<Modules Name=\"Tests\" Path=\"" + typeof(RecordingModule).Assembly.Location + "\">"
				+ "<Module Name=\"com.dratetor.test.RecordingModule\" Run=\"true\"/>"
				+ "<Module Name=\"com.dratetor.test.NotRunModule\" Run=\"false\"></Module>"
				+ "</Modules></App>");
			try
			{
				Environment.CurrentDirectory = folder;
				AppMain.Main(new string[] { "a", "b" });
			}
			finally
			{
				Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			}
			Assert.AreEqual(new string[] { "a", "b" }, RecordingModule.SeenArgs);
			Assert.AreEqual(AppServerStateEnum.Success, RecordingModule.SeenState);
			Assert.AreEqual(0, RecordingModule.NotRunCalls);
			Assert.AreEqual(AppServerStateEnum.Suspend, new ApplicationMonitor().AppServerStateEnum);
			Assert.IsTrue(File.Exists(Path.Combine(folder, "log", "appserver.log")));
		}

		[Test]
		public void TwoModulesWithOneNameAreRefused()
		{
			string file = Path.Combine(Path.GetTempPath(), "dratetor-dup-" + Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllText(file, "<App><Modules Name=\"Dup\" Path=\"x.dll\">"
				+ "<Module Name=\"M\" Run=\"true\"></Module><Module Name=\"M\" Run=\"true\"></Module>"
				+ "</Modules></App>");
			Exception e = Assert.Catch(() => AppEnv.initEnv(file));
			StringAssert.Contains("「M」もう存在しています", e.Message);
			File.WriteAllText(file, "<App></App>");
		}

		[Test]
		public void AppLoadFormsHandOnArgumentsPathAndParameter()
		{
			string[] args = { "x" };
			object parameter = new object();
			ProbeModule module = new ProbeModule();
			module.App_Load(args);
			Assert.AreSame(args, module.Args);
			Assert.AreEqual("", module.XmlPath);

			module = new ProbeModule();
			module.App_Load_02(args, "d.xml");
			Assert.AreEqual("d.xml", module.XmlPath);
			Assert.IsNull(module.Parameter);

			module = new ProbeModule();
			module.App_Load_03(args, "d.xml", parameter);
			Assert.AreEqual("d.xml", module.XmlPath);
			Assert.AreSame(parameter, module.Parameter);
		}

		[Test]
		public void OnErrorLogsAndPrintsEachKindOfException()
		{
			Application.startInit(TestConfig.DratetorXml);
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			try
			{
				Console.SetOut(output);
				LZException lz = new LZException("Caller.Func()", "SELECT 1", new Exception("inner"));
				lz.Description = "lz-desc";
				foreach (Exception thrown in new Exception[] { new Exception("plain-ex"), lz, new InvalidOperationException("other-ex") })
				{
					ProbeModule module = new ProbeModule();
					module.ToThrow = thrown;
					module.App_Load(new string[0]);
				}
			}
			finally
			{
				Console.SetOut(console);
				Application.destroy();
			}
			string printed = output.ToString();
			StringAssert.Contains("PgID = PROBE01", printed);
			StringAssert.Contains("Func = AppConsole.OnError(EventArgs e)", printed);
			StringAssert.Contains("Func = Caller.Func()", printed);
			StringAssert.Contains("Desc = lz-desc", printed);
			StringAssert.Contains("Desc = 不正常な例外は発生しました。---> InvalidOperationException", printed);

			string log = TestConfig.ReadDayLog("");
			StringAssert.Contains("[PROBE01] AppConsole.OnError(EventArgs e)", log);
			StringAssert.Contains("EX=System.Exception: plain-ex", log);
			StringAssert.Contains("[PROBE01] Caller.Func()", log);
			StringAssert.Contains("SQL=SELECT 1 DESC=lz-desc", log);
			StringAssert.Contains("DESC=不正常な例外は発生しました。---> InvalidOperationException", log);
		}
	}
}
