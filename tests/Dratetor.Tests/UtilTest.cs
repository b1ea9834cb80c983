using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using NUnit.Framework;

using com.dratetor.io.file;
using com.dratetor.util;
using com.dratetor.util.character;

namespace com.dratetor.test
{
	[TestFixture]
	public class UtilTest
	{
		private string folder;

		[SetUp]
		public void MakeFolder()
		{
			folder = Path.Combine(Path.GetTempPath(), "dratetor-util-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
		}

		[TearDown]
		public void RemoveFolder()
		{
			Directory.Delete(folder, true);
		}

		[Test]
		public void CsvUtilWritesHeaderAndQuotedRowsOfEachTable()
		{
			DataSet set = new DataSet();
			DataTable table = set.Tables.Add();
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("NAME", typeof(string));
			table.Rows.Add(1, "a,\"b\"");
			set.Tables.Add().Columns.Add("X");
			string file = Path.Combine(folder, "out.csv");
			CsvUtil.DataSetToCsv(file, set);
			Assert.AreEqual("ID,NAME" + CharDef.KEY_ENT + "\"1\",\"a,\"\"b\"\"\"" + CharDef.KEY_ENT + "X" + CharDef.KEY_ENT,
				File.ReadAllText(file));

			table.Rows.Add(2, new string('x', 1 << 20));
			Parallel.For(0, 8, i => CsvUtil.DataSetToCsv(file, set));
			StringAssert.EndsWith("X" + CharDef.KEY_ENT, File.ReadAllText(file));
		}

		[Test]
		public void DateTimeUtilFormatsAndWritesTheJapaneseEra()
		{
			DateTime date = new DateTime(2005, 4, 1, 9, 5, 7);
			Assert.AreEqual("20050401 09:05:07", DateTimeUtil.convertDateTime(date, "yyyyMMdd HH:mm:ss"));
			Assert.AreEqual("平成17/04/01", DateTimeUtil.convertToWareki(date));
			Assert.AreEqual("平成17年4月1日", DateTimeUtil.convertToWareki(date, "gy年M月d日"));
			Assert.AreEqual((ulong)(DateTime.Now.Ticks / 10000), DateTimeUtil.getSystemTime(), 1000);
		}

		[Test]
		public void FileUtilPathsFilesAndDirectories()
		{
			Assert.AreEqual("logs\\", FileUtil.convertFilePath(" logs "));
			Assert.AreEqual("logs/", FileUtil.convertFilePath("logs/"));
			Assert.AreEqual("", FileUtil.convertFilePath(null));

			string sub = Path.Combine(folder, "sub");
			FileUtil.createDirectory(sub);
			Assert.IsTrue(FileUtil.isDirExist(sub));
			string a = Path.Combine(sub, "a.txt");
			File.WriteAllText(a, "x");
			FileUtil.copyFile(a, Path.Combine(folder, "b.txt"));
			FileUtil.moveFile(Path.Combine(folder, "b.txt"), Path.Combine(folder, "c.txt"));
			Assert.IsFalse(FileUtil.isFileExist(Path.Combine(folder, "b.txt")));
			Assert.AreEqual(new ArrayList { "c.txt" }, FileUtil.getSubFiles(folder));
			Assert.AreEqual(new ArrayList { "sub" }, FileUtil.getSubDirectories(folder));
			Assert.AreEqual(1, FileUtil.getFileInfo(a).Length);
			FileUtil.deleteFile(a);
			Assert.IsFalse(FileUtil.isFileExist(a));
			FileUtil.deleteDirectory(sub);
			Assert.IsFalse(FileUtil.isDirExist(sub));
			Assert.IsFalse(FileUtil.isFileExist(""));
		}

		[Test]
		public void FileIOWritesAppendsAndReads()
		{
			FileIO io = new FileIO();
			string file = Path.Combine(folder, "io.txt");
			io.OStringFileDefault(file, "日本語", FileMode.Create);
			io.OStringFileDefault(file, "+追加", FileMode.Append);
			Assert.AreEqual("日本語+追加", io.IFileString(file));
			io.OStringFileUTF8(file, "utf8", FileMode.Create);
			Assert.AreEqual("utf8", io.IFileString(file));
			io.OByteFile(file, new byte[] { 1, 2, 3 }, FileMode.Create);
			Assert.AreEqual(new byte[] { 1, 2, 3 }, io.IFileByte(file));
			using (File.OpenRead(file))
			{
				Assert.AreEqual(new byte[] { 1, 2, 3 }, io.IFileByte(file));
				Assert.AreEqual("\u0001\u0002\u0003", io.IFileString(file));
			}
			Assert.Catch(() => io.IFileString(Path.Combine(folder, "missing.txt")));
		}

		[Test]
		public void NumberUtilChecks()
		{
			Assert.IsTrue(NumberUtil.isInteger("12"));
			Assert.IsTrue(NumberUtil.isInteger("12.000"));
			Assert.IsFalse(NumberUtil.isInteger("12.5"));
			Assert.IsFalse(NumberUtil.isInteger("3000000000"));
			Assert.IsTrue(NumberUtil.isLong("3000000000.0"));
			Assert.IsFalse(NumberUtil.isLong(""));
			Assert.IsTrue(NumberUtil.isFloat("1.5"));
			Assert.IsTrue(NumberUtil.isDouble("-1e10"));
			Assert.IsFalse(NumberUtil.isDouble("abc"));
			Assert.IsTrue(NumberUtil.isNumber("0123"));
			Assert.IsFalse(NumberUtil.isNumber("-1"));
			Assert.IsFalse(NumberUtil.isNumber(" "));
			Assert.IsTrue(NumberUtil.isNumberAllowOneDot("1.5"));
			Assert.IsFalse(NumberUtil.isNumberAllowOneDot("1.5.1"));
			Assert.IsFalse(NumberUtil.isNumberAllowOneDot("1a"));
		}

		[Test]
		public void RandomUtilGivesValuesOfTheAskedLengthAndAlphabet()
		{
			StringAssert.IsMatch("^[0-9]{20}$", RandomUtil.NumberValue(20));
			StringAssert.IsMatch("^[a-zA-Z]{40}$", RandomUtil.StringValue(40));
			StringAssert.IsMatch("^[a-zA-Z0-9]{40}$", RandomUtil.StringNumberValue(40));
			Assert.AreNotEqual(RandomUtil.StringValue(40), RandomUtil.StringValue(40));
		}

		[Test]
		public void OSUtilReadsTheEnvironment()
		{
			Environment.SetEnvironmentVariable("DRATETOR_TEST_VAR", "v1");
			Assert.AreEqual("v1", OSUtil.getEnvVariable("DRATETOR_TEST_VAR"));
			Assert.IsNull(OSUtil.getEnvVariable(" "));
			Assert.Contains("DRATETOR_TEST_VAR", OSUtil.getEnvVarNames());
			Assert.AreEqual(Environment.MachineName, OSUtil.getMachineName());
		}

		[Test]
		public void JSUtilBuildsScriptsWithEscapedText()
		{
			Assert.AreEqual("<script language='javascript'>alert('It\\u0027s\\u000d\\u000a\\u003c/script\\u003e');</script>",
				JSUtil.openAlert("It's\r\n</script>"));
			Assert.AreEqual("<script language='javascript'>window.close();</script>", JSUtil.closeWindow());
			StringAssert.IsMatch("^<script language='javascript'>window.open\\('a.aspx\\?[a-zA-Z]{80}','_blank','width=1'\\)</script>$",
				JSUtil.openWinJS("a.aspx", JSUtil._BLANK, "width=1"));
			StringAssert.StartsWith("<script language='javascript'>sub = window.open('a\\u0027.aspx?", JSUtil.openWinJS("a'.aspx", "sub", ""));
			StringAssert.StartsWith("<script language='javascript'>window.open('a.aspx?id=1\\u0026", JSUtil.openWinJS("a.aspx?id=1", JSUtil._SELF, ""));
			string tab = JSUtil.Tab_To_Enter(new ArrayList { "submit", "text'area" });
			StringAssert.Contains("if(event.keyCode==13  && event.srcElement.type!='submit' && event.srcElement.type!='text\\u0027area' && event.srcElement.type!='' )\r\n", tab);
			StringAssert.Contains("event.keyCode=9;", tab);
		}
	}
}
