using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;
using FarPoint.Web.Spread.Model;
using NUnit.Framework;

using com.dratetor.util.spread;
using ListItem = FarPoint.Web.Spread.ListItem;

namespace com.dratetor.test
{
	/// <summary>SpreadUtil on the FarPoint Spread stand-in, read back through SpreadUtil or the sheet's model.</summary>
	[TestFixture]
	public class SpreadUtilTest
	{
		private SheetView sheet;
		private CultureInfo culture;

		[SetUp]
		public void NewSheet()
		{
			culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			sheet = new SheetView();
			SpreadUtil.setRowCount(sheet, 4);
			SpreadUtil.setColumnCount(sheet, 3);
		}

		[TearDown]
		public void Restore()
		{
			Thread.CurrentThread.CurrentCulture = culture;
		}

		[Test]
		public void CellTypesOnAColumnAndOnACell()
		{
			SpreadUtil.setButtonCellType(sheet, 0, "Go");
			Assert.AreEqual("Go", SpreadUtil.getButtonCellText(sheet, 3, 0));
			SpreadUtil.setButtonCellType(sheet, 2, 0, "Stop");
			Assert.AreEqual("Stop", SpreadUtil.getButtonCellText(sheet, 2, 0));
			Assert.AreEqual("Go", SpreadUtil.getButtonCellText(sheet, 1, 0));

			SpreadUtil.setCheckBoxCellType(sheet, 1, "Check");
			Assert.IsInstanceOf<CheckBoxCellType>(SpreadUtil.getCheckBoxCellType(sheet, 1));
			Assert.IsInstanceOf<CheckBoxCellType>(SpreadUtil.getCheckBoxCellType(sheet, 3, 1));
			SpreadUtil.setLabelCellType(sheet, 3, 1);
			Assert.IsInstanceOf<LabelCellType>(sheet.Cells[3, 1].CellType);
			Assert.IsInstanceOf<CheckBoxCellType>(sheet.Cells[2, 1].CellType);

			SpreadUtil.setComboBoxCellType(sheet, 2, new ListItem[] { new ListItem("Red", "R"), new ListItem("Blue", "B") }, "Blue");
			Assert.AreEqual(new[] { "Red", "Blue" }, SpreadUtil.getComboBoxCellType(sheet, 2).ListItems.Select(i => i.Text).ToArray());
			Assert.AreEqual("B", SpreadUtil.getComboBoxCellValue(sheet, 3, 2));
			Assert.AreEqual("Blue", SpreadUtil.getComboBoxCellText(sheet, 0, 2));
			SpreadUtil.setComboBoxCellValue(sheet, 1, 2, "R");
			Assert.AreEqual("Red", SpreadUtil.getComboBoxCellText(sheet, 1, 2));

			SpreadUtil.setListBoxCellType(sheet, 0, 0, new[] { "One", "Two" }, new[] { "1", "2" });
			SpreadUtil.setListBoxCellText(sheet, 0, 0, "Two");
			Assert.AreEqual("2", SpreadUtil.getListBoxCellValue(sheet, 0, 0));
			SpreadUtil.setRadioButtonListCellType(sheet, 1, 0, new[] { "Yes", "No" });
			Assert.AreEqual(new[] { "Yes", "No" }, SpreadUtil.getRadioButtonListCellType(sheet, 1, 0).ListItems.Select(i => i.Value).ToArray());
			SpreadUtil.setRadioButtonListCellText(sheet, 1, 0, "No");
			Assert.AreEqual("No", SpreadUtil.getRadioButtonListCellValue(sheet, 1, 0));
		}

		[Test]
		public void NumericCellsKeepTheirRangeAndMessage()
		{
			SpreadUtil.setIntegerCellType(sheet, 0, 1, 10, "1 to 10");
			IntegerCellType integer = SpreadUtil.getIntegerCellType(sheet, 2, 0);
			Assert.AreEqual(1, integer.MinimumValue);
			Assert.AreEqual(10, integer.MaximumValue);
			Assert.AreEqual("1 to 10", integer.ErrorMessage);
			SpreadUtil.setIntegerCellText(sheet, 0, 0, "7");
			Assert.AreEqual(7, sheet.Cells[0, 0].Value);
			SpreadUtil.setIntegerCellText(sheet, 1, 0, "11");
			Assert.AreEqual("11", sheet.Cells[1, 0].Value);
			SpreadUtil.setIntegerCellValue(sheet, 2, 0, 3.9);
			Assert.AreEqual("3", SpreadUtil.getIntegerCellValue(sheet, 2, 0));
			Assert.AreEqual("3", SpreadUtil.getIntegerCellText(sheet, 2, 0));

			SpreadUtil.setDoubleCellType(sheet, 1, 0.5, 1.5, "half");
			Assert.AreEqual(1.5, SpreadUtil.getDoubleCellType(sheet, 1).MaximumValue);
			SpreadUtil.setCurrencyCellType(sheet, 0, 2, 0m, 100m);
			SpreadUtil.setCurrencyCellText(sheet, 0, 2, "12.5");
			Assert.AreEqual(12.5m, SpreadUtil.getCurrencyCellValue(sheet, 0, 2));
			Assert.AreEqual("¤12.50", SpreadUtil.getCurrencyCellText(sheet, 0, 2));
			Assert.IsNull(SpreadUtil.getCurrencyCellType(sheet, 0, 2).ErrorMessage);

			SpreadUtil.setDateTimeCellType(sheet, 3, 1, new DateTime(2005, 1, 1), new DateTime(2005, 12, 31), "2005 only", "yyyy/MM/dd");
			SpreadUtil.setDateTimeCellText(sheet, 3, 1, "2005/04/01");
			Assert.AreEqual(new DateTime(2005, 4, 1), SpreadUtil.getDateTimeCellValue(sheet, 3, 1));
			SpreadUtil.setDateTimeCellFormatString(sheet, 3, 1, "dd.MM.yyyy");
			Assert.AreEqual("01.04.2005", SpreadUtil.getDateTimeCellText(sheet, 3, 1));
			Assert.AreEqual("2005 only", SpreadUtil.getDateTimeCellType(sheet, 3, 1).ErrorMessage);

			SpreadUtil.setRegExpCellType(sheet, 2, "^[A-Z]+$", "capitals");
			Assert.AreEqual("^[A-Z]+$", SpreadUtil.getRegExpCellType(sheet, 3, 2).ValidationExpression);
		}

		[Test]
		public void LinkAndImageCellsKeepTheirUrls()
		{
			SpreadUtil.setHyperLinkCellType(sheet, 0, "a.aspx", "a.png", "_blank");
			Assert.AreEqual("a.aspx", SpreadUtil.getHyperLinkCellURL(sheet, 1, 0));
			Assert.AreEqual("a.png", SpreadUtil.getHyperLinkCellImageURL(sheet, 1, 0));
			Assert.AreEqual("_blank", SpreadUtil.getHyperLinkCellTarget(sheet, 1, 0));
			SpreadUtil.setHyperLinkCellURL(sheet, 2, 0, "b.aspx");
			Assert.AreEqual("b.aspx", SpreadUtil.getHyperLinkCellURL(sheet, 2, 0));

			SpreadUtil.setImageCellType(sheet, 1, "c.png");
			Assert.AreEqual("c.png", SpreadUtil.getImageCellImageURL(sheet, 3, 1));
			SpreadUtil.setImageCellImageURL(sheet, 0, 1, "d.png");
			Assert.AreEqual("d.png", SpreadUtil.getImageCellImageURL(sheet, 0, 1));
			SpreadUtil.setButtonCellImageUrl(sheet, 2, "e.png");
			Assert.AreEqual("e.png", SpreadUtil.getButtonCellType(sheet, 3, 2).ImageUrl);
		}

		[Test]
		public void TextAndValuesOfCellsAndColumns()
		{
			SpreadUtil.setText(sheet, 1, "all");
			Assert.AreEqual("all", SpreadUtil.getText(sheet, 3, 1));
			SpreadUtil.setValue(sheet, 0, 2, 42);
			Assert.AreEqual("42", SpreadUtil.getText(sheet, 0, 2));
			Assert.AreEqual(42, SpreadUtil.getValue(sheet, 0, 2));
			SpreadUtil.setValue(sheet, 0, 1.5);
			Assert.AreEqual(1.5, SpreadUtil.getValue(sheet, 0));
			SpreadUtil.setCheckBoxCellType(sheet, 2, 0, "Done");
			SpreadUtil.setText(sheet, 2, 0, "True");
			Assert.AreEqual(true, SpreadUtil.getCheckBoxCellValue(sheet, 2, 0));
			Assert.AreEqual("", SpreadUtil.getText(sheet, 3, 2));

			SpreadUtil.setSheetLocked(sheet, 1, true);
			Assert.IsTrue(sheet.Cells[3, 1].Locked);
			Assert.IsFalse(sheet.Cells[3, 0].Locked);
			SpreadUtil.setFormula(sheet, 0, 0, "SUM(B1:B3)");
			Assert.AreEqual("SUM(B1:B3)", sheet.Cells[0, 0].Formula);
		}

		[Test]
		public void StylesAndAppearance()
		{
			SpreadUtil.setHorizontalAlign(sheet, 1, HorizontalAlign.Right);
			Assert.AreEqual(HorizontalAlign.Right, SpreadUtil.getSheetStyleInfo(sheet, 2, 1).HorizontalAlign);
			SpreadUtil.setVerticalAlign(sheet, 2, 1, VerticalAlign.Bottom);
			StyleInfo own = SpreadUtil.getSheetStyleInfo(sheet, 2, 1);
			Assert.AreEqual(HorizontalAlign.Right, own.HorizontalAlign);
			Assert.AreEqual(VerticalAlign.Bottom, own.VerticalAlign);
			Assert.AreEqual(VerticalAlign.NotSet, SpreadUtil.getSheetStyleInfo(sheet, 3, 1).VerticalAlign);
			Assert.IsNull(SpreadUtil.getSheetStyleInfo(sheet, 0, 0));

			FontInfo font = new Style().Font;
			font.Bold = true;
			font.Name = "MS Gothic";
			SpreadUtil.setDefaultStyleFont(sheet, font);
			Assert.IsTrue(SpreadUtil.getDefaultStyleFont(sheet).Bold);
			Assert.AreEqual("MS Gothic", SpreadUtil.getDefaultStyleFont(sheet).Name);

			Border border = new Border(System.Web.UI.WebControls.BorderStyle.Solid, Color.Black, 1);
			SpreadUtil.setSheetCellBorder(sheet, 0, 0, 1, 1, border);
			Assert.AreSame(border, SpreadUtil.getSheetCellBorder(sheet, 1, 1));
			Assert.IsNull(SpreadUtil.getSheetCellBorder(sheet, 2, 2));

			SpreadUtil.setColumnWidth(sheet, 80);
			SpreadUtil.setColumnWidth(sheet, 2, 120);
			Assert.AreEqual(80, sheet.Columns[1].Width);
			Assert.AreEqual(120, sheet.Columns[2].Width);
			SpreadUtil.setAlternatingRowCount(sheet, 2);
			SpreadUtil.setAlternatingRowBackColor(sheet, 1, Color.Gray);
			Assert.AreEqual(Color.Gray, sheet.AlternatingRows[1].BackColor);

			FpSpread spread = new FpSpread();
			SpreadUtil.setSheetCount(spread, 3);
			Assert.AreEqual(3, SpreadUtil.getSheetCount(spread));
			SpreadUtil.setPagerFont(spread, font);
			Assert.IsTrue(SpreadUtil.getPagerFont(spread).Bold);
			SpreadUtil.setHeight(spread, 300);
			Assert.AreEqual(300, spread.Height.Value);
			SpreadUtil.setColumnHeaderText(sheet, 0, 1, "Name");
			Assert.AreEqual("Name", sheet.ColumnHeader.Cells[0, 1].Text);
		}

		[Test]
		public void RowsAndColumnsMoveTheirCells()
		{
			SpreadUtil.setText(sheet, 1, 0, "r1");
			SpreadUtil.setText(sheet, 2, 0, "r2");
			SpreadUtil.addSheetRows(sheet, 1, 2);
			Assert.AreEqual(6, SpreadUtil.getSheetRowCount(sheet));
			Assert.AreEqual("", SpreadUtil.getText(sheet, 1, 0));
			Assert.AreEqual("r1", SpreadUtil.getText(sheet, 3, 0));
			SpreadUtil.removeSheetRows(sheet, 0, 3);
			Assert.AreEqual(3, SpreadUtil.getSheetRowCount(sheet));
			Assert.AreEqual("r1", SpreadUtil.getText(sheet, 0, 0));
			Assert.AreEqual("r2", SpreadUtil.getText(sheet, 1, 0));

			SpreadUtil.setIntegerCellType(sheet, 1);
			SpreadUtil.setText(sheet, 0, 2, "c2");
			SpreadUtil.addSheetColumns(sheet, 0, 1);
			Assert.AreEqual(4, SpreadUtil.getSheetColumnCount(sheet));
			Assert.AreEqual("r1", SpreadUtil.getText(sheet, 0, 1));
			Assert.IsInstanceOf<IntegerCellType>(sheet.Cells[2, 2].CellType);
			SpreadUtil.removeSheetColumns(sheet, 1, 2);
			Assert.AreEqual("c2", SpreadUtil.getText(sheet, 0, 1));
			Assert.IsNull(sheet.Cells[2, 1].CellType);

			SpreadUtil.setRowCount(sheet, 1);
			SpreadUtil.setRowCount(sheet, 3);
			Assert.AreEqual("", SpreadUtil.getText(sheet, 1, 0));
		}

		[Test]
		public void SpansAndSelection()
		{
			SpreadUtil.addSheetSpanModel(sheet, 1, 0, 2, 2);
			CellRange span = sheet.SpanModel.GetSpanCell(2, 1);
			Assert.AreEqual(1, span.Row);
			Assert.AreEqual(2, span.ColumnCount);
			Assert.IsNull(sheet.SpanModel.GetSpanCell(0, 0));
			SpreadUtil.addColumnHeaderSpan(sheet, 0, 0, 1, 3);
			Assert.AreEqual(3, sheet.ColumnHeaderSpanModel.GetSpanCell(0, 2).ColumnCount);
			Assert.IsNull(sheet.RowHeaderSpanModel.GetSpanCell(0, 0));

			sheet.SelectionModel.AddSelection(0, 0, 1, 1);
			SpreadUtil.ClearSelection(sheet);
			Assert.AreEqual(0, sheet.SelectionModel.Count);
		}
	}
}
