using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using NUnit.Framework;

using com.dratetor.util;

namespace com.dratetor.test
{
	/// <summary>INIUtil through stubs/kernel32, EventLogUtil through Mono's local event log.</summary>
	[TestFixture]
	public class WindowsApiTest
	{
		[Test]
		public void ReadStringReadsAShiftJisValueOfTheSection()
		{
			INIUtil ini = new INIUtil(Path.Combine(TestContext.CurrentContext.TestDirectory, "data", "sample.ini"));
			Assert.AreEqual("日本語の値", ini.ReadString("Server", "Name"));
			Assert.AreEqual("8080", ini.ReadString("server", "PORT"));
			Assert.AreEqual("", ini.ReadString("Server", "Only"));
			Assert.AreEqual("", ini.ReadString("Server", "Missing"));
			Assert.AreEqual("", new INIUtil("missing.ini").ReadString("Server", "Name"));
			Assert.AreEqual("日本語キー", ini.ReadString("表示", "タイトル"));
			Assert.AreEqual("", ini.ReadString("表示", "タツトル"));
			Assert.AreEqual("a b c", ini.ReadString("表示", "Quoted"));
		}

		[Test]
		public void EventLogKeepsEntriesUntilTheSourceIsDeleted()
		{
			string folder = Path.Combine(Path.GetTempPath(), "dratetor-eventlog-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
			EventLogUtil.AddEvent("hello event", "DratetorTestSource", ".", "DratetorTestLog", EventLogEntryType.Warning);

			EventLog log = EventLogUtil.GetEvents().Single(l => l.Log == "DratetorTestLog");
			EventLogEntry entry = log.Entries.Cast<EventLogEntry>().Single();
			Assert.AreEqual("hello event", entry.Message);
			Assert.AreEqual("DratetorTestSource", entry.Source);
			Assert.AreEqual(EventLogEntryType.Warning, entry.EntryType);

			EventLogUtil.DelEvent("DratetorTestSource");
			Assert.IsFalse(EventLog.SourceExists("DratetorTestSource"));
			Assert.IsFalse(EventLogUtil.GetEvents().Any(l => l.Log == "DratetorTestLog"));

			EventLogUtil.AddEvent("plain event", EventLogEntryType.Information);
			entry = EventLogUtil.GetEvents().SelectMany(l => l.Entries.Cast<EventLogEntry>()).Single();
			Assert.AreEqual("plain event", entry.Message);
			Assert.AreEqual("Dratetor", entry.Source);
			Directory.Delete(folder, true);
		}
	}
}
