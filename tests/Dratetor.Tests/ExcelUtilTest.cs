using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NUnit.Framework;

using com.dratetor.util;

namespace com.dratetor.test
{
	[TestFixture]
	public class ExcelUtilTest
	{
		[Test]
		public void DataSetToExcelWritesASheetPerTable()
		{
			DataSet set = new DataSet();
			DataTable items = set.Tables.Add("Items");
			items.Columns.Add("ID", typeof(int));
			items.Columns.Add("NAME", typeof(string));
			items.Rows.Add(1, "Apple");
			items.Rows.Add(2, "Bread");
			set.Tables.Add("Empty").Columns.Add("X");
			string file = Path.GetTempFileName();

			ExcelUtil.DataSetToExcel(file, set);

			HSSFWorkbook book;
			using (FileStream stream = File.OpenRead(file))
			{
				book = new HSSFWorkbook(stream);
			}
			File.Delete(file);
			Assert.AreEqual(2, book.NumberOfSheets);
			Assert.AreEqual("Items", book.GetSheetName(0));
			Assert.AreEqual("Empty", book.GetSheetName(1));
			ISheet sheet = book.GetSheetAt(0);
			ICell header = sheet.GetRow(0).GetCell(1);
			Assert.AreEqual("NAME", header.StringCellValue);
			Assert.IsTrue(header.CellStyle.GetFont(book).IsBold);
			Assert.AreEqual(FillPattern.SolidForeground, header.CellStyle.FillPattern);
			CollectionAssert.AreEqual(new byte[] { 152, 251, 152 }, book.GetCustomPalette().GetColor(header.CellStyle.FillForegroundColor).RGB);
			ICell data = sheet.GetRow(1).GetCell(1);
			Assert.IsFalse(data.CellStyle.GetFont(book).IsBold);
			Assert.AreEqual(FillPattern.NoFill, data.CellStyle.FillPattern);
			Assert.AreEqual("1", sheet.GetRow(1).GetCell(0).StringCellValue);
			Assert.AreEqual("Bread", sheet.GetRow(2).GetCell(1).StringCellValue);
			Assert.AreEqual(1800 * 256 / 105, sheet.GetColumnWidth(0));
			Assert.AreEqual("X", book.GetSheetAt(1).GetRow(0).GetCell(0).StringCellValue);
		}
	}
}
